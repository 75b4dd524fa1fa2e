/*
 * Reads and writes rows of the SQLite table Tbl_DownloadTask, each held in a Tbl_DownloadTask
 * model with seventeen columns, using the static DbHelperSQLite helper. Rows are keyed in two
 * ways. The insert and Update use the integer Id, while UpdatePercent, Delete and GetModel select
 * by the TaskID string, and DeleteByHostID selects by HostId. Time columns such as RunStartTime
 * and CreateTime are passed as strings in both directions. DataRowToModel reads all seventeen
 * columns by name, so a row from a narrower select makes it throw.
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
	/// 数据访问类:Tbl_DownloadTask
	/// </summary>
	public class Tbl_DownloadTask:ITbl_DownloadTask
	{
		public Tbl_DownloadTask()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID（MAX+1，空表时为1）
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperSQLite.GetMaxID("Id", "Tbl_DownloadTask");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_DownloadTask model)
		{
			// The column list and the VALUES list must stay in the same order, because SQL pairs
			// them by position. The parameters themselves are matched to the placeholders by name.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Tbl_DownloadTask(");
			strSql.Append("Id,TaskID,DownLoadId,ChannelId,ChannelName,HostId,RunStartTime,RecordStartTime,RecordEndTime,CreateTime,RecordFilePath,Percent,State,Remark,RunEndTime,DownloadTaskType,RightFlag)");
			strSql.Append(" values (");
			strSql.Append("@Id,@TaskID,@DownLoadId,@ChannelId,@ChannelName,@HostId,@RunStartTime,@RecordStartTime,@RecordEndTime,@CreateTime,@RecordFilePath,@Percent,@State,@Remark,@RunEndTime,@DownloadTaskType,@RightFlag)");
			// Besides Id, only Percent, State, DownloadTaskType and RightFlag go in as integers;
			// every other column is passed as text.
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4),
					new SQLiteParameter("@TaskID", DbType.String),
					new SQLiteParameter("@DownLoadId", DbType.String),
					new SQLiteParameter("@ChannelId", DbType.String),
					new SQLiteParameter("@ChannelName", DbType.String),
					new SQLiteParameter("@HostId", DbType.String),
					new SQLiteParameter("@RunStartTime", DbType.String),
					new SQLiteParameter("@RecordStartTime", DbType.String),
					new SQLiteParameter("@RecordEndTime", DbType.String),
					new SQLiteParameter("@CreateTime", DbType.String),
					new SQLiteParameter("@RecordFilePath", DbType.String),
					new SQLiteParameter("@Percent", DbType.Int32,4),
					new SQLiteParameter("@State", DbType.Int32,4),
					new SQLiteParameter("@Remark", DbType.String),
					new SQLiteParameter("@RunEndTime", DbType.String),
					new SQLiteParameter("@DownloadTaskType", DbType.Int32,4),
					new SQLiteParameter("@RightFlag", DbType.Int32,4)};
			// Each index here must be the parameter declared at that position above. Adding a
			// column means shifting every later index in both blocks.
			parameters[0].Value = model.Id;
			parameters[1].Value = model.TaskID;
			parameters[2].Value = model.DownLoadId;
			parameters[3].Value = model.ChannelId;
			parameters[4].Value = model.ChannelName;
			parameters[5].Value = model.HostId;
			parameters[6].Value = model.RunStartTime;
			parameters[7].Value = model.RecordStartTime;
			parameters[8].Value = model.RecordEndTime;
			parameters[9].Value = model.CreateTime;
			parameters[10].Value = model.RecordFilePath;
			parameters[11].Value = model.Percent;
			parameters[12].Value = model.State;
			parameters[13].Value = model.Remark;
			parameters[14].Value = model.RunEndTime;
			parameters[15].Value = model.DownloadTaskType;
			parameters[16].Value = model.RightFlag;

			DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.Tbl_DownloadTask model)
		{
			// All sixteen non-key columns are overwritten from the model. A caller changing one
			// field should start from a model loaded with GetModel; otherwise the untouched
			// columns are replaced with whatever the model holds.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tbl_DownloadTask set ");
			strSql.Append("TaskID=@TaskID,");
			strSql.Append("DownLoadId=@DownLoadId,");
			strSql.Append("ChannelId=@ChannelId,");
			strSql.Append("ChannelName=@ChannelName,");
			strSql.Append("HostId=@HostId,");
			strSql.Append("RunStartTime=@RunStartTime,");
			strSql.Append("RecordStartTime=@RecordStartTime,");
			strSql.Append("RecordEndTime=@RecordEndTime,");
			strSql.Append("CreateTime=@CreateTime,");
			strSql.Append("RecordFilePath=@RecordFilePath,");
			strSql.Append("Percent=@Percent,");
			strSql.Append("State=@State,");
			strSql.Append("Remark=@Remark,");
			strSql.Append("RunEndTime=@RunEndTime,");
			strSql.Append("DownloadTaskType=@DownloadTaskType,");
			strSql.Append("RightFlag=@RightFlag");
			strSql.Append(" where Id=@Id ");
			// @Id comes last here, unlike in Add, because it belongs to the where clause, so
			// model.Id goes into index 16.
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@TaskID", DbType.String),
					new SQLiteParameter("@DownLoadId", DbType.String),
					new SQLiteParameter("@ChannelId", DbType.String),
					new SQLiteParameter("@ChannelName", DbType.String),
					new SQLiteParameter("@HostId", DbType.String),
					new SQLiteParameter("@RunStartTime", DbType.String),
					new SQLiteParameter("@RecordStartTime", DbType.String),
					new SQLiteParameter("@RecordEndTime", DbType.String),
					new SQLiteParameter("@CreateTime", DbType.String),
					new SQLiteParameter("@RecordFilePath", DbType.String),
					new SQLiteParameter("@Percent", DbType.Int32,4),
					new SQLiteParameter("@State", DbType.Int32,4),
					new SQLiteParameter("@Remark", DbType.String),
					new SQLiteParameter("@RunEndTime", DbType.String),
					new SQLiteParameter("@DownloadTaskType", DbType.Int32,4),
					new SQLiteParameter("@RightFlag", DbType.Int32,4),
					new SQLiteParameter("@Id", DbType.Int32,4)};
			parameters[0].Value = model.TaskID;
			parameters[1].Value = model.DownLoadId;
			parameters[2].Value = model.ChannelId;
			parameters[3].Value = model.ChannelName;
			parameters[4].Value = model.HostId;
			parameters[5].Value = model.RunStartTime;
			parameters[6].Value = model.RecordStartTime;
			parameters[7].Value = model.RecordEndTime;
			parameters[8].Value = model.CreateTime;
			parameters[9].Value = model.RecordFilePath;
			parameters[10].Value = model.Percent;
			parameters[11].Value = model.State;
			parameters[12].Value = model.Remark;
			parameters[13].Value = model.RunEndTime;
			parameters[14].Value = model.DownloadTaskType;
			parameters[15].Value = model.RightFlag;
			parameters[16].Value = model.Id;

			// Returns true when at least one row had this Id. An Id absent from the table updates
			// nothing and gives false.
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
		/// 更新下载进度
		/// </summary>
		public bool UpdatePercent(string TaskID, int Percent)
		{
			// Changes only the Percent column of every row whose TaskID equals the argument. If
			// several rows share a TaskID, all of them change, and the result is true when at
			// least one did.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tbl_DownloadTask set ");
			strSql.Append("Percent=@Percent");
			strSql.Append(" where TaskID=@TaskID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Percent", DbType.Int32,4),
					new SQLiteParameter("@TaskID", DbType.String)};
			parameters[0].Value = Percent;
			parameters[1].Value = TaskID;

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
		/// 删除一条数据（按TaskID）
		/// </summary>
		public bool Delete(string TaskID)
		{
			// Removes every row with this TaskID, not just one; false means none matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_DownloadTask ");
			strSql.Append(" where TaskID=@TaskID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@TaskID", DbType.String)};
			parameters[0].Value = TaskID;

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
		/// 删除主机的所有下载任务
		/// </summary>
		public bool DeleteByHostID(string HostId)
		{
			// Removes all rows with this HostId in one statement; false means no row had it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_DownloadTask ");
			strSql.Append(" where HostId=@HostId ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@HostId", DbType.String)};
			parameters[0].Value = HostId;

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
		/// 得到一个对象实体（按TaskID），没有时为null
		/// </summary>
		public torroRix.Data.Model.Tbl_DownloadTask GetModel(string TaskID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Id,TaskID,DownLoadId,ChannelId,ChannelName,HostId,RunStartTime,RecordStartTime,RecordEndTime,CreateTime,RecordFilePath,Percent,State,Remark,RunEndTime,DownloadTaskType,RightFlag from Tbl_DownloadTask ");
			strSql.Append(" where TaskID=@TaskID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@TaskID", DbType.String)};
			parameters[0].Value = TaskID;

			// The result rows are read from the first table of the returned DataSet. When several
			// rows share the TaskID, only the first one SQLite returns is converted.
			DataSet ds=DbHelperSQLite.Query(strSql.ToString(),parameters);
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
		public torroRix.Data.Model.Tbl_DownloadTask DataRowToModel(DataRow row)
		{
			if (row != null)
			{
				torroRix.Data.Model.Tbl_DownloadTask model=new torroRix.Data.Model.Tbl_DownloadTask();
				// Integer columns are parsed only when their text is non-empty. A database NULL
				// gives an empty string through ToString, so such a column keeps the model's
				// default instead of making int.Parse throw.
				if(row["Id"].ToString()!="")
				{
					model.Id=int.Parse(row["Id"].ToString());
				}
				// String columns are copied as text, and a NULL becomes an empty string rather
				// than null, so callers cannot tell a NULL from an empty value.
				model.TaskID=row["TaskID"].ToString();
				model.DownLoadId=row["DownLoadId"].ToString();
				model.ChannelId=row["ChannelId"].ToString();
				model.ChannelName=row["ChannelName"].ToString();
				model.HostId=row["HostId"].ToString();
				model.RunStartTime=row["RunStartTime"].ToString();
				model.RecordStartTime=row["RecordStartTime"].ToString();
				model.RecordEndTime=row["RecordEndTime"].ToString();
				model.CreateTime=row["CreateTime"].ToString();
				model.RecordFilePath=row["RecordFilePath"].ToString();
				if(row["Percent"].ToString()!="")
				{
					model.Percent=int.Parse(row["Percent"].ToString());
				}
				if(row["State"].ToString()!="")
				{
					model.State=int.Parse(row["State"].ToString());
				}
				model.Remark=row["Remark"].ToString();
				model.RunEndTime=row["RunEndTime"].ToString();
				if(row["DownloadTaskType"].ToString()!="")
				{
					model.DownloadTaskType=int.Parse(row["DownloadTaskType"].ToString());
				}
				if(row["RightFlag"].ToString()!="")
				{
					model.RightFlag=int.Parse(row["RightFlag"].ToString());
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
			strSql.Append("select Id,TaskID,DownLoadId,ChannelId,ChannelName,HostId,RunStartTime,RecordStartTime,RecordEndTime,CreateTime,RecordFilePath,Percent,State,Remark,RunEndTime,DownloadTaskType,RightFlag ");
			strSql.Append(" FROM Tbl_DownloadTask ");
			// strWhere must not be null, because Trim is called on it. Blank text returns all
			// rows; any other text is appended after " where " as written, for example "State=1".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
