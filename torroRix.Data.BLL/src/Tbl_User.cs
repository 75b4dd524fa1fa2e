/*
 * Wraps the user table. frmUserList uses GetModelList to fill its list and Delete to remove a user
 * by ID. Every call passes straight to the DAL, and the list query converts the first table of the
 * DAL's DataSet into models.
 */
using System;
using System.Data;
using System.Collections.Generic;
using torroRix.Data.DALFactory;
using torroRix.Data.IDAL;
namespace torroRix.Data.BLL
{
	/// <summary>
	/// 用户
	/// </summary>
	public class Tbl_User
	{
		/// <summary>
		/// The DAL object is created once per wrapper instance and reused by every method.
		/// </summary>
		private readonly Itbl_User dal=DataAccess.Createtbl_User();
		public Tbl_User()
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
		public void Add(torroRix.Data.Model.tbl_User model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.tbl_User model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 获得数据列表（没有数据时为空列表）
		/// </summary>
		public List<torroRix.Data.Model.tbl_User> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<torroRix.Data.Model.tbl_User> modelList = new List<torroRix.Data.Model.tbl_User>();
			// Walks only the first table and skips rows that convert to null.
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				torroRix.Data.Model.tbl_User model = dal.DataRowToModel(row);
				if (model != null)
				{
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			// Called by frmUserList with the selected model's ID.
			return dal.Delete(ID);
		}

		#endregion  BasicMethod
	}
}
