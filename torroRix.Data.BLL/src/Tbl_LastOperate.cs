/*
 * Wraps the last-operation state saved before the program exits. It supports inserts, the max-id
 * lookup, a list query and a delete that covers the whole table, all passed straight to the DAL.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 程序退出前最后一次操作状态
	/// </summary>
	public class Tbl_LastOperate
	{
		private readonly ITbl_LastOperate dal=DataAccess.CreateTbl_LastOperate();
		public Tbl_LastOperate()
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
		public void Add(torroRix.Data.Model.Tbl_LastOperate model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 删除全部数据
		/// </summary>
		public bool DeleteAll()
		{
			// Deleting rows is only possible for the whole table at once; there is no delete by
			// id.
			return dal.DeleteAll();
		}

		/// <summary>
		/// 获得数据列表（没有数据时为空列表）
		/// </summary>
		public List<torroRix.Data.Model.Tbl_LastOperate> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<torroRix.Data.Model.Tbl_LastOperate> modelList = new List<torroRix.Data.Model.Tbl_LastOperate>();
			// Walks only the first table and skips rows that convert to null, so an empty table
			// gives an empty list.
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				torroRix.Data.Model.Tbl_LastOperate model = dal.DataRowToModel(row);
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
