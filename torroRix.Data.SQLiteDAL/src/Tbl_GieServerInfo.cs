/*
 * Reads one row of the SQLite table Tbl_GieServerInfo by its integer ID and turns it into a
 * Tbl_GieServerInfo model; the class has no insert, update or delete. GetModel runs the query
 * through DbHelperSQLite and passes the first row to DataRowToModel, which fills in the name, the
 * addresses and the two port numbers.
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
	/// 数据访问类:Tbl_GieServerInfo
	/// </summary>
	public class Tbl_GieServerInfo:ITbl_GieServerInfo
	{
		public Tbl_GieServerInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到一个对象实体（按ID），没有时为null
		/// </summary>
		public torroRix.Data.Model.Tbl_GieServerInfo GetModel(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,Name,WebServerAddress,WebServerPort,SCCServerAddress,SCCServerPort,Remark from Tbl_GieServerInfo ");
			strSql.Append(" where ID=@ID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@ID", DbType.Int32,4)};
			parameters[0].Value = ID;

			// When the query returns several rows, only the first one is converted.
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
		public torroRix.Data.Model.Tbl_GieServerInfo DataRowToModel(DataRow row)
		{
			if (row != null)
			{
				torroRix.Data.Model.Tbl_GieServerInfo model=new torroRix.Data.Model.Tbl_GieServerInfo();
				if(row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				model.Name=row["Name"].ToString();
				model.WebServerAddress=row["WebServerAddress"].ToString();
				// An empty port column, which is how a NULL prints, keeps the model's default port
				// instead of failing in int.Parse.
				if(row["WebServerPort"].ToString()!="")
				{
					model.WebServerPort=int.Parse(row["WebServerPort"].ToString());
				}
				model.SCCServerAddress=row["SCCServerAddress"].ToString();
				if(row["SCCServerPort"].ToString()!="")
				{
					model.SCCServerPort=int.Parse(row["SCCServerPort"].ToString());
				}
				model.Remark=row["Remark"].ToString();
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
