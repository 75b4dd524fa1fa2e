/*
 * Appends entries to the SQLite table Tbl_Log and reads them back as Tbl_Log models using
 * DbHelperSQLite. Entries can only be added and listed; nothing here changes or removes them.
 * DataRowToModel and GetList both read the Id column, which Add never supplies.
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
	/// 数据访问类:Tbl_Log
	/// </summary>
	public class Tbl_Log:ITbl_Log
	{
		public Tbl_Log()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据（Id 由数据库分配）
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_Log model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Tbl_Log(");
			strSql.Append("Type,Description,CreateTime,Event,Oparator,VideoHostId)");
			strSql.Append(" values (");
			strSql.Append("@Type,@Description,@CreateTime,@Event,@Oparator,@VideoHostId)");
			// Only Type is bound as an integer. CreateTime is stored as text, in whatever format
			// the caller puts in the model.
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Type", DbType.Int32,4),
					new SQLiteParameter("@Description", DbType.String),
					new SQLiteParameter("@CreateTime", DbType.String),
					new SQLiteParameter("@Event", DbType.String),
					new SQLiteParameter("@Oparator", DbType.String),
					new SQLiteParameter("@VideoHostId", DbType.String)};
			parameters[0].Value = model.Type;
			parameters[1].Value = model.Description;
			parameters[2].Value = model.CreateTime;
			parameters[3].Value = model.Event;
			parameters[4].Value = model.Oparator;
			parameters[5].Value = model.VideoHostId;

			DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public torroRix.Data.Model.Tbl_Log DataRowToModel(DataRow row)
		{
			if (row != null)
			{
				torroRix.Data.Model.Tbl_Log model=new torroRix.Data.Model.Tbl_Log();
				// Integer columns are parsed only when non-empty, so a NULL Id or Type keeps the
				// model's default instead of throwing.
				if(row["Id"].ToString()!="")
				{
					model.Id=int.Parse(row["Id"].ToString());
				}
				if(row["Type"].ToString()!="")
				{
					model.Type=int.Parse(row["Type"].ToString());
				}
				model.Description=row["Description"].ToString();
				model.CreateTime=row["CreateTime"].ToString();
				model.Event=row["Event"].ToString();
				model.Oparator=row["Oparator"].ToString();
				model.VideoHostId=row["VideoHostId"].ToString();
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
			strSql.Append("select Id,Type,Description,CreateTime,Event,Oparator,VideoHostId ");
			strSql.Append(" FROM Tbl_Log ");
			// strWhere must not be null. Blank text lists all entries; other text is appended
			// after " where ", for example "Type=2".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
