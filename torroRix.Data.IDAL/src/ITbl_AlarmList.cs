/*
 * Contract for alarm records: next ID, insert, DataRow-to-model conversion and filtered listing,
 * implemented in the SQLite layer by Tbl_AlarmList.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_AlarmList
	/// </summary>
	public interface ITbl_AlarmList
	{
		#region  成员方法
		int GetMaxId();
		void Add(torroRix.Data.Model.Tbl_AlarmList model);
		torroRix.Data.Model.Tbl_AlarmList DataRowToModel(DataRow row);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
