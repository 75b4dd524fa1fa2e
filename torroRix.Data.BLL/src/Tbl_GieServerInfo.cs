/*
 * A read-only wrapper for GIE server information; its single lookup by integer ID goes straight to
 * the DAL.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// GIE服务器信息
	/// </summary>
	public class Tbl_GieServerInfo
	{
		private readonly ITbl_GieServerInfo dal=DataAccess.CreateTbl_GieServerInfo();
		public Tbl_GieServerInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到一个对象实体，没有时为null
		/// </summary>
		public torroRix.Data.Model.Tbl_GieServerInfo GetModel(int ID)
		{
			// Returns whatever the DAL returns for the ID.
			return dal.GetModel(ID);
		}

		#endregion  BasicMethod
	}
}
