using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Configuration;

namespace torroRix.Data.DBUtility
{
    /// <summary>
    /// 主要定义数据库的一数配置和数据库操作者类型
    /// </summary>
    public class DataBaseSource
    {

        public string Server = "127.0.0.1";
        public string Uid = "sa";
        public string Pwd = "password";
        public string DataBase = "BPS_db";
        public string DALType = "BPS.Data.SQLServerDAL";

        public string GetConnectionString()
        {
            string strConn = "";
            // An unrecognised DALType leaves strConn empty unless DataBase is also empty.
            switch (DALType)
            {
                case "BPS.Data.OleDbDAL":
                    // For the Jet provider DataBase holds the file path of the database, and
                    // Server, Uid and Pwd are ignored.
                    strConn = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False", DataBase);
                    break;
                case "BPS.Data.SQLServerDAL":
                    strConn = string.Format("server={0};database={1};uid={2};pwd={3}", Server, DataBase, Uid, Pwd);
                    break;
                case "BPS.Data.OracleDAL":
                    strConn = string.Format("server={0};database={1};uid={2};pwd={3}", Server, DataBase, Uid, Pwd);
                    break;
            }
            // An empty DataBase overrides every DALType branch, so the connection string then
            // comes only from the ConnectionString app setting, which may be null if that key is
            // absent.
            if (DataBase == "")
            {
                strConn = ConfigurationManager.AppSettings["ConnectionString"];
            }
            return strConn;
        }

        public static string GetLocalParaXmlFile()
        {
            // The path depends on the current directory at call time, not the executable's folder.
            return Directory.GetCurrentDirectory() + @"\DataBaseSource.xml";
        }

        /// <summary>
        /// Any read or parse failure is rethrown wrapped, so callers never get a partly filled
        /// object silently.
        /// </summary>
        public static DataBaseSource GetLocalParaByXmlFile(string filename)
        {
            DataBaseSource obj = new DataBaseSource();
            try
            {
                if (File.Exists(filename))
                {
                    FileStream rs = new FileStream(filename, FileMode.Open);
                    XmlSerializer ser = new XmlSerializer(typeof(DataBaseSource));
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // DTDs are refused and no resolver is set, so the file cannot pull in external
                    // entities.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    XmlReader reader = XmlReader.Create(rs, settings);
                    obj = ((DataBaseSource)(ser.Deserialize(reader)));
                    reader.Close();
                    rs.Close();
                }
                else
                {
                    // A missing file is created with the default field values, and those defaults
                    // are returned.
                    UpdateLocalParaObject(obj);
                }
            }
            catch (Exception ex)
            {
                throw (new Exception("创建xml文件失败!", ex));
            }
            return obj;
        }

        public static DataBaseSource GetLocalParaByXmlFile()
        {
            return GetLocalParaByXmlFile(GetLocalParaXmlFile());
        }

        public static bool UpdateLocalParaObject(DataBaseSource pObjects)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(DataBaseSource));
                TextWriter w = new StreamWriter(GetLocalParaXmlFile());
                s.Serialize(w, pObjects);
                w.Close();
            }
            catch (Exception ex)
            {
                throw (new Exception("更新xml失败!", ex));
            }
            return true;
        }
    }
}
