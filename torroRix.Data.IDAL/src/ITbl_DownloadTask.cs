/*
 * Contract for download tasks: next ID, insert, full update, progress update, delete by task or
 * host ID, lookup by the string TaskID, row conversion and listing.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_DownloadTask
	/// </summary>
	public interface ITbl_DownloadTask
	{
		#region  成员方法
		int GetMaxId();
		void Add(torroRix.Data.Model.Tbl_DownloadTask model);
		bool Update(torroRix.Data.Model.Tbl_DownloadTask model);
		bool UpdatePercent(string TaskID, int Percent);
		bool Delete(string TaskID);
		bool DeleteByHostID(string HostId);
		torroRix.Data.Model.Tbl_DownloadTask GetModel(string TaskID);
		torroRix.Data.Model.Tbl_DownloadTask DataRowToModel(DataRow row);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
