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
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.VideoReplayModel model)
		{
			dal.Add(model);
		}

		#endregion  BasicMethod
	}
}
