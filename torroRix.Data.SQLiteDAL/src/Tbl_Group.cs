/*
 * Stores groups as rows of the SQLite table Tbl_Group, each with an Id, a Name and a ParentId, and
 * converts them to Tbl_Group models using the static DbHelperSQLite helper. ParentId is written
 * and read as a plain integer, and no parent lookup is done here. Add expects the caller to put
 * the key in model.Id, for example a value taken from GetMaxId.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;
using torroRix.Data.IDAL;
using torroRix.Data.DBUtility;
namespace torroRix.Data.SQLiteDAL
{
	/// <summary>
	/// 数据访问类:Tbl_Group
	/// </summary>
	public class Tbl_Group:ITbl_Group
	{
		public Tbl_Group()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID（MAX+1，空表时为1）
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperSQLite.GetMaxID("Id", "Tbl_Group");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_Group model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Tbl_Group(");
			strSql.Append("Id,Name,ParentId)");
			strSql.Append(" values (");
			strSql.Append("@Id,@Name,@ParentId)");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4),
					new SQLiteParameter("@Name", DbType.String),
					new SQLiteParameter("@ParentId", DbType.Int32,4)};
			parameters[0].Value = model.Id;
			parameters[1].Value = model.Name;
			parameters[2].Value = model.ParentId;

			DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.Tbl_Group model)
		{
			// Name and ParentId are both overwritten. The where clause picks the row by Id, so
			// model.Id must hold an existing key or the method returns false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tbl_Group set ");
			strSql.Append("Name=@Name,");
			strSql.Append("ParentId=@ParentId");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Name", DbType.String),
					new SQLiteParameter("@ParentId", DbType.Int32,4),
					new SQLiteParameter("@Id", DbType.Int32,4)};
			parameters[0].Value = model.Name;
			parameters[1].Value = model.ParentId;
			parameters[2].Value = model.Id;

			int rows=DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_Group ");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)};
			parameters[0].Value = Id;

			// Only the row with this Id is deleted; this statement does not touch rows whose
			// ParentId refers to it.
			int rows=DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public torroRix.Data.Model.Tbl_Group DataRowToModel(DataRow row)
		{
			if (row != null)
			{
				torroRix.Data.Model.Tbl_Group model=new torroRix.Data.Model.Tbl_Group();
				if(row["Id"].ToString()!="")
				{
					model.Id=int.Parse(row["Id"].ToString());
				}
				model.Name=row["Name"].ToString();
				// ParentId is set only when the column has text, so for a NULL parent the model
				// keeps its default value.
				if(row["ParentId"].ToString()!="")
				{
					model.ParentId=int.Parse(row["ParentId"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Id,Name,ParentId ");
			strSql.Append(" FROM Tbl_Group ");
			// strWhere must not be null. Blank text returns all groups; other text goes after "
			// where ", for example "ParentId=0" for groups whose ParentId is zero.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
