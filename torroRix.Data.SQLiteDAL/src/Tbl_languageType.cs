/*
 * Maps rows of Tbl_languageType, each an Id with a TypeValue and a Remark string, to the
 * Tbl_languageType model through the static DbHelperSQLite helper. Each method builds its SQL and
 * runs one helper call without keeping state, with single rows addressed by Id and lists filtered
 * by a condition the caller writes.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;
using torroRix.Data.IDAL;
using torroRix.Data.DBUtility;
using torroRix.Data.Model;
namespace torroRix.Data.SQLiteDAL
{
	/// <summary>
	/// 数据访问类:Tbl_languageType
	/// </summary>
	public class Tbl_languageType:ITbl_languageType
	{
		public Tbl_languageType()
		{}
		#region  BasicMethod

		public int GetMaxId()
		{
			// Delegates to DbHelperSQLite.GetMaxID for this table's Id column.
			return torroRix.Data.DBUtility.DbHelperSQLite.GetMaxID("Id", "Tbl_languageType"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Tbl_languageType");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)			};
			parameters[0].Value = Id;

			return torroRix.Data.DBUtility.DbHelperSQLite.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_languageType model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Tbl_languageType(");
			strSql.Append("Id,TypeValue,Remark)");
			strSql.Append(" values (");
			strSql.Append("@Id,@TypeValue,@Remark)");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4),
					new SQLiteParameter("@TypeValue", DbType.String),
					new SQLiteParameter("@Remark", DbType.String)};
			// Id is inserted as the model gives it, and values are assigned by index in the order
			// the parameters were declared above.
			parameters[0].Value = model.Id;
			parameters[1].Value = model.TypeValue;
			parameters[2].Value = model.Remark;

			torroRix.Data.DBUtility.DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.Tbl_languageType model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tbl_languageType set ");
			strSql.Append("TypeValue=@TypeValue,");
			strSql.Append("Remark=@Remark");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@TypeValue", DbType.String),
					new SQLiteParameter("@Remark", DbType.String),
					new SQLiteParameter("@Id", DbType.Int32,4)};
			// @Id is last in this array, so index 2 must keep holding model.Id.
			parameters[0].Value = model.TypeValue;
			parameters[1].Value = model.Remark;
			parameters[2].Value = model.Id;

			int rows=torroRix.Data.DBUtility.DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
			// False means no row had model.Id.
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
			strSql.Append("delete from Tbl_languageType ");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)			};
			parameters[0].Value = Id;

			int rows=torroRix.Data.DBUtility.DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Idlist )
		{
			StringBuilder ids=new StringBuilder();
			// Pieces are trimmed of spaces and single quotes and kept only if they parse as
			// integers, so "7,'8',z" deletes Ids 7 and 8, while null or "z" returns false before
			// any SQL runs.
			foreach (string part in (Idlist ?? "").Split(','))
			{
				int value;
				if (int.TryParse(part.Trim().Trim('\''), out value))
				{
					if (ids.Length > 0)
					{
						ids.Append(",");
					}
					ids.Append(value);
				}
			}
			if (ids.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_languageType ");
			// Only re-formatted integers reach this concatenated text.
			strSql.Append(" where Id in ("+ids.ToString() + ")  ");
			int rows=torroRix.Data.DBUtility.DbHelperSQLite.ExecuteSql(strSql.ToString());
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
		public torroRix.Data.Model.Tbl_languageType GetModel(int Id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Id,TypeValue,Remark from Tbl_languageType ");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)			};
			parameters[0].Value = Id;

			torroRix.Data.Model.Tbl_languageType model=new torroRix.Data.Model.Tbl_languageType();
			DataSet ds=torroRix.Data.DBUtility.DbHelperSQLite.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// Only the first row is read. A NULL Id leaves the default, while TypeValue and
				// Remark are copied through ToString, so a NULL there becomes an empty string
				// rather than null.
				if(ds.Tables[0].Rows[0]["Id"].ToString()!="")
				{
					model.Id=int.Parse(ds.Tables[0].Rows[0]["Id"].ToString());
				}
				model.TypeValue=ds.Tables[0].Rows[0]["TypeValue"].ToString();
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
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
			strSql.Append("select Id,TypeValue,Remark ");
			strSql.Append(" FROM Tbl_languageType ");
			// strWhere must not be null because Trim is called on it; empty or blank text returns
			// all rows, and anything else is used after where exactly as given.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return torroRix.Data.DBUtility.DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
