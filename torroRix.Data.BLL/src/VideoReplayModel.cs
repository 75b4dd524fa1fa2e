/*
 * Business-layer pass-through for replay records. Each method hands its arguments to the
 * IVideoReplayModel object that the DataAccess factory creates, and returns that object's result
 * with no checks or changes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 录像回放记录
	/// </summary>
	public class VideoReplayModel
	{
		private readonly IVideoReplayModel dal=DataAccess.CreateVideoReplayModel();
		public VideoReplayModel()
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
		public void Add(torroRix.Data.Model.VideoReplayModel model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			return dal.Delete(id);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere reaches the data layer unchanged, so its format is whatever that layer
			// expects.
			return dal.GetList(strWhere);
		}

		#endregion  BasicMethod
	}
}
