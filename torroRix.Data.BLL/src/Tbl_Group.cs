/*
 * Wraps device groups: inserting, updating, deleting by integer Id and the max-id lookup pass
 * straight to the DAL. The list query converts the first table of the DAL's DataSet into models.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 设备分组
	/// </summary>
	public class Tbl_Group
	{
		private readonly ITbl_Group dal=DataAccess.CreateTbl_Group();
		public Tbl_Group()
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
		public void Add(torroRix.Data.Model.Tbl_Group model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.Tbl_Group model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Id)
		{
			// Only the group id goes to the DAL here; Tbl_VideoHost.DeleteByGroupId is the
			// matching call for a group's devices.
			return dal.Delete(Id);
		}

		/// <summary>
		/// 获得数据列表（没有数据时为空列表）
		/// </summary>
		public List<torroRix.Data.Model.Tbl_Group> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<torroRix.Data.Model.Tbl_Group> modelList = new List<torroRix.Data.Model.Tbl_Group>();
			// Walks only the first table and skips rows that convert to null.
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				torroRix.Data.Model.Tbl_Group model = dal.DataRowToModel(row);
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
