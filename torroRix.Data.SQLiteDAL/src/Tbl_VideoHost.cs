/*
 * Manages video host devices in the SQLite table Tbl_VideoHost, whose fifteen columns map to the
 * Tbl_VideoHost model, using the static DbHelperSQLite helper. Each row carries two identifiers:
 * the integer Id, used by Add, Update and Delete, and the HostId string, used by UpdateStatus and
 * GetModel. GroupId and GieServerInfoId are stored as the integers given, and DeleteByGroupId
 * selects rows by GroupId. DataRowToModel reads every column by name, so any select feeding it
 * must keep all fifteen.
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
	/// 数据访问类:Tbl_VideoHost
	/// </summary>
	public class Tbl_VideoHost:ITbl_VideoHost
	{
		public Tbl_VideoHost()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID（MAX+1，空表时为1）
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperSQLite.GetMaxID("Id", "Tbl_VideoHost");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_VideoHost model)
		{
			StringBuilder strSql=new StringBuilder();
			// Column names and VALUES placeholders pair up by position, so both lists must change
			// together. The parameter array is bound to the placeholders by name.
			strSql.Append("insert into Tbl_VideoHost(");
			strSql.Append("Id,HostId,DeviceModel,Name,IPAddress,Port,UserName,Password,Remark,GieServerInfoId,GroupId,VideoFormat,AudioFormat,NetType,Status)");
			strSql.Append(" values (");
			strSql.Append("@Id,@HostId,@DeviceModel,@Name,@IPAddress,@Port,@UserName,@Password,@Remark,@GieServerInfoId,@GroupId,@VideoFormat,@AudioFormat,@NetType,@Status)");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4),
					new SQLiteParameter("@HostId", DbType.String),
					new SQLiteParameter("@DeviceModel", DbType.String),
					new SQLiteParameter("@Name", DbType.String),
					new SQLiteParameter("@IPAddress", DbType.String),
					new SQLiteParameter("@Port", DbType.Int32,4),
					new SQLiteParameter("@UserName", DbType.String),
					new SQLiteParameter("@Password", DbType.String),
					new SQLiteParameter("@Remark", DbType.String),
					new SQLiteParameter("@GieServerInfoId", DbType.Int32,4),
					new SQLiteParameter("@GroupId", DbType.Int32,4),
					new SQLiteParameter("@VideoFormat", DbType.String),
					new SQLiteParameter("@AudioFormat", DbType.String),
					new SQLiteParameter("@NetType", DbType.Int32,4),
					new SQLiteParameter("@Status", DbType.Int32,4)};
			// Each index must match its parameter's position in the array above. Id, Port,
			// GieServerInfoId, GroupId, NetType and Status are the integer slots, at 0, 5, 9, 10,
			// 13 and 14.
			parameters[0].Value = model.Id;
			parameters[1].Value = model.HostId;
			parameters[2].Value = model.DeviceModel;
			parameters[3].Value = model.Name;
			parameters[4].Value = model.IPAddress;
			parameters[5].Value = model.Port;
			parameters[6].Value = model.UserName;
			parameters[7].Value = model.Password;
			parameters[8].Value = model.Remark;
			parameters[9].Value = model.GieServerInfoId;
			parameters[10].Value = model.GroupId;
			parameters[11].Value = model.VideoFormat;
			parameters[12].Value = model.AudioFormat;
			parameters[13].Value = model.NetType;
			parameters[14].Value = model.Status;

			DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.Tbl_VideoHost model)
		{
			// Every column except Id is rewritten from the model, Status included. A model loaded
			// before a later UpdateStatus call therefore writes its older Status back.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tbl_VideoHost set ");
			strSql.Append("HostId=@HostId,");
			strSql.Append("DeviceModel=@DeviceModel,");
			strSql.Append("Name=@Name,");
			strSql.Append("IPAddress=@IPAddress,");
			strSql.Append("Port=@Port,");
			strSql.Append("UserName=@UserName,");
			strSql.Append("Password=@Password,");
			strSql.Append("Remark=@Remark,");
			strSql.Append("GieServerInfoId=@GieServerInfoId,");
			strSql.Append("GroupId=@GroupId,");
			strSql.Append("VideoFormat=@VideoFormat,");
			strSql.Append("AudioFormat=@AudioFormat,");
			strSql.Append("NetType=@NetType,");
			strSql.Append("Status=@Status");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@HostId", DbType.String),
					new SQLiteParameter("@DeviceModel", DbType.String),
					new SQLiteParameter("@Name", DbType.String),
					new SQLiteParameter("@IPAddress", DbType.String),
					new SQLiteParameter("@Port", DbType.Int32,4),
					new SQLiteParameter("@UserName", DbType.String),
					new SQLiteParameter("@Password", DbType.String),
					new SQLiteParameter("@Remark", DbType.String),
					new SQLiteParameter("@GieServerInfoId", DbType.Int32,4),
					new SQLiteParameter("@GroupId", DbType.Int32,4),
					new SQLiteParameter("@VideoFormat", DbType.String),
					new SQLiteParameter("@AudioFormat", DbType.String),
					new SQLiteParameter("@NetType", DbType.Int32,4),
					new SQLiteParameter("@Status", DbType.Int32,4),
					new SQLiteParameter("@Id", DbType.Int32,4)};
			// @Id is the last parameter because it belongs to the where clause, so index 14 holds
			// model.Id here, while in Add index 0 held it.
			parameters[0].Value = model.HostId;
			parameters[1].Value = model.DeviceModel;
			parameters[2].Value = model.Name;
			parameters[3].Value = model.IPAddress;
			parameters[4].Value = model.Port;
			parameters[5].Value = model.UserName;
			parameters[6].Value = model.Password;
			parameters[7].Value = model.Remark;
			parameters[8].Value = model.GieServerInfoId;
			parameters[9].Value = model.GroupId;
			parameters[10].Value = model.VideoFormat;
			parameters[11].Value = model.AudioFormat;
			parameters[12].Value = model.NetType;
			parameters[13].Value = model.Status;
			parameters[14].Value = model.Id;

			// Returns false when no row has model.Id.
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
		/// 更新在线状态（按HostId）
		/// </summary>
		public bool UpdateStatus(string HostId, int Status)
		{
			// Changes only the Status column, for every row with this HostId. False means no row
			// had it, so a host that has not been added cannot get a status this way.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tbl_VideoHost set ");
			strSql.Append("Status=@Status");
			strSql.Append(" where HostId=@HostId ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Status", DbType.Int32,4),
					new SQLiteParameter("@HostId", DbType.String)};
			parameters[0].Value = Status;
			parameters[1].Value = HostId;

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
			// Deletes by the integer Id, not by HostId. When only HostId is known, the key can be
			// taken from GetModel(HostId).Id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_VideoHost ");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)};
			parameters[0].Value = Id;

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
		/// 删除分组下的所有设备
		/// </summary>
		public bool DeleteByGroupId(int GroupId)
		{
			// Removes every host whose GroupId matches in one statement. Returns true when at
			// least one row was removed and false for a group with no hosts.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_VideoHost ");
			strSql.Append(" where GroupId=@GroupId ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@GroupId", DbType.Int32,4)};
			parameters[0].Value = GroupId;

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
		/// 得到一个对象实体（按HostId），没有时为null
		/// </summary>
		public torroRix.Data.Model.Tbl_VideoHost GetModel(string HostId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Id,HostId,DeviceModel,Name,IPAddress,Port,UserName,Password,Remark,GieServerInfoId,GroupId,VideoFormat,AudioFormat,NetType,Status from Tbl_VideoHost ");
			strSql.Append(" where HostId=@HostId ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@HostId", DbType.String)};
			parameters[0].Value = HostId;

			// If more than one row shares the HostId, only the first row returned is converted.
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
		public torroRix.Data.Model.Tbl_VideoHost DataRowToModel(DataRow row)
		{
			if (row != null)
			{
				torroRix.Data.Model.Tbl_VideoHost model=new torroRix.Data.Model.Tbl_VideoHost();
				// A NULL column prints as an empty string, so each integer is parsed only when
				// text is present and otherwise keeps the model's default. Text that is not a
				// whole number still makes int.Parse throw.
				if(row["Id"].ToString()!="")
				{
					model.Id=int.Parse(row["Id"].ToString());
				}
				// Text columns, Password included, are copied as strings, and a NULL arrives as an
				// empty string rather than null.
				model.HostId=row["HostId"].ToString();
				model.DeviceModel=row["DeviceModel"].ToString();
				model.Name=row["Name"].ToString();
				model.IPAddress=row["IPAddress"].ToString();
				if(row["Port"].ToString()!="")
				{
					model.Port=int.Parse(row["Port"].ToString());
				}
				model.UserName=row["UserName"].ToString();
				model.Password=row["Password"].ToString();
				model.Remark=row["Remark"].ToString();
				if(row["GieServerInfoId"].ToString()!="")
				{
					model.GieServerInfoId=int.Parse(row["GieServerInfoId"].ToString());
				}
				if(row["GroupId"].ToString()!="")
				{
					model.GroupId=int.Parse(row["GroupId"].ToString());
				}
				model.VideoFormat=row["VideoFormat"].ToString();
				model.AudioFormat=row["AudioFormat"].ToString();
				if(row["NetType"].ToString()!="")
				{
					model.NetType=int.Parse(row["NetType"].ToString());
				}
				if(row["Status"].ToString()!="")
				{
					model.Status=int.Parse(row["Status"].ToString());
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
			strSql.Append("select Id,HostId,DeviceModel,Name,IPAddress,Port,UserName,Password,Remark,GieServerInfoId,GroupId,VideoFormat,AudioFormat,NetType,Status ");
			strSql.Append(" FROM Tbl_VideoHost ");
			// strWhere must not be null. Blank text lists all hosts; other text follows " where "
			// unchanged, for example "GroupId=3 and Status=1".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
