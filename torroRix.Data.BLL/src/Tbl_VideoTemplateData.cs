/*
 * Business-layer wrapper that passes camera-name updates to the ITbl_VideoTemplateData object made
 * by DataAccess and returns its success flag unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 视频窗口模板数据
	/// </summary>
	public class Tbl_VideoTemplateData
	{
		/// <summary>
		/// Created once for each instance by the factory, and every method here delegates to it.
		/// </summary>
		private readonly ITbl_VideoTemplateData dal=DataAccess.CreateTbl_VideoTemplateData();
		public Tbl_VideoTemplateData()
		{}
		#region  BasicMethod

		/// <summary>
		/// 更新摄像头名称（按通道ID或设备ID）
		/// </summary>
		public bool Update(string ChannelId, string CameraName)
		{
			return dal.Update(ChannelId, CameraName);
		}

		#endregion  BasicMethod
	}
}
