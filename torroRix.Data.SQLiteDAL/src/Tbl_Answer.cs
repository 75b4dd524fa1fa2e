/*
 * Maps rows of the SQLite table Tbl_Answer to Tbl_Answer model objects and back, using the static
 * DbHelperSQLite helper. Add, Delete and GetList each build their SQL in a StringBuilder and pass
 * it to the helper. DataRowToModel turns one row of a GetList result into a model. Add writes
 * whatever ID the model holds, so a caller that wants a new key must take it from GetMaxId and set
 * it on the model first.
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
	/// 数据访问类:Tbl_Answer
	/// </summary>
	public class Tbl_Answer:ITbl_Answer
	{
		public Tbl_Answer()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID（MAX+1，空表时为1）
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperSQLite.GetMaxID("ID", "Tbl_Answer");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_Answer model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Tbl_Answer(");
			strSql.Append("ID,QuestionId,Answer,UserId,QuestionDes)");
			strSql.Append(" values (");
			strSql.Append("@ID,@QuestionId,@Answer,@UserId,@QuestionDes)");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,4),
					new SQLiteParameter("@QuestionId", DbType.Int32,4),
					new SQLiteParameter("@Answer", DbType.String),
					new SQLiteParameter("@UserId", DbType.Int32,4),
					new SQLiteParameter("@QuestionDes", DbType.String)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.QuestionId;
			parameters[2].Value = model.Answer;
			parameters[3].Value = model.UserId;
			parameters[4].Value = model.QuestionDes;

			DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_Answer ");
			strSql.Append(" where ID=@ID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,4)};
			parameters[0].Value = ID;

			// Returns true when at least one row with this ID was removed. Returns false when none
			// matched, for example when the ID had already been deleted.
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
		public torroRix.Data.Model.Tbl_Answer DataRowToModel(DataRow row)
		{
			if (row != null)
			{
				torroRix.Data.Model.Tbl_Answer model=new torroRix.Data.Model.Tbl_Answer();
				// A database NULL becomes an empty string through ToString, so this test keeps the
				// model's default for null columns instead of letting int.Parse throw. Text that
				// is not a number still throws.
				if(row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["QuestionId"].ToString()!="")
				{
					model.QuestionId=int.Parse(row["QuestionId"].ToString());
				}
				model.Answer=row["Answer"].ToString();
				if(row["UserId"].ToString()!="")
				{
					model.UserId=int.Parse(row["UserId"].ToString());
				}
				model.QuestionDes=row["QuestionDes"].ToString();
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
			strSql.Append("select ID,QuestionId,Answer,UserId,QuestionDes ");
			strSql.Append(" FROM Tbl_Answer ");
			// strWhere must not be null, because Trim is called on it. Empty or all-blank text
			// selects every row; any other text follows " where " unchanged, for example
			// "UserId=5".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
