/*
 * Contract for device model records, with the usual ID-based insert, update, delete, existence
 * check and listing.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_DeviceModel
	/// </summary>
	public interface ITbl_DeviceModel
	{
		#region  成员方法
		int GetMaxId();
		bool Exists(int Id);
		void Add(torroRix.Data.Model.Tbl_DeviceModel model);
		bool Update(torroRix.Data.Model.Tbl_DeviceModel model);
		bool Delete(int Id);
		bool DeleteList(string Idlist);
		/// <summary>
		/// Two lookups: one by the numeric Id key and one by the DeviceModelId string.
		/// </summary>
		torroRix.Data.Model.Tbl_DeviceModel GetModel(int Id);
		torroRix.Data.Model.Tbl_DeviceModel GetModel(string DeviceModelId);
		torroRix.Data.Model.Tbl_DeviceModel DataRowToDeviceModel(DataRow row);
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
