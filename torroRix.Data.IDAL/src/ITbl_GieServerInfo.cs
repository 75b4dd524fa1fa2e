/*
 * Contract exposing a single Tbl_GieServerInfo lookup by integer ID.
 */
using System;
using System.Data;
namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_GieServerInfo
	/// </summary>
	public interface ITbl_GieServerInfo
	{
		#region  成员方法
		torroRix.Data.Model.Tbl_GieServerInfo GetModel(int ID);
		#endregion  成员方法
	}
}
