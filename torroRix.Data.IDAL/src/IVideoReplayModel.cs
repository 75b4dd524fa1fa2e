/*
 * Declares the storage contract that a data-access class for VideoReplayModel records implements,
 * with records addressed by an integer ID and lists returned as DataSets.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层VideoReplayModel
	/// </summary>
	public interface IVideoReplayModel
	{
		#region  成员方法
		int GetMaxId();
		void Add(torroRix.Data.Model.VideoReplayModel model);
		bool Update(torroRix.Data.Model.VideoReplayModel model);
		bool Delete(int id);
		torroRix.Data.Model.VideoReplayModel GetModel(int id);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
