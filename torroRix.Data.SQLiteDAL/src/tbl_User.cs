/*
 * Reads and writes rows of the tbl_User table (ID, UserName, Password, UserType, Question, Answer)
 * through DbHelperSQLite. Add, Update and Delete bind named SQLite parameters, and Update and
 * Delete report whether at least one row changed. GetList returns a DataSet whose rows
 * DataRowToModel turns into model objects. The insert writes the ID column itself, so callers
 * supply the ID, for example from GetMaxId.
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
	/// 数据访问类:tbl_User
	/// </summary>
	public class tbl_User:Itbl_User
	{
		public tbl_User()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID（MAX+1，空表时为1）
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperSQLite.GetMaxID("ID", "tbl_User");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.tbl_User model)
		{
			// The statement lists ID explicitly, so the caller must supply an ID not already in
			// the table, for example GetMaxId(). The affected-row count from ExecuteSql is
			// discarded, so Add reports nothing back.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into tbl_User(");
			strSql.Append("ID,UserName,Password,UserType,Question,Answer)");
			strSql.Append(" values (");
			strSql.Append("@ID,@UserName,@Password,@UserType,@Question,@Answer)");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,4),
					new SQLiteParameter("@UserName", DbType.String),
					new SQLiteParameter("@Password", DbType.String),
					new SQLiteParameter("@UserType", DbType.Int32,4),
					new SQLiteParameter("@Question", DbType.String),
					new SQLiteParameter("@Answer", DbType.String)};
			// Values are assigned by array index, so the order here must match the parameter array
			// above: ID first, Answer last.
			parameters[0].Value = model.ID;
			parameters[1].Value = model.UserName;
			parameters[2].Value = model.Password;
			parameters[3].Value = model.UserType;
			parameters[4].Value = model.Question;
			parameters[5].Value = model.Answer;

			DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.tbl_User model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update tbl_User set ");
			strSql.Append("UserName=@UserName,");
			strSql.Append("Password=@Password,");
			strSql.Append("UserType=@UserType,");
			strSql.Append("Question=@Question,");
			strSql.Append("Answer=@Answer");
			strSql.Append(" where ID=@ID ");
			// Here ID comes last, matching its place in the WHERE clause, so the indexes below
			// differ from those in Add.
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@UserName", DbType.String),
					new SQLiteParameter("@Password", DbType.String),
					new SQLiteParameter("@UserType", DbType.Int32,4),
					new SQLiteParameter("@Question", DbType.String),
					new SQLiteParameter("@Answer", DbType.String),
					new SQLiteParameter("@ID", DbType.Int32,4)};
			parameters[0].Value = model.UserName;
			parameters[1].Value = model.Password;
			parameters[2].Value = model.UserType;
			parameters[3].Value = model.Question;
			parameters[4].Value = model.Answer;
			parameters[5].Value = model.ID;

			// ExecuteSql returns the affected-row count; an ID with no row gives 0 and the method
			// returns false.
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
		public torroRix.Data.Model.tbl_User DataRowToModel(DataRow row)
		{
			// A null row gives a null model instead of an exception.
			if (row != null)
			{
				torroRix.Data.Model.tbl_User model=new torroRix.Data.Model.tbl_User();
				// A DBNull cell turns into "" through ToString, so an empty ID or UserType is
				// skipped and keeps the model's default value; non-numeric text makes int.Parse
				// throw.
				if(row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				// String columns take "" for DBNull, so the model never holds null for these
				// fields.
				model.UserName=row["UserName"].ToString();
				model.Password=row["Password"].ToString();
				if(row["UserType"].ToString()!="")
				{
					model.UserType=int.Parse(row["UserType"].ToString());
				}
				model.Question=row["Question"].ToString();
				model.Answer=row["Answer"].ToString();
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
			strSql.Append("select ID,UserName,Password,UserType,Question,Answer ");
			strSql.Append(" FROM tbl_User ");
			// A blank or whitespace-only condition returns every row; otherwise the text is
			// appended after " where ", so callers pass only the condition. A null strWhere throws
			// at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQLite.Query(strSql.ToString());
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from tbl_User ");
			strSql.Append(" where ID=@ID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,4)};
			parameters[0].Value = ID;

			// Returns true when at least one row with this ID was deleted, false when none
			// matched.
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

		#endregion  BasicMethod
	}
}
