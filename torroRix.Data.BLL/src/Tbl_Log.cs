/*
 * An append-and-query wrapper for log records: inserts pass to the DAL, and the list query
 * converts the first table of its DataSet into models.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 日志
	/// </summary>
	public class Tbl_Log
	{
		private readonly ITbl_Log dal=DataAccess.CreateTbl_Log();
		public Tbl_Log()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_Log model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 获得数据列表（没有数据时为空列表）
		/// </summary>
		public List<torroRix.Data.Model.Tbl_Log> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<torroRix.Data.Model.Tbl_Log> modelList = new List<torroRix.Data.Model.Tbl_Log>();
			// Rows that convert to null are left out of the returned list.
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				torroRix.Data.Model.Tbl_Log model = dal.DataRowToModel(row);
				if (model != null)
				{
					modelList.Add(model);
				}
			}
			return modelList;
		}

		#endregion  BasicMethod
	}
}
