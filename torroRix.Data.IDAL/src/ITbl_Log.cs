/*
 * Contract for log entries: insert, DataRow-to-model conversion and listing by a where-clause
 * string, with no update or delete.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_Log
	/// </summary>
	public interface ITbl_Log
	{
		#region  成员方法
		void Add(torroRix.Data.Model.Tbl_Log model);
		torroRix.Data.Model.Tbl_Log DataRowToModel(DataRow row);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
