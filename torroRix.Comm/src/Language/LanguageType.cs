/*
 * Keeps the list of available UI languages in Language\LanguageType.xml under the startup folder
 * and reads and writes it with XmlSerializer. RunLanguageType loads one shared instance on first
 * use under a lock and seeds a Chinese and an English entry when the list is empty.
 * GetLanguageTypeByXmlFile reads the file, or writes an empty one when it is missing, and
 * UpdateLanguageTypeObject writes an object back.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torroRix.Comm.Language
{
    /// <summary>
    /// 当前选择语言类型数据
    /// </summary>
    [Serializable]
    public class LanguageType
    {
        #region 公共方法
        private static LanguageType g_LanguageType = null;
        private static object synObjectLock = new object();
        /// <summary>
        /// The getter loads and seeds only on first access; later reads return the cached object
        /// without touching the file.
        /// </summary>
        public static LanguageType RunLanguageType
        {
            get
            {
                lock (synObjectLock)
                {
                    if (g_LanguageType == null)
                    {
                        g_LanguageType = GetLanguageTypeByXmlFile();
                        InitLanguageTypeData();
                    }
                }
                return g_LanguageType;
            }
            // Even when a value is assigned, the file is read (and possibly seeded and rewritten)
            // first if nothing was loaded yet, and the assigned value is then kept only in memory,
            // not saved.
            set
            {
                lock (synObjectLock)
                {
                    if (g_LanguageType == null)
                    {
                        g_LanguageType = GetLanguageTypeByXmlFile();
                        InitLanguageTypeData();
                    }
                    g_LanguageType = value;
                }
            }
        }

        /// <summary>
        /// Seeds only when the list exists and is empty. On a first run with no file, the loader
        /// writes an empty list and returns a count of 0, so this adds zh_cn and en_us and rewrites
        /// the file with those two entries.
        /// </summary>
        private static void InitLanguageTypeData()
        {
            if ((g_LanguageType != null) && (g_LanguageType.LanguageTypeDataList != null) && (g_LanguageType.LanguageTypeDataList.Count == 0))
            {
                LanguageTypeData LanguageData = new LanguageTypeData();
                LanguageData.SimpleName = "zh_cn";
                LanguageData.Name = "中文";
                // The path is relative, so it is resolved against the current directory unless
                // callers prefix the startup path.
                LanguageData.LanguageFilePath = @"Language\zh_cn\Language.xml";
                g_LanguageType.LanguageTypeDataList.Add(LanguageData);

                LanguageData = new LanguageTypeData();
                LanguageData.SimpleName = "en_us";
                LanguageData.Name = "English";
                LanguageData.LanguageFilePath = @"Language\en_us\Language.xml";
                g_LanguageType.LanguageTypeDataList.Add(LanguageData);

                UpdateLanguageTypeObject(g_LanguageType);
            }
        }
        /// <summary>
        /// 得到当前选择的语言类型数据
        /// </summary>
        public static LanguageType GetLanguageTypeByXmlFile()
        {
            return GetLanguageTypeByXmlFile(GetLanguageTypeXmlFile());
        }
        /// <summary>
        /// 得到当前选择的语言类型数据文件
        /// </summary>
        public static string GetLanguageTypeXmlFile()
        {
            string DictPath = System.Windows.Forms.Application.StartupPath + @"\Language";
            // Creates the Language folder so the later StreamWriter does not fail on a missing
            // directory.
            if (!System.IO.Directory.Exists(DictPath))
            {
                System.IO.Directory.CreateDirectory(DictPath);
            }
            return DictPath + @"\LanguageType.xml";
        }
        /// <summary>
        /// 得到当前选择的语言类型数据
        /// </summary>
        public static LanguageType GetLanguageTypeByXmlFile(string filename)
        {
            // This empty object is what is returned when the file is missing or reading it throws.
            LanguageType LanguageDict = new LanguageType();
            System.IO.FileStream file = null;
            try
            {
                if (System.IO.File.Exists(filename))
                {
                    file = new System.IO.FileStream(filename, System.IO.FileMode.Open);
                    System.Xml.Serialization.XmlSerializer serializer = new XmlSerializer(typeof(LanguageType));
                    LanguageDict = (LanguageType)serializer.Deserialize(file);
                    file.Close();
                    file.Dispose();
                }
                else
                {
                    // When there is no file yet, writes the empty object so the file exists for
                    // later edits.
                    UpdateLanguageTypeObject(LanguageDict);
                }
            }
            catch (Exception ex)
            {
                // A malformed file leaves LanguageDict as the new empty object, which the caller
                // then treats as an empty list and seeds.
                LogManager.WriteErrorLog("Create xml file error!" + ex.ToString());
            }
            finally
            {
                if (file != null)
                {
                    // Runs on the error path too; a second Dispose after a successful read has no
                    // effect.
                    file.Dispose();
                }
            }
            return LanguageDict;
        }

        /// <summary>
        /// 更新当前选择的语言类型数据
        /// </summary>
        /// <param name="pObjects">要保存的数据对象</param>
        public static bool UpdateLanguageTypeObject(LanguageType pObjects)
        {
            System.IO.TextWriter file = null;
            try
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(LanguageType));
                // StreamWriter(path) overwrites any existing file rather than appending.
                file = new System.IO.StreamWriter(GetLanguageTypeXmlFile());
                serializer.Serialize(file, pObjects);
                file.Close();
                file.Dispose();
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog("Update xml file error!" + ex.ToString());
            }
            finally
            {
                if (file != null)
                {
                    file.Dispose();
                }
            }
            // Returns true in every case; a failed write is visible only in the error log.
            return true;
        }
        #endregion

        /// <summary>
        /// Serialized as the single element of the XML file; an instance field, unlike the static
        /// cache above.
        /// </summary>
        public List<LanguageTypeData> LanguageTypeDataList = new List<LanguageTypeData>();
    }

    /// <summary>
    /// 语言类型数据
    /// </summary>
    [Serializable]
    public class LanguageTypeData
    {
        /// <summary>
        /// A new entry reads as zh_cn and 中文 until it is set, but its file path starts empty.
        /// </summary>
        private string _simpleName = "zh_cn";
        /// <summary>
        /// 简称
        /// </summary>
        public string SimpleName
        {
            get { return _simpleName; }
            set { _simpleName = value; }
        }
        private string _name = "中文";
        /// <summary>
        /// 全称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _languageFilePath = "";
        /// <summary>
        /// 语言类型数据
        /// </summary>
        public string LanguageFilePath
        {
            get { return _languageFilePath; }
            set { _languageFilePath = value; }
        }

        /// <summary>
        /// Returns the full name, so the object displays as its language name rather than its type
        /// name.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }
    }
}
