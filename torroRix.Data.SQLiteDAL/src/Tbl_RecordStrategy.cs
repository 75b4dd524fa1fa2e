/*
 * Maps rows of the Tbl_RecordStrategy table to and from the Tbl_RecordStrategy model through the
 * static DbHelperSQLite helper. Each row holds an ID, a VideoHostID and one string per weekday.
 * Each method builds its SQL in a StringBuilder, binds values as SQLite parameters where it can,
 * and hands the text to one helper call, so no connection or state is kept between calls. Rows can
 * be addressed by the integer ID or by VideoHostID, since Delete and GetModel each have an
 * overload for both. Write methods report success as at least one row changed, and lookups return
 * null when nothing matches.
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
	/// 数据访问类:Tbl_RecordStrategy
	/// </summary>
	public class Tbl_RecordStrategy:ITbl_RecordStrategy
	{
		public Tbl_RecordStrategy()
		{}
		#region  BasicMethod

		/// <summary>
		/// Delegates to DbHelperSQLite.GetMaxID with the ID column and this table's name; what
		/// comes back for an empty table is decided there.
		/// </summary>
		public int GetMaxId()
		{
			return torroRix.Data.DBUtility.DbHelperSQLite.GetMaxID("ID", "Tbl_RecordStrategy"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Tbl_RecordStrategy");
			strSql.Append(" where ID=@ID ");
			// ID is bound as a parameter instead of being written into the SQL text; every
			// single-row method in this class follows the same pattern.
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,8)			};
			parameters[0].Value = ID;

			// DbHelperSQLite.Exists turns the count(1) result into the bool returned here.
			return torroRix.Data.DBUtility.DbHelperSQLite.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_RecordStrategy model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Tbl_RecordStrategy(");
			// The column list and the values list pair up by position, so they must keep the same
			// order; the parameter array below is matched to the SQL by name.
			strSql.Append("ID,VideoHostID,Monday,Tuesday,Wednesday,Thursday,Friday,Saturday,Sunday)");
			strSql.Append(" values (");
			strSql.Append("@ID,@VideoHostID,@Monday,@Tuesday,@Wednesday,@Thursday,@Friday,@Saturday,@Sunday)");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,8),
					new SQLiteParameter("@VideoHostID", DbType.String),
					new SQLiteParameter("@Monday", DbType.String),
					new SQLiteParameter("@Tuesday", DbType.String),
					new SQLiteParameter("@Wednesday", DbType.String),
					new SQLiteParameter("@Thursday", DbType.String),
					new SQLiteParameter("@Friday", DbType.String),
					new SQLiteParameter("@Saturday", DbType.String),
					new SQLiteParameter("@Sunday", DbType.String)};
			// Values are set by array index, so indexes 0 to 8 must follow the order the
			// parameters were declared in above; the ID is inserted as the model gives it and no
			// key is generated here.
			parameters[0].Value = model.ID;
			parameters[1].Value = model.VideoHostID;
			parameters[2].Value = model.Monday;
			parameters[3].Value = model.Tuesday;
			parameters[4].Value = model.Wednesday;
			parameters[5].Value = model.Thursday;
			parameters[6].Value = model.Friday;
			parameters[7].Value = model.Saturday;
			parameters[8].Value = model.Sunday;

			// The result of ExecuteSql is not read, so Add gives the caller no row count.
			torroRix.Data.DBUtility.DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.Tbl_RecordStrategy model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column except ID is overwritten with the model's current values, including any
			// the caller left unset.
			strSql.Append("update Tbl_RecordStrategy set ");
			strSql.Append("VideoHostID=@VideoHostID,");
			strSql.Append("Monday=@Monday,");
			strSql.Append("Tuesday=@Tuesday,");
			strSql.Append("Wednesday=@Wednesday,");
			strSql.Append("Thursday=@Thursday,");
			strSql.Append("Friday=@Friday,");
			strSql.Append("Saturday=@Saturday,");
			strSql.Append("Sunday=@Sunday");
			strSql.Append(" where ID=@ID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@VideoHostID", DbType.String),
					new SQLiteParameter("@Monday", DbType.String),
					new SQLiteParameter("@Tuesday", DbType.String),
					new SQLiteParameter("@Wednesday", DbType.String),
					new SQLiteParameter("@Thursday", DbType.String),
					new SQLiteParameter("@Friday", DbType.String),
					new SQLiteParameter("@Saturday", DbType.String),
					new SQLiteParameter("@Sunday", DbType.String),
					new SQLiteParameter("@ID", DbType.Int32,8)};
			// Here @ID is last in the array, unlike in Add, so index 8 must keep holding model.ID.
			parameters[0].Value = model.VideoHostID;
			parameters[1].Value = model.Monday;
			parameters[2].Value = model.Tuesday;
			parameters[3].Value = model.Wednesday;
			parameters[4].Value = model.Thursday;
			parameters[5].Value = model.Friday;
			parameters[6].Value = model.Saturday;
			parameters[7].Value = model.Sunday;
			parameters[8].Value = model.ID;

			int rows=torroRix.Data.DBUtility.DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
			// A false result means no row matched model.ID.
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
		public bool Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_RecordStrategy ");
			strSql.Append(" where ID=@ID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,8)			};
			parameters[0].Value = ID;

			// Returns true only when a row with this ID existed and was removed.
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
		/// Removes every strategy row for the given VideoHostID, not just one, and returns true
		/// when at least one was deleted; the string is bound as a parameter.
		/// </summary>
		public bool Delete(string VideoHostID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_RecordStrategy ");
			strSql.Append(" where VideoHostID=@VideoHostID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@VideoHostID", DbType.String)			};
			parameters[0].Value = VideoHostID;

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
		public bool DeleteList(string IDlist )
		{
			StringBuilder ids=new StringBuilder();
			// A null IDlist is treated as empty; each comma-separated piece is trimmed of spaces
			// and then of single quotes, so "1, '2',x, 3" yields 1, 2 and 3 while x is skipped.
			foreach (string part in (IDlist ?? "").Split(','))
			{
				int value;
				if (int.TryParse(part.Trim().Trim('\''), out value))
				{
					if (ids.Length > 0)
					{
						ids.Append(",");
					}
					// Only the re-formatted integer is appended, never the raw piece, so "+07"
					// becomes 7 and the list holds only digits, minus signs and commas.
					ids.Append(value);
				}
			}
			// When no piece parses, for example on null, an empty string or "a,b", the method
			// returns false without running a delete.
			if (ids.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_RecordStrategy ");
			// For the example above the statement ends in where ID in (1,2,3).
			strSql.Append(" where ID in ("+ids.ToString() + ")  ");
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
		public torroRix.Data.Model.Tbl_RecordStrategy GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,VideoHostID,Monday,Tuesday,Wednesday,Thursday,Friday,Saturday,Sunday from Tbl_RecordStrategy ");
			strSql.Append(" where ID=@ID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,8)			};
			parameters[0].Value = ID;

			// The model is created before the query and is dropped when no row matches.
			torroRix.Data.Model.Tbl_RecordStrategy model=new torroRix.Data.Model.Tbl_RecordStrategy();
			DataSet ds=torroRix.Data.DBUtility.DbHelperSQLite.Query(strSql.ToString(),parameters);
			// Only the first returned row is used.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL column reads back as DBNull, whose ToString is empty, so that property
				// keeps its default instead of being set; ID goes through int.Parse, which throws
				// if the stored text is not an integer.
				if(ds.Tables[0].Rows[0]["ID"]!=null && ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["VideoHostID"]!=null && ds.Tables[0].Rows[0]["VideoHostID"].ToString()!="")
				{
					model.VideoHostID=ds.Tables[0].Rows[0]["VideoHostID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Monday"]!=null && ds.Tables[0].Rows[0]["Monday"].ToString()!="")
				{
					model.Monday=ds.Tables[0].Rows[0]["Monday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Tuesday"]!=null && ds.Tables[0].Rows[0]["Tuesday"].ToString()!="")
				{
					model.Tuesday=ds.Tables[0].Rows[0]["Tuesday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Wednesday"]!=null && ds.Tables[0].Rows[0]["Wednesday"].ToString()!="")
				{
					model.Wednesday=ds.Tables[0].Rows[0]["Wednesday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Thursday"]!=null && ds.Tables[0].Rows[0]["Thursday"].ToString()!="")
				{
					model.Thursday=ds.Tables[0].Rows[0]["Thursday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Friday"]!=null && ds.Tables[0].Rows[0]["Friday"].ToString()!="")
				{
					model.Friday=ds.Tables[0].Rows[0]["Friday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Saturday"]!=null && ds.Tables[0].Rows[0]["Saturday"].ToString()!="")
				{
					model.Saturday=ds.Tables[0].Rows[0]["Saturday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Sunday"]!=null && ds.Tables[0].Rows[0]["Sunday"].ToString()!="")
				{
					model.Sunday=ds.Tables[0].Rows[0]["Sunday"].ToString();
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// With no ORDER BY, if several rows share this VideoHostID, the one taken from Rows[0] is
		/// whichever SQLite returns first; the field copying matches the ID overload.
		/// </summary>
		public torroRix.Data.Model.Tbl_RecordStrategy GetModel(string VideoHostID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,VideoHostID,Monday,Tuesday,Wednesday,Thursday,Friday,Saturday,Sunday from Tbl_RecordStrategy ");
			strSql.Append(" where VideoHostID=@VideoHostID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@VideoHostID", DbType.String)			};
			parameters[0].Value = VideoHostID;

			torroRix.Data.Model.Tbl_RecordStrategy model=new torroRix.Data.Model.Tbl_RecordStrategy();
			DataSet ds=torroRix.Data.DBUtility.DbHelperSQLite.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"]!=null && ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["VideoHostID"]!=null && ds.Tables[0].Rows[0]["VideoHostID"].ToString()!="")
				{
					model.VideoHostID=ds.Tables[0].Rows[0]["VideoHostID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Monday"]!=null && ds.Tables[0].Rows[0]["Monday"].ToString()!="")
				{
					model.Monday=ds.Tables[0].Rows[0]["Monday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Tuesday"]!=null && ds.Tables[0].Rows[0]["Tuesday"].ToString()!="")
				{
					model.Tuesday=ds.Tables[0].Rows[0]["Tuesday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Wednesday"]!=null && ds.Tables[0].Rows[0]["Wednesday"].ToString()!="")
				{
					model.Wednesday=ds.Tables[0].Rows[0]["Wednesday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Thursday"]!=null && ds.Tables[0].Rows[0]["Thursday"].ToString()!="")
				{
					model.Thursday=ds.Tables[0].Rows[0]["Thursday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Friday"]!=null && ds.Tables[0].Rows[0]["Friday"].ToString()!="")
				{
					model.Friday=ds.Tables[0].Rows[0]["Friday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Saturday"]!=null && ds.Tables[0].Rows[0]["Saturday"].ToString()!="")
				{
					model.Saturday=ds.Tables[0].Rows[0]["Saturday"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Sunday"]!=null && ds.Tables[0].Rows[0]["Sunday"].ToString()!="")
				{
					model.Sunday=ds.Tables[0].Rows[0]["Sunday"].ToString();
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
			strSql.Append("select ID,VideoHostID,Monday,Tuesday,Wednesday,Thursday,Friday,Saturday,Sunday ");
			strSql.Append(" FROM Tbl_RecordStrategy ");
			// strWhere must not be null because Trim is called on it; an empty or blank value
			// selects every row, and any other text is appended after where as it stands, so it
			// must be a complete SQLite condition such as ID>5.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return torroRix.Data.DBUtility.DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
