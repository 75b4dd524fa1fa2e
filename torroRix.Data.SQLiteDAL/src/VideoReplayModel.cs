using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using torroRix.Data.IDAL;
using torroRix.Data.DBUtility;
namespace torroRix.Data.SQLiteDAL
{
	/// <summary>
	/// 数据访问类:VideoReplayModel
	/// </summary>
	public class VideoReplayModel:torroRix.Data.IDAL.IVideoReplayModel
	{
		public VideoReplayModel()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID（MAX+1，空表时为1）
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperSQLite.GetMaxID("ID", "VideoReplayModel");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.VideoReplayModel model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into VideoReplayModel(");
			strSql.Append("ID,IpAddress,Port,SessionId,GUID,Uid,Pwd,Number,StreamType,ConnType,StreamInfo,StartTime,EndTime,RecordType,FactoryType,FileType,PlayType,DataSource,ProviderType,WindowIndex,CameraName,DeviceType,CameraId,version,DownloadType,SourceFilePath,DestFilepath,DestFileName,VideoFormat,AudioFormat,QueryType,PartnerId,ParentName,VideoHostId,UserDeviceType,Filetotalsize,NetType)");
			strSql.Append(" values (");
			strSql.Append("@ID,@IpAddress,@Port,@SessionId,@GUID,@Uid,@Pwd,@Number,@StreamType,@ConnType,@StreamInfo,@StartTime,@EndTime,@RecordType,@FactoryType,@FileType,@PlayType,@DataSource,@ProviderType,@WindowIndex,@CameraName,@DeviceType,@CameraId,@version,@DownloadType,@SourceFilePath,@DestFilepath,@DestFileName,@VideoFormat,@AudioFormat,@QueryType,@PartnerId,@ParentName,@VideoHostId,@UserDeviceType,@Filetotalsize,@NetType)");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,8),
					new SQLiteParameter("@IpAddress", DbType.String),
					new SQLiteParameter("@Port", DbType.Int32,8),
					new SQLiteParameter("@SessionId", DbType.String),
					new SQLiteParameter("@GUID", DbType.String),
					new SQLiteParameter("@Uid", DbType.String),
					new SQLiteParameter("@Pwd", DbType.String),
					new SQLiteParameter("@Number", DbType.Int32,8),
					new SQLiteParameter("@StreamType", DbType.String),
					new SQLiteParameter("@ConnType", DbType.String),
					new SQLiteParameter("@StreamInfo", DbType.String),
					new SQLiteParameter("@StartTime", DbType.String),
					new SQLiteParameter("@EndTime", DbType.String),
					new SQLiteParameter("@RecordType", DbType.String),
					new SQLiteParameter("@FactoryType", DbType.String),
					new SQLiteParameter("@FileType", DbType.String),
					new SQLiteParameter("@PlayType", DbType.String),
					new SQLiteParameter("@DataSource", DbType.String),
					new SQLiteParameter("@ProviderType", DbType.String),
					new SQLiteParameter("@WindowIndex", DbType.Int32,8),
					new SQLiteParameter("@CameraName", DbType.String),
					new SQLiteParameter("@DeviceType", DbType.String),
					new SQLiteParameter("@CameraId", DbType.String),
					new SQLiteParameter("@version", DbType.String),
					new SQLiteParameter("@DownloadType", DbType.String),
					new SQLiteParameter("@SourceFilePath", DbType.String),
					new SQLiteParameter("@DestFilepath", DbType.String),
					new SQLiteParameter("@DestFileName", DbType.String),
					new SQLiteParameter("@VideoFormat", DbType.String),
					new SQLiteParameter("@AudioFormat", DbType.String),
					new SQLiteParameter("@QueryType", DbType.String),
					new SQLiteParameter("@PartnerId", DbType.String),
					new SQLiteParameter("@ParentName", DbType.String),
					new SQLiteParameter("@VideoHostId", DbType.String),
					new SQLiteParameter("@UserDeviceType", DbType.String),
					new SQLiteParameter("@Filetotalsize", DbType.Int32,8),
					new SQLiteParameter("@NetType", DbType.String)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.IpAddress;
			parameters[2].Value = model.Port;
			parameters[3].Value = model.SessionId;
			parameters[4].Value = model.GUID;
			parameters[5].Value = model.Uid;
			parameters[6].Value = model.Pwd;
			parameters[7].Value = model.Number;
			parameters[8].Value = model.StreamType;
			parameters[9].Value = model.ConnType;
			parameters[10].Value = model.StreamInfo;
			parameters[11].Value = model.StartTime;
			parameters[12].Value = model.EndTime;
			parameters[13].Value = model.RecordType;
			parameters[14].Value = model.FactoryType;
			parameters[15].Value = model.FileType;
			parameters[16].Value = model.PlayType;
			parameters[17].Value = model.DataSource;
			parameters[18].Value = model.ProviderType;
			parameters[19].Value = model.WindowIndex;
			parameters[20].Value = model.CameraName;
			parameters[21].Value = model.DeviceType;
			parameters[22].Value = model.CameraId;
			parameters[23].Value = model.version;
			parameters[24].Value = model.DownloadType;
			parameters[25].Value = model.SourceFilePath;
			parameters[26].Value = model.DestFilepath;
			parameters[27].Value = model.DestFileName;
			parameters[28].Value = model.VideoFormat;
			parameters[29].Value = model.AudioFormat;
			parameters[30].Value = model.QueryType;
			parameters[31].Value = model.PartnerId;
			parameters[32].Value = model.ParentName;
			parameters[33].Value = model.VideoHostId;
			parameters[34].Value = model.UserDeviceType;
			parameters[35].Value = model.Filetotalsize;
			parameters[36].Value = model.NetType;

			DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.VideoReplayModel model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VideoReplayModel set ");
			strSql.Append("ID=@ID,");
			strSql.Append("IpAddress=@IpAddress,");
			strSql.Append("Port=@Port,");
			strSql.Append("SessionId=@SessionId,");
			strSql.Append("GUID=@GUID,");
			strSql.Append("Uid=@Uid,");
			strSql.Append("Pwd=@Pwd,");
			strSql.Append("Number=@Number,");
			strSql.Append("StreamType=@StreamType,");
			strSql.Append("ConnType=@ConnType,");
			strSql.Append("StreamInfo=@StreamInfo,");
			strSql.Append("StartTime=@StartTime,");
			strSql.Append("EndTime=@EndTime,");
			strSql.Append("RecordType=@RecordType,");
			strSql.Append("FactoryType=@FactoryType,");
			strSql.Append("FileType=@FileType,");
			strSql.Append("PlayType=@PlayType,");
			strSql.Append("DataSource=@DataSource,");
			strSql.Append("ProviderType=@ProviderType,");
			strSql.Append("WindowIndex=@WindowIndex,");
			strSql.Append("CameraName=@CameraName,");
			strSql.Append("DeviceType=@DeviceType,");
			strSql.Append("CameraId=@CameraId,");
			strSql.Append("version=@version,");
			strSql.Append("DownloadType=@DownloadType,");
			strSql.Append("SourceFilePath=@SourceFilePath,");
			strSql.Append("DestFilepath=@DestFilepath,");
			strSql.Append("DestFileName=@DestFileName,");
			strSql.Append("VideoFormat=@VideoFormat,");
			strSql.Append("AudioFormat=@AudioFormat,");
			strSql.Append("QueryType=@QueryType,");
			strSql.Append("PartnerId=@PartnerId,");
			strSql.Append("ParentName=@ParentName,");
			strSql.Append("VideoHostId=@VideoHostId,");
			strSql.Append("UserDeviceType=@UserDeviceType,");
			strSql.Append("Filetotalsize=@Filetotalsize,");
			strSql.Append("NetType=@NetType");
			strSql.Append(" where ID=@ID");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,8),
					new SQLiteParameter("@IpAddress", DbType.String),
					new SQLiteParameter("@Port", DbType.Int32,8),
					new SQLiteParameter("@SessionId", DbType.String),
					new SQLiteParameter("@GUID", DbType.String),
					new SQLiteParameter("@Uid", DbType.String),
					new SQLiteParameter("@Pwd", DbType.String),
					new SQLiteParameter("@Number", DbType.Int32,8),
					new SQLiteParameter("@StreamType", DbType.String),
					new SQLiteParameter("@ConnType", DbType.String),
					new SQLiteParameter("@StreamInfo", DbType.String),
					new SQLiteParameter("@StartTime", DbType.String),
					new SQLiteParameter("@EndTime", DbType.String),
					new SQLiteParameter("@RecordType", DbType.String),
					new SQLiteParameter("@FactoryType", DbType.String),
					new SQLiteParameter("@FileType", DbType.String),
					new SQLiteParameter("@PlayType", DbType.String),
					new SQLiteParameter("@DataSource", DbType.String),
					new SQLiteParameter("@ProviderType", DbType.String),
					new SQLiteParameter("@WindowIndex", DbType.Int32,8),
					new SQLiteParameter("@CameraName", DbType.String),
					new SQLiteParameter("@DeviceType", DbType.String),
					new SQLiteParameter("@CameraId", DbType.String),
					new SQLiteParameter("@version", DbType.String),
					new SQLiteParameter("@DownloadType", DbType.String),
					new SQLiteParameter("@SourceFilePath", DbType.String),
					new SQLiteParameter("@DestFilepath", DbType.String),
					new SQLiteParameter("@DestFileName", DbType.String),
					new SQLiteParameter("@VideoFormat", DbType.String),
					new SQLiteParameter("@AudioFormat", DbType.String),
					new SQLiteParameter("@QueryType", DbType.String),
					new SQLiteParameter("@PartnerId", DbType.String),
					new SQLiteParameter("@ParentName", DbType.String),
					new SQLiteParameter("@VideoHostId", DbType.String),
					new SQLiteParameter("@UserDeviceType", DbType.String),
					new SQLiteParameter("@Filetotalsize", DbType.Int32,8),
					new SQLiteParameter("@NetType", DbType.String)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.IpAddress;
			parameters[2].Value = model.Port;
			parameters[3].Value = model.SessionId;
			parameters[4].Value = model.GUID;
			parameters[5].Value = model.Uid;
			parameters[6].Value = model.Pwd;
			parameters[7].Value = model.Number;
			parameters[8].Value = model.StreamType;
			parameters[9].Value = model.ConnType;
			parameters[10].Value = model.StreamInfo;
			parameters[11].Value = model.StartTime;
			parameters[12].Value = model.EndTime;
			parameters[13].Value = model.RecordType;
			parameters[14].Value = model.FactoryType;
			parameters[15].Value = model.FileType;
			parameters[16].Value = model.PlayType;
			parameters[17].Value = model.DataSource;
			parameters[18].Value = model.ProviderType;
			parameters[19].Value = model.WindowIndex;
			parameters[20].Value = model.CameraName;
			parameters[21].Value = model.DeviceType;
			parameters[22].Value = model.CameraId;
			parameters[23].Value = model.version;
			parameters[24].Value = model.DownloadType;
			parameters[25].Value = model.SourceFilePath;
			parameters[26].Value = model.DestFilepath;
			parameters[27].Value = model.DestFileName;
			parameters[28].Value = model.VideoFormat;
			parameters[29].Value = model.AudioFormat;
			parameters[30].Value = model.QueryType;
			parameters[31].Value = model.PartnerId;
			parameters[32].Value = model.ParentName;
			parameters[33].Value = model.VideoHostId;
			parameters[34].Value = model.UserDeviceType;
			parameters[35].Value = model.Filetotalsize;
			parameters[36].Value = model.NetType;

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
		public bool Delete(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from VideoReplayModel ");
			strSql.Append(" where ID=@ID");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,8)			};
			parameters[0].Value = id;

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
		public torroRix.Data.Model.VideoReplayModel GetModel(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,IpAddress,Port,SessionId,GUID,Uid,Pwd,Number,StreamType,ConnType,StreamInfo,StartTime,EndTime,RecordType,FactoryType,FileType,PlayType,DataSource,ProviderType,WindowIndex,CameraName,DeviceType,CameraId,version,DownloadType,SourceFilePath,DestFilepath,DestFileName,VideoFormat,AudioFormat,QueryType,PartnerId,ParentName,VideoHostId,UserDeviceType,Filetotalsize,NetType from VideoReplayModel ");
			strSql.Append(" where ID=@ID");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,8)			};
			parameters[0].Value = id;

			torroRix.Data.Model.VideoReplayModel model=new torroRix.Data.Model.VideoReplayModel();
			DataSet ds=DbHelperSQLite.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"]!=null && ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IpAddress"]!=null && ds.Tables[0].Rows[0]["IpAddress"].ToString()!="")
				{
					model.IpAddress=ds.Tables[0].Rows[0]["IpAddress"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Port"]!=null && ds.Tables[0].Rows[0]["Port"].ToString()!="")
				{
					model.Port=int.Parse(ds.Tables[0].Rows[0]["Port"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SessionId"]!=null && ds.Tables[0].Rows[0]["SessionId"].ToString()!="")
				{
					model.SessionId=ds.Tables[0].Rows[0]["SessionId"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GUID"]!=null && ds.Tables[0].Rows[0]["GUID"].ToString()!="")
				{
					model.GUID=ds.Tables[0].Rows[0]["GUID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Uid"]!=null && ds.Tables[0].Rows[0]["Uid"].ToString()!="")
				{
					model.Uid=ds.Tables[0].Rows[0]["Uid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Pwd"]!=null && ds.Tables[0].Rows[0]["Pwd"].ToString()!="")
				{
					model.Pwd=ds.Tables[0].Rows[0]["Pwd"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Number"]!=null && ds.Tables[0].Rows[0]["Number"].ToString()!="")
				{
					model.Number=int.Parse(ds.Tables[0].Rows[0]["Number"].ToString());
				}
				if(ds.Tables[0].Rows[0]["StreamType"]!=null && ds.Tables[0].Rows[0]["StreamType"].ToString()!="")
				{
					model.StreamType=ds.Tables[0].Rows[0]["StreamType"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ConnType"]!=null && ds.Tables[0].Rows[0]["ConnType"].ToString()!="")
				{
					model.ConnType=ds.Tables[0].Rows[0]["ConnType"].ToString();
				}
				if(ds.Tables[0].Rows[0]["StreamInfo"]!=null && ds.Tables[0].Rows[0]["StreamInfo"].ToString()!="")
				{
					model.StreamInfo=ds.Tables[0].Rows[0]["StreamInfo"].ToString();
				}
				if(ds.Tables[0].Rows[0]["StartTime"]!=null && ds.Tables[0].Rows[0]["StartTime"].ToString()!="")
				{
					model.StartTime=ds.Tables[0].Rows[0]["StartTime"].ToString();
				}
				if(ds.Tables[0].Rows[0]["EndTime"]!=null && ds.Tables[0].Rows[0]["EndTime"].ToString()!="")
				{
					model.EndTime=ds.Tables[0].Rows[0]["EndTime"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RecordType"]!=null && ds.Tables[0].Rows[0]["RecordType"].ToString()!="")
				{
					model.RecordType=ds.Tables[0].Rows[0]["RecordType"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FactoryType"]!=null && ds.Tables[0].Rows[0]["FactoryType"].ToString()!="")
				{
					model.FactoryType=ds.Tables[0].Rows[0]["FactoryType"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FileType"]!=null && ds.Tables[0].Rows[0]["FileType"].ToString()!="")
				{
					model.FileType=ds.Tables[0].Rows[0]["FileType"].ToString();
				}
				if(ds.Tables[0].Rows[0]["PlayType"]!=null && ds.Tables[0].Rows[0]["PlayType"].ToString()!="")
				{
					model.PlayType=ds.Tables[0].Rows[0]["PlayType"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DataSource"]!=null && ds.Tables[0].Rows[0]["DataSource"].ToString()!="")
				{
					model.DataSource=ds.Tables[0].Rows[0]["DataSource"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ProviderType"]!=null && ds.Tables[0].Rows[0]["ProviderType"].ToString()!="")
				{
					model.ProviderType=ds.Tables[0].Rows[0]["ProviderType"].ToString();
				}
				if(ds.Tables[0].Rows[0]["WindowIndex"]!=null && ds.Tables[0].Rows[0]["WindowIndex"].ToString()!="")
				{
					model.WindowIndex=int.Parse(ds.Tables[0].Rows[0]["WindowIndex"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CameraName"]!=null && ds.Tables[0].Rows[0]["CameraName"].ToString()!="")
				{
					model.CameraName=ds.Tables[0].Rows[0]["CameraName"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DeviceType"]!=null && ds.Tables[0].Rows[0]["DeviceType"].ToString()!="")
				{
					model.DeviceType=ds.Tables[0].Rows[0]["DeviceType"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CameraId"]!=null && ds.Tables[0].Rows[0]["CameraId"].ToString()!="")
				{
					model.CameraId=ds.Tables[0].Rows[0]["CameraId"].ToString();
				}
				if(ds.Tables[0].Rows[0]["version"]!=null && ds.Tables[0].Rows[0]["version"].ToString()!="")
				{
					model.version=ds.Tables[0].Rows[0]["version"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DownloadType"]!=null && ds.Tables[0].Rows[0]["DownloadType"].ToString()!="")
				{
					model.DownloadType=ds.Tables[0].Rows[0]["DownloadType"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SourceFilePath"]!=null && ds.Tables[0].Rows[0]["SourceFilePath"].ToString()!="")
				{
					model.SourceFilePath=ds.Tables[0].Rows[0]["SourceFilePath"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DestFilepath"]!=null && ds.Tables[0].Rows[0]["DestFilepath"].ToString()!="")
				{
					model.DestFilepath=ds.Tables[0].Rows[0]["DestFilepath"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DestFileName"]!=null && ds.Tables[0].Rows[0]["DestFileName"].ToString()!="")
				{
					model.DestFileName=ds.Tables[0].Rows[0]["DestFileName"].ToString();
				}
				if(ds.Tables[0].Rows[0]["VideoFormat"]!=null && ds.Tables[0].Rows[0]["VideoFormat"].ToString()!="")
				{
					model.VideoFormat=ds.Tables[0].Rows[0]["VideoFormat"].ToString();
				}
				if(ds.Tables[0].Rows[0]["AudioFormat"]!=null && ds.Tables[0].Rows[0]["AudioFormat"].ToString()!="")
				{
					model.AudioFormat=ds.Tables[0].Rows[0]["AudioFormat"].ToString();
				}
				if(ds.Tables[0].Rows[0]["QueryType"]!=null && ds.Tables[0].Rows[0]["QueryType"].ToString()!="")
				{
					model.QueryType=ds.Tables[0].Rows[0]["QueryType"].ToString();
				}
				if(ds.Tables[0].Rows[0]["PartnerId"]!=null && ds.Tables[0].Rows[0]["PartnerId"].ToString()!="")
				{
					model.PartnerId=ds.Tables[0].Rows[0]["PartnerId"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ParentName"]!=null && ds.Tables[0].Rows[0]["ParentName"].ToString()!="")
				{
					model.ParentName=ds.Tables[0].Rows[0]["ParentName"].ToString();
				}
				if(ds.Tables[0].Rows[0]["VideoHostId"]!=null && ds.Tables[0].Rows[0]["VideoHostId"].ToString()!="")
				{
					model.VideoHostId=ds.Tables[0].Rows[0]["VideoHostId"].ToString();
				}
				if(ds.Tables[0].Rows[0]["UserDeviceType"]!=null && ds.Tables[0].Rows[0]["UserDeviceType"].ToString()!="")
				{
					model.UserDeviceType=ds.Tables[0].Rows[0]["UserDeviceType"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Filetotalsize"]!=null && ds.Tables[0].Rows[0]["Filetotalsize"].ToString()!="")
				{
					model.Filetotalsize=int.Parse(ds.Tables[0].Rows[0]["Filetotalsize"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NetType"]!=null && ds.Tables[0].Rows[0]["NetType"].ToString()!="")
				{
					model.NetType=ds.Tables[0].Rows[0]["NetType"].ToString();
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
			strSql.Append("select ID,IpAddress,Port,SessionId,GUID,Uid,Pwd,Number,StreamType,ConnType,StreamInfo,StartTime,EndTime,RecordType,FactoryType,FileType,PlayType,DataSource,ProviderType,WindowIndex,CameraName,DeviceType,CameraId,version,DownloadType,SourceFilePath,DestFilepath,DestFileName,VideoFormat,AudioFormat,QueryType,PartnerId,ParentName,VideoHostId,UserDeviceType,Filetotalsize,NetType ");
			strSql.Append(" FROM VideoReplayModel ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
