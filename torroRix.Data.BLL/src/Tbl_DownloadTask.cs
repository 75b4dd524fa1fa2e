/*
 * Wraps recording-download tasks, which are keyed by a string TaskID for lookup, update of
 * progress and delete, while GetMaxId returns an int. Each call passes straight to the DAL.
 * DeleteByHostID clears every task of one host in a single call, and UpdatePercent writes progress
 * alone rather than the whole model. The list query converts the first table of the DAL's DataSet
 * into models.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 录像下载任务
	/// </summary>
	public class Tbl_DownloadTask
	{
		private readonly ITbl_DownloadTask dal=DataAccess.CreateTbl_DownloadTask();
		public Tbl_DownloadTask()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID（新记录的ID）
		/// </summary>
		public int GetMaxId()
		{
			return dal.GetMaxId();
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_DownloadTask model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.Tbl_DownloadTask model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 更新下载进度
		/// </summary>
		public bool UpdatePercent(string TaskID, int Percent)
		{
			// Percent is passed on unchanged; no range is enforced at this layer.
			return dal.UpdatePercent(TaskID, Percent);
		}

		/// <summary>
		/// 删除一条数据（按TaskID）
		/// </summary>
		public bool Delete(string TaskID)
		{
			return dal.Delete(TaskID);
		}

		/// <summary>
		/// 删除主机的所有下载任务
		/// </summary>
		public bool DeleteByHostID(string HostId)
		{
			// Works on the host id, not on a TaskID, so one call can cover many tasks.
			return dal.DeleteByHostID(HostId);
		}

		/// <summary>
		/// 得到一个对象实体（按TaskID），没有时为null
		/// </summary>
		public torroRix.Data.Model.Tbl_DownloadTask GetModel(string TaskID)
		{
			// The lookup key is the string TaskID, not the integer returned by GetMaxId.
			return dal.GetModel(TaskID);
		}

		/// <summary>
		/// 获得数据列表（没有数据时为空列表）
		/// </summary>
		public List<torroRix.Data.Model.Tbl_DownloadTask> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<torroRix.Data.Model.Tbl_DownloadTask> modelList = new List<torroRix.Data.Model.Tbl_DownloadTask>();
			// Walks only the first table and drops rows that convert to null.
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				torroRix.Data.Model.Tbl_DownloadTask model = dal.DataRowToModel(row);
				if (model != null)
				{
					modelList.Add(model);
				}
			}
			return modelList;
		}

		#endregion  BasicMethod
	}
}
