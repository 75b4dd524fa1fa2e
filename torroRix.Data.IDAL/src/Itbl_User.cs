/*
 * Contract for user accounts: next ID, insert, update, delete by ID, DataRow-to-model conversion
 * and listing filtered by a where-clause string.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层tbl_User
	/// </summary>
	public interface Itbl_User
	{
		#region  成员方法
		int GetMaxId();
		void Add(torroRix.Data.Model.tbl_User model);
		bool Update(torroRix.Data.Model.tbl_User model);
		torroRix.Data.Model.tbl_User DataRowToModel(DataRow row);
		DataSet GetList(string strWhere);
		bool Delete(int ID);
		#endregion  成员方法
	}
}
