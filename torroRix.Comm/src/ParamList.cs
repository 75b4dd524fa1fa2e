/*
 * Loads and saves the client's local settings as XmlSerializer XML in ParamList.xml in the startup
 * folder. RunConfig loads one shared instance on first use under a lock. GetLocalParaByXmlFile
 * reads the file, or writes a default one when it is missing, and UpdateLocalParaObject writes an
 * object back. The settings hold the selected DVS host id and a download queue.
 */
using System;
using System.Collections.Generic;
using torroRix.Comm.Model.Video;
using System.Xml.Serialization;

namespace torroRix.Comm
{
    public class ParamList
    {
        #region 公共方法
        private static ParamList g_RunConfig = null;
        private static object synObjectLock = new object();
        /// <summary>
        /// The lock only guards the first load; the returned object is shared and its fields are
        /// changed without locking.
        /// </summary>
        public static ParamList RunConfig
        {
            get
            {
                lock (synObjectLock)
                {
                    if (g_RunConfig == null)
                    {
                        g_RunConfig = GetLocalParaByXmlFile();
                    }
                }
                return g_RunConfig;
            }
            // If nothing was loaded yet, the file is read (and created if missing) before the
            // assigned value replaces it; the new value stays in memory until
            // UpdateLocalParaObject saves it.
            set
            {
                lock (synObjectLock)
                {
                    if (g_RunConfig == null)
                    {
                        g_RunConfig = GetLocalParaByXmlFile();
                    }
                    g_RunConfig = value;
                }
            }
        }
        /// <summary>
        /// 得到本地配置参数
        /// </summary>
        public static ParamList GetLocalParaByXmlFile()
        {
            return GetLocalParaByXmlFile(GetLocalParaXmlFile());
        }
        /// <summary>
        /// 得到本地配置参数文件
        /// </summary>
        public static string GetLocalParaXmlFile()
        {
            // The file sits directly in the startup folder, so unlike the language file no
            // directory has to be created.
            return System.Windows.Forms.Application.StartupPath + @"\ParamList.xml";
        }
        /// <summary>
        /// 得到本地配置参数
        /// </summary>
        public static ParamList GetLocalParaByXmlFile(string filename)
        {
            // This default object is returned when the file is missing or reading it throws.
            ParamList Config = new ParamList();
            System.IO.FileStream file = null;
            try
            {
                if (System.IO.File.Exists(filename))
                {
                    file = new System.IO.FileStream(filename, System.IO.FileMode.Open);
                    System.Xml.Serialization.XmlSerializer serializer = new XmlSerializer(typeof(ParamList));
                    Config = (ParamList)serializer.Deserialize(file);
                    file.Close();
                    file.Dispose();
                }
                else
                {
                    // On a first run, writes the defaults (empty host id, empty download list) so
                    // the file exists.
                    UpdateLocalParaObject(Config);
                }
            }
            catch (Exception ex)
            {
                // A malformed file is logged and the defaults are returned; the next save then
                // overwrites the file.
                LogManager.WriteErrorLog("Create xml file error!" + ex.ToString());
            }
            finally
            {
                if (file != null)
                {
                    file.Dispose();
                }
            }
            return Config;
        }

        /// <summary>
        /// 更新本地配置参数对象的值
        /// </summary>
        /// <param name="pObjects">要保存的数据对象</param>
        public static bool UpdateLocalParaObject(ParamList pObjects)
        {
            System.IO.TextWriter file = null;
            try
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(ParamList));
                file = new System.IO.StreamWriter(GetLocalParaXmlFile());
                serializer.Serialize(file, pObjects);
                file.Close();
                file.Dispose();
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog("Update xml file error!" + ex.ToString());
                // Returns false on a failed write, so callers can tell whether the settings
                // reached disk.
                return false;
            }
            finally
            {
                if (file != null)
                {
                    file.Dispose();
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Starts empty, so no camera is selected until a host id is assigned.
        /// </summary>
        public string SelectCameraHostId = "";//当前被选择的DVS编码器HostId

        /// <summary>
        /// Saved with the rest of the settings, so VideoReplayModel has to be serializable by
        /// XmlSerializer for saves to succeed.
        /// </summary>
        public List<VideoReplayModel> DownloadList = new List<VideoReplayModel>();//下载处理队列
    }
}
