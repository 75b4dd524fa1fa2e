/*
 * Passes alarm-record inserts and the max-id lookup straight to the DAL. Its list query converts
 * the DAL's DataSet into a list of models.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 报警记录
	/// </summary>
	public class Tbl_AlarmList
	{
		private readonly ITbl_AlarmList dal=DataAccess.CreateTbl_AlarmList();
		public Tbl_AlarmList()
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
		public void Add(torroRix.Data.Model.Tbl_AlarmList model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 获得数据列表（没有数据时为空列表）
		/// </summary>
		public List<torroRix.Data.Model.Tbl_AlarmList> GetModelList(string strWhere)
		{
			// Only the first table of the returned DataSet is read, and its rows are converted one
			// at a time through DataRowToModel.
			DataSet ds = dal.GetList(strWhere);
			List<torroRix.Data.Model.Tbl_AlarmList> modelList = new List<torroRix.Data.Model.Tbl_AlarmList>();
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				torroRix.Data.Model.Tbl_AlarmList model = dal.DataRowToModel(row);
				// Rows that DataRowToModel turns into null are skipped, so the list can be shorter
				// than the row count; for example, 3 rows with one null conversion give 2 models.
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
