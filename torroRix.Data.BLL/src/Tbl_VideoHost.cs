/*
 * Wraps the video host (camera) table. Single delete uses the integer Id, while lookup and status
 * updates use the string HostId. Every call passes straight to the DAL. DeleteByGroupId removes a
 * whole group's devices in one call, and the list query converts the first table of the DAL's
 * DataSet into models.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 视频主机（摄像头）
	/// </summary>
	public class Tbl_VideoHost
	{
		private readonly ITbl_VideoHost dal=DataAccess.CreateTbl_VideoHost();
		public Tbl_VideoHost()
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
		public void Add(torroRix.Data.Model.Tbl_VideoHost model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.Tbl_VideoHost model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 更新在线状态
		/// </summary>
		public bool UpdateStatus(string HostId, int Status)
		{
			// Status is written as given; NetState defines 1 as online and 2 as offline for this
			// column.
			return dal.UpdateStatus(HostId, Status);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Id)
		{
			// Takes the integer Id, unlike GetModel and UpdateStatus, which take the string
			// HostId.
			return dal.Delete(Id);
		}

		/// <summary>
		/// 删除分组下的所有设备
		/// </summary>
		public bool DeleteByGroupId(int GroupId)
		{
			// One call covers every device of the group.
			return dal.DeleteByGroupId(GroupId);
		}

		/// <summary>
		/// 得到一个对象实体（按HostId），没有时为null
		/// </summary>
		public torroRix.Data.Model.Tbl_VideoHost GetModel(string HostId)
		{
			return dal.GetModel(HostId);
		}

		/// <summary>
		/// 获得数据列表（没有数据时为空列表）
		/// </summary>
		public List<torroRix.Data.Model.Tbl_VideoHost> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<torroRix.Data.Model.Tbl_VideoHost> modelList = new List<torroRix.Data.Model.Tbl_VideoHost>();
			// Walks only the first table and skips rows that convert to null.
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				torroRix.Data.Model.Tbl_VideoHost model = dal.DataRowToModel(row);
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
