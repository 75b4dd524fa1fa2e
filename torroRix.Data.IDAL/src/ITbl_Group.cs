/*
 * Contract for device group storage: next ID, insert, update, delete by Id, DataRow-to-model
 * conversion and listing by a where-clause string.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_Group
	/// </summary>
	public interface ITbl_Group
	{
		#region  成员方法
		int GetMaxId();
		void Add(torroRix.Data.Model.Tbl_Group model);
		bool Update(torroRix.Data.Model.Tbl_Group model);
		bool Delete(int Id);
		torroRix.Data.Model.Tbl_Group DataRowToModel(DataRow row);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
