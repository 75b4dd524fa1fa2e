/*
 * Contract for UI template data rows: next ID, existence check, insert, update, delete by Id or by
 * an Idlist string, lookup by Id, row conversion and listing.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_UITemplateData
	/// </summary>
	public interface ITbl_UITemplateData
	{
		#region  成员方法
		int GetMaxId();
		bool Exists(int Id);
		void Add(torroRix.Data.Model.Tbl_UITemplateData model);
		bool Update(torroRix.Data.Model.Tbl_UITemplateData model);
		bool Delete(int Id);
		bool DeleteList(string Idlist);
		torroRix.Data.Model.Tbl_UITemplateData GetModel(int Id);
		torroRix.Data.Model.Tbl_UITemplateData DataRowToVideoUITemplateDataModel(DataRow row);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
