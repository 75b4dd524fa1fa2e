/*
 * Contract for last-operation records: next ID, insert, a DeleteAll call, row conversion and
 * filtered listing.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_LastOperate
	/// </summary>
	public interface ITbl_LastOperate
	{
		#region  成员方法
		int GetMaxId();
		void Add(torroRix.Data.Model.Tbl_LastOperate model);
		bool DeleteAll();
		torroRix.Data.Model.Tbl_LastOperate DataRowToModel(DataRow row);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
