/*
 * SQLite implementation of ITbl_AlarmList. GetMaxId gives the next ID from the table, and Add
 * inserts a model whose ID the caller supplies. GetList returns rows filtered by caller-written
 * SQL, and DataRowToModel converts one of those rows to an entity.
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
	/// 数据访问类:Tbl_AlarmList
	/// </summary>
	public class Tbl_AlarmList:ITbl_AlarmList
	{
		public Tbl_AlarmList()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID（MAX+1，空表时为1）
		/// </summary>
		public int GetMaxId()
		{
			// Example: a highest ID of 41 gives 42. The value is only read, not reserved, so it is
			// the next free number only until another row is added.
			return DbHelperSQLite.GetMaxID("ID", "Tbl_AlarmList");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_AlarmList model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Tbl_AlarmList(");
			// ID is written from model.ID rather than generated, so the model must carry its ID
			// before Add is called.
			strSql.Append("ID,IPAddress,Port,AlarmTime,DeviceID,Remark,AlarmType,IsRead,Expand1,Expand2)");
			strSql.Append(" values (");
			strSql.Append("@ID,@IPAddress,@Port,@AlarmTime,@DeviceID,@Remark,@AlarmType,@IsRead,@Expand1,@Expand2)");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,4),
					new SQLiteParameter("@IPAddress", DbType.String),
					new SQLiteParameter("@Port", DbType.Int32,4),
					new SQLiteParameter("@AlarmTime", DbType.String),
					new SQLiteParameter("@DeviceID", DbType.String),
					new SQLiteParameter("@Remark", DbType.String),
					new SQLiteParameter("@AlarmType", DbType.String),
					new SQLiteParameter("@IsRead", DbType.Int32,4),
					new SQLiteParameter("@Expand1", DbType.String),
					new SQLiteParameter("@Expand2", DbType.String)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.IPAddress;
			parameters[2].Value = model.Port;
			// AlarmTime is bound as a string, so its format is whatever text the model holds.
			parameters[3].Value = model.AlarmTime;
			parameters[4].Value = model.DeviceID;
			parameters[5].Value = model.Remark;
			parameters[6].Value = model.AlarmType;
			parameters[7].Value = model.IsRead;
			parameters[8].Value = model.Expand1;
			parameters[9].Value = model.Expand2;

			DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public torroRix.Data.Model.Tbl_AlarmList DataRowToModel(DataRow row)
		{
			if (row != null)
			{
				torroRix.Data.Model.Tbl_AlarmList model=new torroRix.Data.Model.Tbl_AlarmList();
				// Empty text means a NULL column; that integer property is then left as the new
				// model set it.
				if(row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				// Text columns are copied as strings, which turns NULL into an empty string.
				model.IPAddress=row["IPAddress"].ToString();
				if(row["Port"].ToString()!="")
				{
					model.Port=int.Parse(row["Port"].ToString());
				}
				model.AlarmTime=row["AlarmTime"].ToString();
				model.DeviceID=row["DeviceID"].ToString();
				model.Remark=row["Remark"].ToString();
				model.AlarmType=row["AlarmType"].ToString();
				if(row["IsRead"].ToString()!="")
				{
					model.IsRead=int.Parse(row["IsRead"].ToString());
				}
				model.Expand1=row["Expand1"].ToString();
				model.Expand2=row["Expand2"].ToString();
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
			strSql.Append("select ID,IPAddress,Port,AlarmTime,DeviceID,Remark,AlarmType,IsRead,Expand1,Expand2 ");
			strSql.Append(" FROM Tbl_AlarmList ");
			// strWhere must not be null, because Trim is called on it, and blank text returns
			// every row. Example: "IsRead=0" is appended after " where " and selects the rows
			// whose IsRead is 0.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The filter is raw SQL text, so this call uses the unparameterized Query overload.
			return DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
