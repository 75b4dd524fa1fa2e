/*
 * Contract for language types with the standard integer-keyed set: next ID, existence, insert,
 * update, single and list delete, lookup and listing.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_languageType
	/// </summary>
	public interface ITbl_languageType
	{
		#region  成员方法
		int GetMaxId();
		bool Exists(int Id);
		void Add(torroRix.Data.Model.Tbl_languageType model);
		bool Update(torroRix.Data.Model.Tbl_languageType model);
		bool Delete(int Id);
		bool DeleteList(string Idlist);
		torroRix.Data.Model.Tbl_languageType GetModel(int Id);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
