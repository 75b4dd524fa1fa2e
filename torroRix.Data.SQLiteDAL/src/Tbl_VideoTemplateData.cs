/*
 * Reads and writes rows of the Tbl_VideoTemplateData SQLite table through the shared
 * DbHelperSQLite helper. Each row places one camera channel or device into a numbered window of a
 * video template. Besides the usual add, update, get and delete-by-Id methods, the class deletes
 * every row that belongs to one video host or to one template, and renames a camera wherever its
 * id appears as either a channel or a device. Each method builds its SQL in a StringBuilder and
 * binds named SQLiteParameter values, except DeleteList and GetList, which splice text into the
 * SQL. Single-row reads go through DataRowToVideoTemplateDataModel, and the class holds no state
 * between calls.
 */
using System;
using System.Text;
using System.Data.SQLite;
using System.Data;
using torroRix.Data.IDAL;
using torroRix.Data.DBUtility;
namespace torroRix.Data.SQLiteDAL
{
    /// <summary>
    /// 数据访问类:Tbl_VideoTemplateData
    /// </summary>
    public class Tbl_VideoTemplateData : ITbl_VideoTemplateData
    {
        public Tbl_VideoTemplateData()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The shared helper works out the maximum Id; what it reports for an empty table is
            // decided there.
            return DbHelperSQLite.GetMaxID("Id", "Tbl_VideoTemplateData");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int Id)
        {
            // Counts the rows with this Id; the helper converts that count into the returned bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tbl_VideoTemplateData");
            strSql.Append(" where Id=@Id ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)			};
            parameters[0].Value = Id;
            return DbHelperSQLite.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(torroRix.Data.Model.Tbl_VideoTemplateData model)
        {
            StringBuilder strSql = new StringBuilder();
            // Id is written explicitly from the model, so the caller must provide a value not
            // already used.
            strSql.Append("insert into Tbl_VideoTemplateData(");
            strSql.Append("Id,ChannelId,DeviceId,VideoTemplateId,VideoWindowIndex,CameraName,VideoHostId,IPAddress,Port,DevType)");
            strSql.Append(" values (");
            strSql.Append("@Id,@ChannelId,@DeviceId,@VideoTemplateId,@VideoWindowIndex,@CameraName,@VideoHostId,@IPAddress,@Port,@DevType)");
            // The parameter array follows the column order, and the index assignments below depend
            // on that order.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4),
					new SQLiteParameter("@ChannelId", DbType.String),
					new SQLiteParameter("@DeviceId", DbType.String),
					new SQLiteParameter("@VideoTemplateId", DbType.String),
					new SQLiteParameter("@VideoWindowIndex", DbType.Int32,4),
					new SQLiteParameter("@CameraName", DbType.String,50),
					new SQLiteParameter("@VideoHostId", DbType.String,50),
					new SQLiteParameter("@IPAddress", DbType.String,50),
					new SQLiteParameter("@Port", DbType.Int32,4),
					new SQLiteParameter("@DevType", DbType.String,50)};
            parameters[0].Value = model.Id;
            parameters[1].Value = model.ChannelId;
            parameters[2].Value = model.DeviceId;
            parameters[3].Value = model.VideoTemplateId;
            parameters[4].Value = model.VideoWindowIndex;
            parameters[5].Value = model.CameraName;
            parameters[6].Value = model.VideoHostId;
            parameters[7].Value = model.IPAddress;
            parameters[8].Value = model.Port;
            parameters[9].Value = model.DevType;

            // The affected-row count is ignored, so Add returns nothing even when no row is
            // written.
            DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(torroRix.Data.Model.Tbl_VideoTemplateData model)
        {
            StringBuilder strSql = new StringBuilder();
            // Overwrites every column except Id for the row whose Id matches the model.
            strSql.Append("update Tbl_VideoTemplateData set ");
            strSql.Append("ChannelId=@ChannelId,");
            strSql.Append("DeviceId=@DeviceId,");
            strSql.Append("VideoTemplateId=@VideoTemplateId,");
            strSql.Append("VideoWindowIndex=@VideoWindowIndex,");
            strSql.Append("CameraName=@CameraName,");
            strSql.Append(" VideoHostId=@VideoHostId,");
            strSql.Append(" IPAddress=@IPAddress,");
            strSql.Append(" Port=@Port,");
            strSql.Append(" DevType=@DevType");
            strSql.Append(" where Id=@Id ");
            // @Id comes first in this array although it is last in the SQL; System.Data.SQLite
            // binds parameters by their names, so only the array indexes below must agree with
            // this order.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4),
					new SQLiteParameter("@ChannelId", DbType.String),
					new SQLiteParameter("@DeviceId", DbType.String),
					new SQLiteParameter("@VideoTemplateId", DbType.String),
					new SQLiteParameter("@VideoWindowIndex", DbType.Int32,4),
					new SQLiteParameter("@CameraName", DbType.String,50),
					new SQLiteParameter("@VideoHostId", DbType.String,50),
					new SQLiteParameter("@IPAddress", DbType.String,50),
					new SQLiteParameter("@Port", DbType.Int32,4),
					new SQLiteParameter("@DevType", DbType.String,50)};
            parameters[0].Value = model.Id;
            parameters[1].Value = model.ChannelId;
            parameters[2].Value = model.DeviceId;
            parameters[3].Value = model.VideoTemplateId;
            parameters[4].Value = model.VideoWindowIndex;
            parameters[5].Value = model.CameraName;
            parameters[6].Value = model.VideoHostId;
            parameters[7].Value = model.IPAddress;
            parameters[8].Value = model.Port;
            parameters[9].Value = model.DevType;

            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
            // The result is true when at least one row had this Id, and false otherwise.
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
        /// 更新摄像头名称（ChannelId 为通道ID或设备ID）
        /// </summary>
        public bool Update(string ChannelId, string CameraName)
        {
            StringBuilder strSql = new StringBuilder();
            // Matches rows whose ChannelId or DeviceId equals the given value, so one call can
            // rename several rows; for example, "A" renames both a row with ChannelId "A" and
            // another row with DeviceId "A".
            strSql.Append("update Tbl_VideoTemplateData set ");
            strSql.Append("CameraName=@CameraName");
            strSql.Append(" where ChannelId=@ChannelId or DeviceId=@ChannelId ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@CameraName", DbType.String,50),
					new SQLiteParameter("@ChannelId", DbType.String)};
            parameters[0].Value = CameraName;
            parameters[1].Value = ChannelId;

            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
            // The result is true if any row was renamed, and false if the id appears in neither
            // column.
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

            StringBuilder strSql = new StringBuilder();
            // Removes the single row with this Id; the result is false when no row matched.
            strSql.Append("delete from Tbl_VideoTemplateData ");
            strSql.Append(" where Id=@Id ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)			};
            parameters[0].Value = Id;

            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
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
        public bool DeleteList(string Idlist)
        {
            // Keeps only the items that parse as integers once spaces and single quotes are
            // trimmed; for example, "3,'4',, z" becomes "3,4".
            StringBuilder idBuilder = new StringBuilder();
            if (Idlist != null)
            {
                foreach (string item in Idlist.Split(','))
                {
                    int id;
                    if (int.TryParse(item.Trim().Trim('\''), out id))
                    {
                        if (idBuilder.Length > 0)
                        {
                            idBuilder.Append(",");
                        }
                        idBuilder.Append(id);
                    }
                }
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Tbl_VideoTemplateData ");
            // Concatenation is used because an IN list cannot be one bound parameter; only
            // integers produced by int.TryParse reach this text, and if none parse the parentheses
            // stay empty.
            strSql.Append(" where Id in (" + idBuilder.ToString() + ")  ");
            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString());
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
        /// Deletes every row that belongs to the given video host; the result is true if at least
        /// one row was removed.
        /// </summary>
        public bool DeleteByVideoHostId(string VideoHostId)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Tbl_VideoTemplateData ");
            strSql.Append(" where VideoHostId=@VideoHostId ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@VideoHostId", DbType.String,32)			};
            parameters[0].Value = VideoHostId;

            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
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
        public torroRix.Data.Model.Tbl_VideoTemplateData GetModel(int Id)
        {

            StringBuilder strSql = new StringBuilder();
            // Selects every mapped column by name, because the row converter indexes each of them
            // by name.
            strSql.Append("select Id,ChannelId,DeviceId,VideoTemplateId,VideoWindowIndex,CameraName,VideoHostId,IPAddress,Port,DevType from Tbl_VideoTemplateData ");
            strSql.Append(" where Id=@Id ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)			};
            parameters[0].Value = Id;

            DataSet ds = DbHelperSQLite.Query(strSql.ToString(), parameters);
            // Only the first row of the first table is converted; no match returns null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToVideoTemplateDataModel(ds.Tables[0].Rows[0]);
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Id,ChannelId,DeviceId,VideoTemplateId,VideoWindowIndex,CameraName,VideoHostId,IPAddress,Port,DevType ");
            strSql.Append(" FROM Tbl_VideoTemplateData ");
            // strWhere must not be null because Trim is called on it; blank text returns all rows,
            // and any other text is appended verbatim as the condition.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public torroRix.Data.Model.Tbl_VideoTemplateData DataRowToVideoTemplateDataModel(DataRow row)
        {
            // A null row gives null here instead of an exception, so callers can pass a lookup
            // result straight in.
            if (row != null)
            {
                torroRix.Data.Model.Tbl_VideoTemplateData model = new torroRix.Data.Model.Tbl_VideoTemplateData();
                // A database null turns into the empty string through ToString, so numeric columns
                // that are null are left unassigned; non-numeric text makes the parse throw.
                if (row["Id"].ToString() != "")
                {
                    model.Id = int.Parse(row["Id"].ToString());
                }
                model.ChannelId = row["ChannelId"].ToString();
                model.DeviceId = row["DeviceId"].ToString();
                model.VideoTemplateId = row["VideoTemplateId"].ToString();
                if (row["VideoWindowIndex"].ToString() != "")
                {
                    model.VideoWindowIndex = int.Parse(row["VideoWindowIndex"].ToString());
                }
                model.CameraName = row["CameraName"].ToString();
                model.VideoHostId = row["VideoHostId"].ToString();
                model.IPAddress = row["IPAddress"].ToString();
                if (row["Port"].ToString() != "")
                {
                    // Port is parsed with Convert.ToInt32 on the column text, which throws on text
                    // that is not an integer, as int.Parse does for the other numeric columns.
                    model.Port = Convert.ToInt32(row["Port"].ToString());
                }
                model.DevType = row["DevType"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteByVideoTemplateId(string VideoTemplateId)
        {
            // Removes every row belonging to one video template, that is, all of its window
            // assignments; the result is true if any were deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Tbl_VideoTemplateData ");
            strSql.Append(" where VideoTemplateId=@VideoTemplateId ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@VideoTemplateId", DbType.String,4)			};
            parameters[0].Value = VideoTemplateId;

            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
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
