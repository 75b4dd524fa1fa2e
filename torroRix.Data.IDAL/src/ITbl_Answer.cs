/*
 * Contract for answer records: next ID, insert, delete by ID, DataRow-to-model conversion and
 * listing filtered by a where-clause string.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_Answer
	/// </summary>
	public interface ITbl_Answer
	{
		#region  成员方法
		int GetMaxId();
		void Add(torroRix.Data.Model.Tbl_Answer model);
		bool Delete(int ID);
		torroRix.Data.Model.Tbl_Answer DataRowToModel(DataRow row);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
