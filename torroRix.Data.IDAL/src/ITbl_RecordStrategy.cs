/*
 * Contract for recording schedules, reachable both by numeric ID and by the VideoHostID string.
 * Delete and GetModel each have an overload for either key.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_RecordStrategy
	/// </summary>
	public interface ITbl_RecordStrategy
	{
		#region  成员方法
		int GetMaxId();
		bool Exists(int ID);
		void Add(torroRix.Data.Model.Tbl_RecordStrategy model);
		bool Update(torroRix.Data.Model.Tbl_RecordStrategy model);
		bool Delete(int ID);
		bool Delete(string VideoHostID);
		bool DeleteList(string IDlist);
		torroRix.Data.Model.Tbl_RecordStrategy GetModel(int ID);
		torroRix.Data.Model.Tbl_RecordStrategy GetModel(string VideoHostID);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
