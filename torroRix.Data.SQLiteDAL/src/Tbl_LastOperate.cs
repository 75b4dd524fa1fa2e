/*
 * Saves and reloads rows of the SQLite table Tbl_LastOperate using DbHelperSQLite; each row pairs
 * a CameraID and a VideoHostId with a WindexIndex and a WindowCount. There is no per-row update or
 * delete. DeleteAll empties the table and Add inserts one row at a time, so replacing the saved
 * set means calling DeleteAll first and then Add for each row.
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
	/// 数据访问类:Tbl_LastOperate
	/// </summary>
	public class Tbl_LastOperate:ITbl_LastOperate
	{
		public Tbl_LastOperate()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID（MAX+1，空表时为1）
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperSQLite.GetMaxID("ID", "Tbl_LastOperate");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_LastOperate model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Tbl_LastOperate(");
			strSql.Append("ID,CameraID,VideoHostId,WindexIndex,WindowCount)");
			strSql.Append(" values (");
			strSql.Append("@ID,@CameraID,@VideoHostId,@WindexIndex,@WindowCount)");
			// Besides ID, WindexIndex and WindowCount are the only integers; the camera and host
			// identifiers are text.
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,4),
					new SQLiteParameter("@CameraID", DbType.String),
					new SQLiteParameter("@VideoHostId", DbType.String),
					new SQLiteParameter("@WindexIndex", DbType.Int32,4),
					new SQLiteParameter("@WindowCount", DbType.Int32,4)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.CameraID;
			parameters[2].Value = model.VideoHostId;
			parameters[3].Value = model.WindexIndex;
			parameters[4].Value = model.WindowCount;

			DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除全部数据
		/// </summary>
		public bool DeleteAll()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_LastOperate ");
			// Runs with no parameters and no where clause, so every row is deleted. The result is
			// false when the table was already empty.
			int rows=DbHelperSQLite.ExecuteSql(strSql.ToString());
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
		public torroRix.Data.Model.Tbl_LastOperate DataRowToModel(DataRow row)
		{
			if (row != null)
			{
				torroRix.Data.Model.Tbl_LastOperate model=new torroRix.Data.Model.Tbl_LastOperate();
				if(row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				model.CameraID=row["CameraID"].ToString();
				model.VideoHostId=row["VideoHostId"].ToString();
				// Empty text, which is what a NULL gives, keeps the model's default for these
				// integers instead of reaching int.Parse.
				if(row["WindexIndex"].ToString()!="")
				{
					model.WindexIndex=int.Parse(row["WindexIndex"].ToString());
				}
				if(row["WindowCount"].ToString()!="")
				{
					model.WindowCount=int.Parse(row["WindowCount"].ToString());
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
			strSql.Append("select ID,CameraID,VideoHostId,WindexIndex,WindowCount ");
			strSql.Append(" FROM Tbl_LastOperate ");
			// strWhere must not be null; blank text loads every saved row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
