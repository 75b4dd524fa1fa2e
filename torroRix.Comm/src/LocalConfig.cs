/*
 * Keeps the client's local settings as public fields, which XmlSerializer reads from and writes to
 * LocalConfig.xml in the application's startup folder. RunConfig hands out one shared instance,
 * loading it from that file on first use under a lock. When the file is missing, loading uses the
 * field defaults and writes them out; when reading fails, it also returns the defaults. Assigning
 * RunConfig only swaps the cached instance, so UpdateLocalParaObject must be called to save it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace torroRix.Comm
{
    public class LocalConfig
    {
        /// <summary>
        /// Cached shared instance, null until RunConfig is first read or set.
        /// </summary>
        private static LocalConfig g_RunConfig = null;

        private static object synObjectLock = new object();

        /// <summary>
        /// The initializers are the defaults. XmlSerializer builds the object first and then
        /// overwrites only the elements present in the file.
        /// </summary>
        public string UserName = "";
        public string Password = "";
        public string UseLanguage = "zh_cn";
        public string ClientTitle = "";


        public int LastOperateWinCount = 4;
        public bool isLoadPassword;
        public bool isShowMenuBar;
        public bool isShowToolBar;
        public bool isLockScreen = true;
        public int LockScreenTime = 600;

        public int VideoTemplateIntervalTime = 20;

        public bool LoopVideoTemplateFullScreen = true;

        public bool SysStartConnectAllCamera = true;
        public bool SysStartAutoRun;

        public int AlarmRecordTimeTotal = 60;

        public bool isAlarmSound = true;
        public string AlarmSoundPath = "";

        public string LoaclVideoPath = "";
        public string AlarmLocalVideoPath = "";
        public int AlarmVideoStoreDay = 30;
        public int AlarmMsgStoreDay = 30;
        public int VideoFileLeng = 1800;

        public string ImagePath = "";

        public string AlarmImagePath = "";

        public string DownLoadPath = "";


        public string IdPrefix = "YOUR_ID_PREFIX";

        public string VersionUrl = "http://www.camera-updates.example/pc/index.html";

        public bool isRunLastOperate = true;

        public bool isAutoLanguage = true;

        public bool isWriteLog = true;


        public static LocalConfig RunConfig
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
            set
            {
                lock (synObjectLock)
                {
                    if (g_RunConfig == null)
                    {
                        g_RunConfig = GetLocalParaByXmlFile();
                    }
                    // The value replaces the cache as is; assigning null makes the next read
                    // reload from the file.
                    g_RunConfig = value;
                }
            }
        }

        public static LocalConfig GetLocalParaByXmlFile()
        {
            return GetLocalParaByXmlFile(GetLocalParaXmlFile());
        }

        /// <summary>
        /// 取得LocalConfig.xml的路径
        /// </summary>
        /// <returns>LocalConfig.xml的路径</returns>
        public static string GetLocalParaXmlFile()
        {
            // Application.StartupPath is the folder of the running executable.
            return Application.StartupPath+"\\LocalConfig.xml";
        }

        public static LocalConfig GetLocalParaByXmlFile(string filename)
        {
            // This object is returned with its defaults when the file is missing or any step
            // throws.
            LocalConfig m_localPara = new LocalConfig();
            FileStream fs = null;
            try
            {
                if (File.Exists(filename))
                {
                    fs = new FileStream(filename, FileMode.Open);
                    XmlSerializer xmlSzrLocalPara = new XmlSerializer(typeof(LocalConfig));
                    // A malformed file throws here before the assignment, so the error is logged
                    // and the defaults are returned.
                    m_localPara = ((LocalConfig)xmlSzrLocalPara.Deserialize(fs));
                    fs.Close();
                    fs.Dispose();
                }
                else
                {
                    // Writes the defaults so the next start finds a file; a write failure is
                    // logged inside that call.
                    UpdateLocalParaObject(m_localPara);
                }
            }
            catch (Exception e)
            {
                LogManager.WriteErrorLog("Create xml file error!" + e.ToString());
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }
            }

            return m_localPara;


        }

        /// <summary>
        /// Writes pObjects to the startup-folder path, whatever path it was loaded from. It returns
        /// true on success, or false after logging an error.
        /// </summary>
        public static bool UpdateLocalParaObject(LocalConfig pObjects)
        {
            TextWriter tw = null;
            try
            {
                XmlSerializer xmlSzrLocalPara = new XmlSerializer(typeof(LocalConfig));
                // StreamWriter creates the file or overwrites an existing one.
                tw = new StreamWriter(GetLocalParaXmlFile());
                xmlSzrLocalPara.Serialize(tw, pObjects);
                tw.Close();
                tw.Dispose();
            }
            catch (Exception e)
            {
                LogManager.WriteErrorLog("Update xml file error!" + e.ToString());
                return false;
            }
            finally
            {
                if (tw != null)
                {
                    tw.Dispose();
                }
            }

            return true;
        }
    }
}
