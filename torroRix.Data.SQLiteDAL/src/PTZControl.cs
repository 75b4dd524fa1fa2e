/*
 * SQLite implementation of IPTZControl that builds parameterized SQL for the PTZControl table and
 * runs it through DbHelperSQLite. Add and Update bind model properties to named parameters.
 * GetModel queries by video host ID and hands the first returned row to DataRowToModel, which
 * turns the column text back into an entity.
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
	/// 数据访问类:PTZControl
	/// </summary>
	public class PTZControl:IPTZControl
	{
		public PTZControl()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据（ID由数据库生成）
		/// </summary>
		public void Add(torroRix.Data.Model.PTZControl model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PTZControl(");
			// The ID column is left out of the insert and the method returns nothing, so the new
			// record's ID is not reported to the caller.
			strSql.Append("VideoHostId,IR,VideoLeftAndRight,VideoTopAndDown,LeftAndRight,TopAndDown,WindowIndex)");
			strSql.Append(" values (");
			strSql.Append("@VideoHostId,@IR,@VideoLeftAndRight,@VideoTopAndDown,@LeftAndRight,@TopAndDown,@WindowIndex)");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@VideoHostId", DbType.String),
					new SQLiteParameter("@IR", DbType.Int32,4),
					new SQLiteParameter("@VideoLeftAndRight", DbType.Int32,4),
					new SQLiteParameter("@VideoTopAndDown", DbType.Int32,4),
					new SQLiteParameter("@LeftAndRight", DbType.Int32,4),
					new SQLiteParameter("@TopAndDown", DbType.Int32,4),
					new SQLiteParameter("@WindowIndex", DbType.Int32,4)};
			// Values go in by array position, so this order must match the parameter list above. A
			// null VideoHostId is bound as SQL NULL by PrepareCommand.
			parameters[0].Value = model.VideoHostId;
			parameters[1].Value = model.IR;
			parameters[2].Value = model.VideoLeftAndRight;
			parameters[3].Value = model.VideoTopAndDown;
			parameters[4].Value = model.LeftAndRight;
			parameters[5].Value = model.TopAndDown;
			parameters[6].Value = model.WindowIndex;

			DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.PTZControl model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PTZControl set ");
			// VideoHostId is also rewritten, so an Update can move a record to another host.
			strSql.Append("VideoHostId=@VideoHostId,");
			strSql.Append("IR=@IR,");
			strSql.Append("VideoLeftAndRight=@VideoLeftAndRight,");
			strSql.Append("VideoTopAndDown=@VideoTopAndDown,");
			strSql.Append("LeftAndRight=@LeftAndRight,");
			strSql.Append("TopAndDown=@TopAndDown,");
			strSql.Append("WindowIndex=@WindowIndex");
			strSql.Append(" where ID=@ID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@VideoHostId", DbType.String),
					new SQLiteParameter("@IR", DbType.Int32,4),
					new SQLiteParameter("@VideoLeftAndRight", DbType.Int32,4),
					new SQLiteParameter("@VideoTopAndDown", DbType.Int32,4),
					new SQLiteParameter("@LeftAndRight", DbType.Int32,4),
					new SQLiteParameter("@TopAndDown", DbType.Int32,4),
					new SQLiteParameter("@WindowIndex", DbType.Int32,4),
					new SQLiteParameter("@ID", DbType.Int32,4)};
			parameters[0].Value = model.VideoHostId;
			parameters[1].Value = model.IR;
			parameters[2].Value = model.VideoLeftAndRight;
			parameters[3].Value = model.VideoTopAndDown;
			parameters[4].Value = model.LeftAndRight;
			parameters[5].Value = model.TopAndDown;
			parameters[6].Value = model.WindowIndex;
			// The row is found by model.ID, so the model must carry the ID of an existing row.
			// With no match, rows is 0 and the method returns false.
			parameters[7].Value = model.ID;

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
		/// 得到一个对象实体（按VideoHostId），没有时为null
		/// </summary>
		public torroRix.Data.Model.PTZControl GetModel(string VideoHostId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,VideoHostId,IR,VideoLeftAndRight,VideoTopAndDown,LeftAndRight,TopAndDown,WindowIndex from PTZControl ");
			strSql.Append(" where VideoHostId=@VideoHostId ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@VideoHostId", DbType.String)};
			parameters[0].Value = VideoHostId;

			DataSet ds=DbHelperSQLite.Query(strSql.ToString(),parameters);
			// There is no ORDER BY, so if several rows share the VideoHostId, the first row SQLite
			// returns is used and the rest are ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public torroRix.Data.Model.PTZControl DataRowToModel(DataRow row)
		{
			if (row != null)
			{
				torroRix.Data.Model.PTZControl model=new torroRix.Data.Model.PTZControl();
				// A NULL column reads back as DBNull, whose text is empty, so the property is left
				// as the new model set it. Any other text must parse as an int, or int.Parse
				// throws.
				if(row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				// String columns are copied as text, so NULL becomes an empty string rather than
				// null.
				model.VideoHostId=row["VideoHostId"].ToString();
				if(row["IR"].ToString()!="")
				{
					// Example: a row with TopAndDown 5 and WindowIndex NULL gives a model with
					// TopAndDown 5 and WindowIndex untouched.
					model.IR=int.Parse(row["IR"].ToString());
				}
				if(row["VideoLeftAndRight"].ToString()!="")
				{
					model.VideoLeftAndRight=int.Parse(row["VideoLeftAndRight"].ToString());
				}
				if(row["VideoTopAndDown"].ToString()!="")
				{
					model.VideoTopAndDown=int.Parse(row["VideoTopAndDown"].ToString());
				}
				if(row["LeftAndRight"].ToString()!="")
				{
					model.LeftAndRight=int.Parse(row["LeftAndRight"].ToString());
				}
				if(row["TopAndDown"].ToString()!="")
				{
					model.TopAndDown=int.Parse(row["TopAndDown"].ToString());
				}
				if(row["WindowIndex"].ToString()!="")
				{
					model.WindowIndex=int.Parse(row["WindowIndex"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		#endregion  BasicMethod
	}
}
