/*
 * Contract for PTZControl records: insert, update by record ID, and lookup by video host ID; the
 * SQLite PTZControl class implements it.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层PTZControl
	/// </summary>
	public interface IPTZControl
	{
		#region  成员方法
		void Add(torroRix.Data.Model.PTZControl model);
		bool Update(torroRix.Data.Model.PTZControl model);
		/// <summary>
		/// 按VideoHostId得到一个对象实体，没有时为null
		/// </summary>
		torroRix.Data.Model.PTZControl GetModel(string VideoHostId);
		#endregion  成员方法
	}
}
