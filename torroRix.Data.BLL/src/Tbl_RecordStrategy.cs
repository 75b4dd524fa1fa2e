/*
 * Wraps recording plans. Inserts, updates and the max-id lookup pass straight to the DAL, and
 * single lookup uses the string video host id rather than an integer id.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 录像计划
	/// </summary>
	public class Tbl_RecordStrategy
	{
		private readonly ITbl_RecordStrategy dal=DataAccess.CreateTbl_RecordStrategy();
		public Tbl_RecordStrategy()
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
		public void Add(torroRix.Data.Model.Tbl_RecordStrategy model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.Tbl_RecordStrategy model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 得到一个对象实体（按VideoHostID），没有时为null
		/// </summary>
		public torroRix.Data.Model.Tbl_RecordStrategy GetModel(string VideoHostID)
		{
			// The key is the video host id, so the lookup finds a plan through its host.
			return dal.GetModel(VideoHostID);
		}

		#endregion  BasicMethod
	}
}
