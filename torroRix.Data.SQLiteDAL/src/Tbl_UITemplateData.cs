/*
 * Maps rows of Tbl_UITemplateData to the Tbl_UITemplateData model through the static
 * DbHelperSQLite helper. Each row ties a ModuleId, a UITemPlateId and a LayOutDataId to an order
 * index, a height and an IsFull integer. Each method builds SQL text and runs it with one helper
 * call, keeping no state between calls. GetModel fetches one row by Id and passes it to
 * DataRowToVideoUITemplateDataModel, which is public and accepts any DataRow carrying these seven
 * columns, such as a row of the DataSet from GetList.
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
	/// 数据访问类:Tbl_UITemplateData
	/// </summary>
	public class Tbl_UITemplateData:ITbl_UITemplateData
	{
		public Tbl_UITemplateData()
		{}
		#region  BasicMethod

		public int GetMaxId()
		{
			// Delegates to DbHelperSQLite.GetMaxID for the Id column of this table.
			return torroRix.Data.DBUtility.DbHelperSQLite.GetMaxID("Id", "Tbl_UITemplateData"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Tbl_UITemplateData");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)			};
			parameters[0].Value = Id;

			return torroRix.Data.DBUtility.DbHelperSQLite.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(torroRix.Data.Model.Tbl_UITemplateData model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Tbl_UITemplateData(");
			// The column is spelled isFull here and IsFull in the other statements; SQLite column
			// names are case-insensitive, so both name the same column.
			strSql.Append("Id,ModuleId,UITemPlateId,LayOutDataId,OrderIndex,Height,isFull)");
			strSql.Append(" values (");
			strSql.Append("@Id,@ModuleId,@UITemPlateId,@LayOutDataId,@OrderIndex,@Height,@IsFull)");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4),
					new SQLiteParameter("@ModuleId", DbType.String),
					new SQLiteParameter("@UITemPlateId", DbType.String),
					new SQLiteParameter("@LayOutDataId", DbType.String),
					new SQLiteParameter("@OrderIndex", DbType.Int32,4),
                    new SQLiteParameter("@Height", DbType.Int32,4),
                    new SQLiteParameter("@IsFull", DbType.Int32,4)};
			// Values are set by index, so each index must keep matching the parameter declared at
			// that position; Id comes from the model and is not generated.
			parameters[0].Value = model.Id;
			parameters[1].Value = model.ModuleId;
			parameters[2].Value = model.UITemPlateId;
			parameters[3].Value = model.LayOutDataId;
			parameters[4].Value = model.OrderIndex;
            parameters[5].Value = model.Height;
            parameters[6].Value = model.IsFull;

			torroRix.Data.DBUtility.DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(torroRix.Data.Model.Tbl_UITemplateData model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tbl_UITemplateData set ");
			strSql.Append("ModuleId=@ModuleId,");
			strSql.Append("UITemPlateId=@UITemPlateId,");
			strSql.Append("LayOutDataId=@LayOutDataId,");
            strSql.Append("OrderIndex=@OrderIndex,");
            strSql.Append("Height=@Height,");
			strSql.Append("IsFull=@IsFull");
			strSql.Append(" where Id=@Id ");
			// Here @Id sits at index 4, between OrderIndex and Height, unlike its place at the end
			// of the SQL text; binding is by name, so only the index-to-value pairing below has to
			// stay consistent.
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ModuleId", DbType.String),
					new SQLiteParameter("@UITemPlateId", DbType.String),
					new SQLiteParameter("@LayOutDataId", DbType.String),
                    new SQLiteParameter("@OrderIndex", DbType.Int32,4),
                    new SQLiteParameter("@Id", DbType.Int32,4),
					new SQLiteParameter("@Height", DbType.Int32,4),
					new SQLiteParameter("@IsFull", DbType.Int32,4)
			};
			parameters[0].Value = model.ModuleId;
			parameters[1].Value = model.UITemPlateId;
			parameters[2].Value = model.LayOutDataId;			
            parameters[3].Value = model.OrderIndex;
            parameters[4].Value = model.Id;
            parameters[5].Value = model.Height;
			parameters[6].Value = model.IsFull;
			int rows=torroRix.Data.DBUtility.DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
			// False means no row had model.Id.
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_UITemplateData ");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)			};
			parameters[0].Value = Id;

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
		public bool DeleteList(string Idlist )
		{
			StringBuilder ids=new StringBuilder();
			// A null list counts as empty, pieces are trimmed of spaces and single quotes, and
			// non-integers such as "abc" are dropped, so " 4 ,'5'" gives the list 4,5.
			foreach (string part in (Idlist ?? "").Split(','))
			{
				int value;
				if (int.TryParse(part.Trim().Trim('\''), out value))
				{
					if (ids.Length > 0)
					{
						ids.Append(",");
					}
					ids.Append(value);
				}
			}
			// With nothing parsed the method returns false and runs no statement.
			if (ids.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbl_UITemplateData ");
			// Only re-formatted integers are concatenated, so this text holds just digits, minus
			// signs and commas.
			strSql.Append(" where Id in ("+ids.ToString() + ")  ");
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
		public torroRix.Data.Model.Tbl_UITemplateData GetModel(int Id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Id,ModuleId,UITemPlateId,LayOutDataId,OrderIndex,Height,IsFull from Tbl_UITemplateData ");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32,4)			};
			parameters[0].Value = Id;

			DataSet ds=torroRix.Data.DBUtility.DbHelperSQLite.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// Only the first matching row is converted.
				return DataRowToVideoUITemplateDataModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns null for a null row. Integer columns are parsed only when their text is
		/// non-empty, so a NULL (DBNull, whose ToString is empty) leaves the model's default, while
		/// string columns are copied with ToString, so a NULL becomes an empty string rather than
		/// null. int.Parse throws on non-integer text, and the row must carry all seven column
		/// names or the indexer throws.
		/// </summary>
		public torroRix.Data.Model.Tbl_UITemplateData DataRowToVideoUITemplateDataModel(DataRow row)
		{
			if (row == null)
			{
				return null;
			}
			torroRix.Data.Model.Tbl_UITemplateData model = new torroRix.Data.Model.Tbl_UITemplateData();			
			if(row["Id"].ToString()!="")
			{
				model.Id=int.Parse(row["Id"].ToString());
			}
			model.ModuleId=row["ModuleId"].ToString();
			model.UITemPlateId=row["UITemPlateId"].ToString();
			model.LayOutDataId=row["LayOutDataId"].ToString();
			if(row["OrderIndex"].ToString()!="")
			{
				model.OrderIndex=int.Parse(row["OrderIndex"].ToString());
			}
			if(row["Height"].ToString()!="")
			{
				model.Height = int.Parse(row["Height"].ToString());
			}
			if(row["IsFull"].ToString()!="")
			{
				model.IsFull = int.Parse(row["IsFull"].ToString());
			}
            return model;
		}

        #endregion  BasicMethod
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Id,ModuleId,UITemPlateId,LayOutDataId,OrderIndex,Height,IsFull ");
			strSql.Append(" FROM Tbl_UITemplateData ");
			// strWhere must not be null, since Trim is called on it; blank text returns every row,
			// and anything else is appended after where as a complete SQLite condition.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return torroRix.Data.DBUtility.DbHelperSQLite.Query(strSql.ToString());
		}

	}
}
