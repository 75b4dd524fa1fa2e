/*
 * Static helper that runs SQL text against the SQLite database named by the ConnectionString
 * setting. Each public call opens and disposes its own connection through OpenConnection. On the
 * first successful open in the process, OpenConnection runs CreateDataBase under a lock; that
 * check flag and its lock are the only shared state. GetMaxID and Exists build on GetSingle, and
 * every parameterized call goes through PrepareCommand, which binds the caller's parameters and
 * turns null values into DBNull.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace torroRix.Data.DBUtility
{
    /// <summary>
    /// 数据访问类:SQLite
    /// The connection string is the ConnectionString app setting of the program. A database that
    /// does not exist yet is created by SQLite at the first opening; it then holds no table, and
    /// the schema script torroRix.sql from the program's folder is applied to it.
    /// </summary>
    public static class DbHelperSQLite
    {
        /// <summary>
        /// Read once when the class is first used, so a later change to the setting is not seen.
        /// </summary>
        private static readonly string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

        /// <summary>
        /// 数据库脚本文件名
        /// </summary>
        public const string SchemaFileName = "torroRix.sql";

        /// <summary>
        /// Set only after CreateDataBase returns without error, so a failed check is tried again by
        /// the next OpenConnection.
        /// </summary>
        private static bool m_DataBaseChecked = false;
        /// <summary>
        /// Lets only one thread run the schema check at a time.
        /// </summary>
        private static object m_SynLock = new object();

        #region 公用方法

        /// <summary>
        /// 得到最大ID+1，空表时为1
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // FieldName and TableName are pasted into the SQL text, so they must be valid
            // identifiers. Example: IDs 3 and 7 give 8. On an empty table max() is NULL and NULL+1
            // is NULL, so GetSingle returns null and the method returns 1.
            string strsql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = GetSingle(strsql);
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // The scalar is parsed from its text, so a value beyond the int range throws
                // OverflowException.
                return int.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// 是否存在（select count(1) ... 的结果不为0）
        /// </summary>
        public static bool Exists(string strSql, params SQLiteParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            int cmdresult;
            if (obj == null)
            {
                cmdresult = 0;
            }
            else
            {
                // Works for a count or any integer scalar; a result such as text or a decimal
                // makes int.Parse throw.
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region 执行SQL语句

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            using (SQLiteConnection connection = OpenConnection())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(SQLString, connection))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 执行带参数的SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = OpenConnection())
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    PrepareCommand(cmd, connection, SQLString, cmdParms);
                    int rows = cmd.ExecuteNonQuery();
                    // Detaches the caller's parameter objects from this command once it has run.
                    cmd.Parameters.Clear();
                    return rows;
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回第一行第一列（NULL时为null）
        /// </summary>
        private static object GetSingle(string SQLString, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = OpenConnection())
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    PrepareCommand(cmd, connection, SQLString, cmdParms);
                    object obj = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    // SQL NULL comes back as DBNull.Value and an empty result set as null. Both
                    // become null, so callers test one case.
                    if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                    {
                        return null;
                    }
                    else
                    {
                        return obj;
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet（结果在Tables[0]）
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            using (SQLiteConnection connection = OpenConnection())
            {
                DataSet ds = new DataSet();
                SQLiteDataAdapter command = new SQLiteDataAdapter(SQLString, connection);
                // Fill uses the connection OpenConnection already opened and leaves it open for
                // the using block to close. The single result table is named ds.
                command.Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 执行带参数的查询语句，返回DataSet（结果在Tables[0]）
        /// </summary>
        public static DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = OpenConnection())
            {
                SQLiteCommand cmd = new SQLiteCommand();
                PrepareCommand(cmd, connection, SQLString, cmdParms);
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    da.Fill(ds, "ds");
                    cmd.Parameters.Clear();
                    return ds;
                }
            }
        }

        /// <summary>
        /// Points cmd at the open connection and adds each parameter from cmdParms in order; a null
        /// array adds none.
        /// </summary>
        private static void PrepareCommand(SQLiteCommand cmd, SQLiteConnection conn, string cmdText, SQLiteParameter[] cmdParms)
        {
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (SQLiteParameter parameter in cmdParms)
                {
                    // Input and InputOutput parameters whose Value is null get DBNull.Value, so
                    // they bind as SQL NULL. Output and return-value parameters are left as they
                    // are. This changes the caller's own parameter objects.
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) &&
                        (parameter.Value == null))
                    {
                        parameter.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(parameter);
                }
            }
        }

        #endregion

        #region 数据库

        /// <summary>
        /// 打开一个连接；本进程第一次打开时，新建的（没有表的）数据库先执行建表脚本
        /// </summary>
        private static SQLiteConnection OpenConnection()
        {
            SQLiteConnection connection = new SQLiteConnection(connectionString);
            connection.Open();
            // Checked outside the lock so later opens skip locking, and again inside it so that
            // two threads arriving together run the check once.
            if (!m_DataBaseChecked)
            {
                lock (m_SynLock)
                {
                    if (!m_DataBaseChecked)
                    {
                        try
                        {
                            CreateDataBase(connection);
                        }
                        catch
                        {
                            // Closes the connection this call opened before rethrowing, because
                            // the caller never receives it; the flag stays false.
                            connection.Close();
                            throw;
                        }
                        m_DataBaseChecked = true;
                    }
                }
            }
            return connection;
        }

        /// <summary>
        /// 新数据库：执行建表脚本
        /// </summary>
        private static void CreateDataBase(SQLiteConnection connection)
        {
            // Any existing table counts as an initialized database, and the script is then
            // skipped.
            using (SQLiteCommand cmd = new SQLiteCommand("select count(1) from sqlite_master where type='table'", connection))
            {
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                {
                    return;
                }
            }
            // The script is read from the application base folder. A missing file makes
            // ReadAllText throw, and OpenConnection then closes the connection and rethrows.
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SchemaFileName));
            using (SQLiteTransaction trans = connection.BeginTransaction())
            {
                // The whole script runs as one command text inside one transaction. If a statement
                // fails, Commit is not reached and disposing the transaction rolls it back, so the
                // database is left without tables.
                using (SQLiteCommand cmd = new SQLiteCommand(script, connection, trans))
                {
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
            }
        }

        #endregion
    }
}
