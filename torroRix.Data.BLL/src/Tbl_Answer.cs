/*
 * Wraps the security-answer table: inserting, deleting by integer ID and the max-id lookup pass
 * straight to the DAL. The list query builds models from the first table of the DAL's DataSet.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 安全问题答案
	/// </summary>
	public class Tbl_Answer
	{
		private readonly ITbl_Answer dal=DataAccess.CreateTbl_Answer();
		public Tbl_Answer()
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
		public void Add(torroRix.Data.Model.Tbl_Answer model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			// The ID goes to the DAL unchanged, and its bool result comes back unchanged.
			return dal.Delete(ID);
		}

		/// <summary>
		/// 获得数据列表（没有数据时为空列表）
		/// </summary>
		public List<torroRix.Data.Model.Tbl_Answer> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<torroRix.Data.Model.Tbl_Answer> modelList = new List<torroRix.Data.Model.Tbl_Answer>();
			// Only the first table is walked. A row that converts to null is left out of the
			// result.
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				torroRix.Data.Model.Tbl_Answer model = dal.DataRowToModel(row);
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
