/*
 * Contract for video template window data. Deletes go by record Id, an Idlist string, a
 * VideoHostId or a VideoTemplateId. Update has two overloads: one takes a whole model, the other a
 * camera name keyed by a channel ID.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_VideoTemplateData
	/// </summary>
	public interface ITbl_VideoTemplateData
	{
		#region  成员方法
		int GetMaxId();
		bool Exists(int Id);
		void Add(torroRix.Data.Model.Tbl_VideoTemplateData model);
		bool Update(torroRix.Data.Model.Tbl_VideoTemplateData model);
		/// <summary>
		/// 更新窗口的摄像头名称（按通道ID或设备ID）
		/// </summary>
		bool Update(string ChannelId, string CameraName);
		bool Delete(int Id);
		bool DeleteList(string Idlist);
		bool DeleteByVideoHostId(string VideoHostId);
		torroRix.Data.Model.Tbl_VideoTemplateData GetModel(int Id);
		DataSet GetList(string strWhere);
		torroRix.Data.Model.Tbl_VideoTemplateData DataRowToVideoTemplateDataModel(DataRow row);
		bool DeleteByVideoTemplateId(string VideoTemplateId);
		#endregion  成员方法
	}
}
