/*
 * Contract for video hosts. Records are deleted by numeric Id or by GroupId, but status updates
 * and single lookups go by the HostId string.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_VideoHost
	/// </summary>
	public interface ITbl_VideoHost
	{
		#region  成员方法
		int GetMaxId();
		void Add(torroRix.Data.Model.Tbl_VideoHost model);
		/// <summary>
		/// Full-record update, as opposed to UpdateStatus, which takes only HostId and Status.
		/// </summary>
		bool Update(torroRix.Data.Model.Tbl_VideoHost model);
		/// <summary>
		/// 按HostId更新在线状态
		/// </summary>
		bool UpdateStatus(string HostId, int Status);
		bool Delete(int Id);
		bool DeleteByGroupId(int GroupId);
		/// <summary>
		/// 按HostId得到一个对象实体，没有时为null
		/// </summary>
		torroRix.Data.Model.Tbl_VideoHost GetModel(string HostId);
		torroRix.Data.Model.Tbl_VideoHost DataRowToModel(DataRow row);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
