/*
 * A business-layer wrapper for PTZ control state. Adding, updating and looking up by video host id
 * all pass straight to a data-access object obtained from DataAccess.CreatePTZControl.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 云台控制状态
	/// </summary>
	public class PTZControl
	{
		/// <summary>
		/// Each wrapper instance gets its own data-access object when it is constructed.
		/// </summary>
		private readonly IPTZControl dal=DataAccess.CreatePTZControl();
		public PTZControl()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据（ID由数据库生成）
		/// </summary>
		public void Add(torroRix.Data.Model.PTZControl model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.PTZControl model)
		{
			// The DAL's bool result is returned unchanged.
			return dal.Update(model);
		}

		/// <summary>
		/// 得到一个对象实体（按VideoHostId），没有时为null
		/// </summary>
		public torroRix.Data.Model.PTZControl GetModel(string VideoHostId)
		{
			return dal.GetModel(VideoHostId);
		}

		#endregion  BasicMethod
	}
}
