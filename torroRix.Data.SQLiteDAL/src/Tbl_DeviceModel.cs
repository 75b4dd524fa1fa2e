/*
 * Reads and writes rows of the Tbl_DeviceModel SQLite table, converting them to and from the model
 * class of the same name through the shared DbHelperSQLite helper. Each method builds its SQL in a
 * StringBuilder and binds values through named SQLiteParameter objects. Two pieces of text are
 * spliced straight into the SQL instead: the cleaned id list in DeleteList and the caller's
 * condition in GetList. Both GetModel overloads pass the first row they receive to
 * DataRowToDeviceModel. That method skips columns that hold database nulls. The class has no
 * fields, so its methods share no state and can be called in any order.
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
	/// 数据访问类:Tbl_DeviceModel
	/// </summary>
    public class Tbl_DeviceModel:ITbl_DeviceModel
    {
        public Tbl_DeviceModel()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Passes the key column and table name to the shared helper, so the value reported for
            // an empty table is decided there and not here.
            return DbHelperSQLite.GetMaxID("Id", "Tbl_DeviceModel");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int Id)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) over the rows with this Id; the helper turns that query result into the
            // returned bool.
            strSql.Append("select count(1) from Tbl_DeviceModel");
            strSql.Append(" where Id=@Id ");
            // The Id is bound as a 4-byte Int32 parameter and its value is set afterwards by
            // index, so the array position and the index below must stay in step.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)			};
            parameters[0].Value = Id;
            return DbHelperSQLite.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(torroRix.Data.Model.Tbl_DeviceModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // Id is inserted explicitly from the model, so the caller must supply a value not
            // already in the table; nothing in this method generates one.
            strSql.Append("insert into Tbl_DeviceModel(");
            strSql.Append("Id,DevModel,VendorId,DevType,GieModel,VideoChannelCount,AlarmInputChannelCount,AlarmOuntChannelCount,AudioInputChannelCount,AudioOutputChannelCount,Enable,CreateTime,UpdateTime,DevName)");
            strSql.Append(" values (");
            strSql.Append("@Id,@DevModel,@VendorId,@DevType,@GieModel,@VideoChannelCount,@AlarmInputChannelCount,@AlarmOuntChannelCount,@AudioInputChannelCount,@AudioOutputChannelCount,@Enable,@CreateTime,@UpdateTime,@DevName)");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4),
					new SQLiteParameter("@DevModel", DbType.String),
					new SQLiteParameter("@VendorId", DbType.String),
					new SQLiteParameter("@DevType", DbType.String),
					new SQLiteParameter("@GieModel", DbType.String),
					new SQLiteParameter("@VideoChannelCount", DbType.Int32,4),
					new SQLiteParameter("@AlarmInputChannelCount", DbType.Int32,4),
					new SQLiteParameter("@AlarmOuntChannelCount", DbType.Int32,4),
					new SQLiteParameter("@AudioInputChannelCount", DbType.Int32,4),
					new SQLiteParameter("@AudioOutputChannelCount", DbType.Int32,4),
					new SQLiteParameter("@Enable", DbType.Int32,4),
					new SQLiteParameter("@CreateTime", DbType.String),
					new SQLiteParameter("@UpdateTime", DbType.String),
					new SQLiteParameter("@DevName", DbType.String)};
            // Values are assigned by array index, so adding or reordering a column means changing
            // the column list, the placeholder list, the parameter array and these assignments
            // together.
            parameters[0].Value = model.Id;
            parameters[1].Value = model.DevModel;
            parameters[2].Value = model.VendorId;
            parameters[3].Value = model.DevType;
            parameters[4].Value = model.GieModel;
            parameters[5].Value = model.VideoChannelCount;
            parameters[6].Value = model.AlarmInputChannelCount;
            parameters[7].Value = model.AlarmOuntChannelCount;
            parameters[8].Value = model.AudioInputChannelCount;
            parameters[9].Value = model.AudioOutputChannelCount;
            parameters[10].Value = model.Enable;
            parameters[11].Value = model.CreateTime;
            parameters[12].Value = model.UpdateTime;
            parameters[13].Value = model.DevName;

            // The affected-row count is discarded, so Add reports nothing back to the caller,
            // unlike Update and Delete.
            DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(torroRix.Data.Model.Tbl_DeviceModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // Every column except Id is overwritten, including CreateTime, so a caller that loads
            // a model, changes one field and saves it keeps CreateTime only because the loaded
            // value is written back.
            strSql.Append("update Tbl_DeviceModel set ");
            strSql.Append("DevModel=@DevModel,");
            strSql.Append("VendorId=@VendorId,");
            strSql.Append("DevType=@DevType,");
            strSql.Append("GieModel=@GieModel,");
            strSql.Append("VideoChannelCount=@VideoChannelCount,");
            strSql.Append("AlarmInputChannelCount=@AlarmInputChannelCount,");
            strSql.Append("AlarmOuntChannelCount=@AlarmOuntChannelCount,");
            strSql.Append("AudioInputChannelCount=@AudioInputChannelCount,");
            strSql.Append("AudioOutputChannelCount=@AudioOutputChannelCount,");
            strSql.Append("Enable=@Enable,");
            strSql.Append("CreateTime=@CreateTime,");
            strSql.Append("UpdateTime=@UpdateTime,");
            strSql.Append("DevName=@DevName");
            strSql.Append(" where Id=@Id ");
            // Here @Id is placed last in the array to mirror its place in the SQL; the indexes 0
            // to 13 below follow the same order.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@DevModel", DbType.String),
					new SQLiteParameter("@VendorId", DbType.String),
					new SQLiteParameter("@DevType", DbType.String),
					new SQLiteParameter("@GieModel", DbType.String),
					new SQLiteParameter("@VideoChannelCount", DbType.Int32,4),
					new SQLiteParameter("@AlarmInputChannelCount", DbType.Int32,4),
					new SQLiteParameter("@AlarmOuntChannelCount", DbType.Int32,4),
					new SQLiteParameter("@AudioInputChannelCount", DbType.Int32,4),
					new SQLiteParameter("@AudioOutputChannelCount", DbType.Int32,4),
					new SQLiteParameter("@Enable", DbType.Int32,4),
					new SQLiteParameter("@CreateTime", DbType.String),
					new SQLiteParameter("@UpdateTime", DbType.String),
                    new SQLiteParameter("@DevName", DbType.String),
                    new SQLiteParameter("@Id", DbType.Int32,4)};
            parameters[0].Value = model.DevModel;
            parameters[1].Value = model.VendorId;
            parameters[2].Value = model.DevType;
            parameters[3].Value = model.GieModel;
            parameters[4].Value = model.VideoChannelCount;
            parameters[5].Value = model.AlarmInputChannelCount;
            parameters[6].Value = model.AlarmOuntChannelCount;
            parameters[7].Value = model.AudioInputChannelCount;
            parameters[8].Value = model.AudioOutputChannelCount;
            parameters[9].Value = model.Enable;
            parameters[10].Value = model.CreateTime;
            parameters[11].Value = model.UpdateTime;
            parameters[12].Value = model.DevName;
            parameters[13].Value = model.Id;

            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
            // A true result means at least one row matched the Id; an Id with no row gives false,
            // not an exception.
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
            // Removes the row with this Id; the result is true only if the helper reports at least
            // one deleted row.
            strSql.Append("delete from Tbl_DeviceModel ");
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
            // Builds a comma-separated list of integers from the caller's text. For example, "1,
            // '2',x,3" gives "1", then " '2'" trimmed of spaces and then of quotes to "2", then
            // "x" fails to parse and is dropped, then "3", so the result is "1,2,3".
            StringBuilder idBuilder = new StringBuilder();
            if (Idlist != null)
            {
                foreach (string item in Idlist.Split(','))
                {
                    int id;
                    if (int.TryParse(item.Trim().Trim('\''), out id))
                    {
                        // A comma is added only before the second and later kept ids, so no
                        // leading or doubled separators appear even when items are skipped.
                        if (idBuilder.Length > 0)
                        {
                            idBuilder.Append(",");
                        }
                        idBuilder.Append(id);
                    }
                }
            }
            // If Idlist is null or nothing in it parses, the parentheses after "in" are left
            // empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Tbl_DeviceModel ");
            // The list is concatenated into the SQL rather than bound, because one parameter
            // cannot stand for a whole IN list; only integers produced by int.TryParse reach this
            // text.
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
        /// 得到一个对象实体
        /// </summary>
        public torroRix.Data.Model.Tbl_DeviceModel GetModel(int Id)
        {

            StringBuilder strSql = new StringBuilder();
            // Selects all fourteen columns by name, because DataRowToDeviceModel reads each of
            // them by name and would fail on a missing one.
            strSql.Append("select Id,DevModel,VendorId,DevType,GieModel,VideoChannelCount,AlarmInputChannelCount,AlarmOuntChannelCount,AudioInputChannelCount,AudioOutputChannelCount,Enable,CreateTime,UpdateTime,DevName from Tbl_DeviceModel ");
            strSql.Append(" where Id=@Id ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)			};
            parameters[0].Value = Id;

            DataSet ds = DbHelperSQLite.Query(strSql.ToString(), parameters);
            // Only the first table and its first row are read; no matching row gives null, which
            // callers must check for.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToDeviceModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public torroRix.Data.Model.Tbl_DeviceModel GetModel(string DeviceModelId)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Id,DevModel,VendorId,DevType,GieModel,VideoChannelCount,AlarmInputChannelCount,AlarmOuntChannelCount,AudioInputChannelCount,AudioOutputChannelCount,Enable,CreateTime,UpdateTime,DevName from Tbl_DeviceModel ");
            // Looks the row up by its DevModel text instead of by Id; if several rows share that
            // value, only the first row returned is converted.
            strSql.Append(" where DevModel=@DevModel ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@DevModel", DbType.String)			};
            parameters[0].Value = DeviceModelId;

            DataSet ds = DbHelperSQLite.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToDeviceModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public torroRix.Data.Model.Tbl_DeviceModel DataRowToDeviceModel(DataRow row)
        {
            torroRix.Data.Model.Tbl_DeviceModel model = new torroRix.Data.Model.Tbl_DeviceModel();
            // A database null converts to the empty string through ToString, so this check leaves
            // Id unassigned for null columns; any non-empty text that is not an integer makes
            // int.Parse throw.
            if (row["Id"].ToString() != "")
            {
                model.Id = int.Parse(row["Id"].ToString());
            }
            // String columns are copied with ToString, so a null column becomes "" on the model
            // instead of null.
            model.DevModel = row["DevModel"].ToString();
            model.VendorId = row["VendorId"].ToString();
            model.DevType = row["DevType"].ToString();
            model.GieModel = row["GieModel"].ToString();
            if (row["VideoChannelCount"].ToString() != "")
            {
                model.VideoChannelCount = int.Parse(row["VideoChannelCount"].ToString());
            }
            if (row["AlarmInputChannelCount"].ToString() != "")
            {
                model.AlarmInputChannelCount = int.Parse(row["AlarmInputChannelCount"].ToString());
            }
            if (row["AlarmOuntChannelCount"].ToString() != "")
            {
                model.AlarmOuntChannelCount = int.Parse(row["AlarmOuntChannelCount"].ToString());
            }
            if (row["AudioInputChannelCount"].ToString() != "")
            {
                model.AudioInputChannelCount = int.Parse(row["AudioInputChannelCount"].ToString());
            }
            if (row["AudioOutputChannelCount"].ToString() != "")
            {
                model.AudioOutputChannelCount = int.Parse(row["AudioOutputChannelCount"].ToString());
            }
            if (row["Enable"].ToString() != "")
            {
                model.Enable = int.Parse(row["Enable"].ToString());
            }
            model.CreateTime = row["CreateTime"].ToString();
            model.UpdateTime = row["UpdateTime"].ToString();
            model.DevName = row["DevName"].ToString();
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Id,DevModel,VendorId,DevType,GieModel,VideoChannelCount,AlarmInputChannelCount,AlarmOuntChannelCount,AudioInputChannelCount,AudioOutputChannelCount,Enable,CreateTime,UpdateTime,DevName ");
            strSql.Append(" FROM Tbl_DeviceModel ");
            // strWhere must not be null, because Trim is called on it; blank text returns every
            // row.
            if (strWhere.Trim() != "")
            {
                // The condition is appended verbatim after "where", so it must be valid SQLite
                // text over this table's columns.
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(strSql.ToString());
        }



        #endregion  BasicMethod
    }
}
