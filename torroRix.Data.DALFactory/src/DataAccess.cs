/*
 * Builds the data-access object for each table or feature by reflection, so callers work only with
 * interfaces and the implementing assembly is chosen by the "DAL" app setting. Every Create method
 * follows the same path: it joins the setting with a class name, passes both to CreateObject, and
 * casts the result to its interface. CreateObject first asks DataCache for an instance under that
 * full class name. Only on a miss does it load the assembly, create the instance and store it.
 * Later calls therefore get the stored instance from the process-wide cache, not a new one.
 */
using torroRix.Data.IDAL;
using System.Reflection;
using System.Configuration;
namespace torroRix.Data.DALFactory
{
    /// <summary>
    /// Abstract Factory:Used to create concrete factories and concrete products, avoid direct instantiation of concrete objects
    /// </summary>
    public sealed class DataAccess
    {
        //Provides a static read-only object for creating the configuration information of the factory,assignment the value from "web.config" file
        private static readonly string AssemblyPath = ConfigurationManager.AppSettings["DAL"];
        /// <summary>
        /// Create and return a data access object
        /// Cache with approach of singleton
        /// </summary>
        /// <param name="AssemblyPath">The name of the assembly to load</param>
        /// <param name="ClassNamespace">The full name of the class to create</param>
        /// <returns>Return an object</returns>
        public static object CreateObject(string AssemblyPath,string ClassNamespace)
        { 
            // The key is only the full class name, not the assembly, so two assembly paths that
            // produce the same class name share one entry. Here the parameter AssemblyPath hides
            // the static field of the same name.
            object objType = DataCache.GetCache(ClassNamespace);
            // A stored instance is returned as is; the lines below run only when nothing is held
            // under this key.
            if (objType == null)
            {
                // Any exception from loading, creating or caching is swallowed, and objType keeps
                // whatever value it had when the exception was thrown.
                try
                { 
                    // Assembly.Load takes an assembly name, not a file path. CreateInstance
                    // matches the type name case-sensitively and returns null when no such type
                    // exists. If Load throws (for example on a null name), objType stays null.
                    objType = Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace); 
                     // MemoryCache rejects a null value with ArgumentNullException, so a type that
                     // was not found is never cached and is looked up again on the next call. A
                     // created instance is stored with no expiry and is dropped only under memory
                     // pressure or when the process ends.
                     DataCache.SetCache(ClassNamespace, objType);
                }
                catch
                { }
            }
            // The result is null when the load failed or no type matched, so callers see null
            // rather than an exception.
            return objType;
        }
        #region simple factory and singleton mode
        //Create and return data access objects,Cache with approach of singleton
        public static ITbl_GroupData CreateTbl_GroupData()
        {
            // The setting serves as both the assembly name and the namespace prefix. With DAL set
            // to Foo.Dal, this loads assembly Foo.Dal and creates Foo.Dal.Tbl_GroupData. If the
            // setting is missing, the key becomes ".Tbl_GroupData", the cache misses,
            // Assembly.Load(null) throws inside the try block, and the method returns null.
            string ClassNamespace = AssemblyPath + ".Tbl_GroupData";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Casting null to an interface gives null. An object that does not implement
            // ITbl_GroupData throws InvalidCastException here, outside CreateObject's catch.
            return (ITbl_GroupData)objType;
        }
        public static ITbl_DeviceModel CreateTbl_DeviceModel()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_DeviceModel";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_DeviceModel)objType;
        }

        /// <summary>
        /// Each Create method below repeats the pattern above and differs only in the class-name
        /// suffix and the interface it casts to.
        /// </summary>
        public static ITbl_Group CreateTbl_Group()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_Group";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_Group)objType;
        }


        public static ITbl_Instruct CreateTbl_Instruct()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_Instruct";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_Instruct)objType;
        }

        public static ITbl_Layout CreateTbl_Layout()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_Layout";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_Layout)objType;
        }

        public static ITbl_LayoutData CreateTbl_LayoutData()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_LayoutData";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_LayoutData)objType;
        }

        public static ITbl_Log CreateTbl_Log()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_Log";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_Log)objType;
        }

        public static ITbl_MenuBar CreateTbl_MenuBar()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_MenuBar";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_MenuBar)objType;
        }

        /// <summary>
        /// The result is the same cached instance on every call, so any state it keeps is shared by
        /// all callers in the process.
        /// </summary>
        public static ITbl_Module CreateTbl_Module()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_Module";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_Module)objType;
        }

        public static ITbl_UITemplate CreateTbl_UITemplate()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_UITemplate";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_UITemplate)objType;
        }

        public static ITbl_UITemplateData CreateTbl_UITemplateData()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_UITemplateData";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_UITemplateData)objType;
        }

        public static ITbl_VendorInfo CreateTbl_VendorInfo()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_VendorInfo";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_VendorInfo)objType;
        }

        public static ITbl_VideoHost CreateTbl_VideoHost()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_VideoHost";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_VideoHost)objType;
        }

        public static ITbl_VideoTemplate CreateTbl_VideoTemplate()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_VideoTemplate";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_VideoTemplate)objType;
        }

        public static ITbl_VideoTemplateData CreateTbl_VideoTemplateData()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_VideoTemplateData";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_VideoTemplateData)objType;
        }
        public static ITbl_languageDict CreateTbl_languageDict()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_languageDict";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_languageDict)objType;
        }
        public static ITbl_languageType CreateTbl_languageType()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_languageType";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_languageType)objType;
        }
        /// <summary>
        /// The suffix is lower-case "tbl_", and since CreateInstance matches case-sensitively, it
        /// must match the implementing class exactly.
        /// </summary>
        public static Itbl_ToolBar Createtbl_ToolBar()
        {
            string ClassNamespace = AssemblyPath + ".tbl_ToolBar";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (Itbl_ToolBar)objType;
        }
        /// <summary>
        /// The upper-case suffix "TBL_PU_OEM_MODE" is used character for character in the type
        /// lookup, so it must match the implementing class's spelling.
        /// </summary>
        public static ITBL_PU_OEM_MODE CreateTBL_PU_OEM_MODE()
        {
            string ClassNamespace = AssemblyPath + ".TBL_PU_OEM_MODE";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITBL_PU_OEM_MODE)objType;
        }
        public static ITBL_PU_SCHEME_PARA CreateTBL_PU_SCHEME_PARA()
        {
            string ClassNamespace = AssemblyPath + ".TBL_PU_SCHEME_PARA";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITBL_PU_SCHEME_PARA)objType;
        }
        public static ITBL_PU_SUPPLIER_MODEL CreateTBL_PU_SUPPLIER_MODEL()
        {
            string ClassNamespace = AssemblyPath + ".TBL_PU_SUPPLIER_MODEL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITBL_PU_SUPPLIER_MODEL)objType;
        }
        public static ITBL_PU_VENDOR CreateTBL_PU_VENDOR()
        {
            string ClassNamespace = AssemblyPath + ".TBL_PU_VENDOR";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITBL_PU_VENDOR)objType;
        }
        public static ITbl_Answer CreateTbl_Answer()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_Answer";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_Answer)objType;
        }
        public static ITbl_Question CreateTbl_Question()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_Question";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_Question)objType;
        }
        public static ITbl_Parameter CreateTbl_Parameter()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_Parameter";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_Parameter)objType;
        }
        /// <summary>
        /// If the configured assembly has no Tbl_DownloadTask class, this returns null on every
        /// call, because the null result is never cached.
        /// </summary>
        public static ITbl_DownloadTask CreateTbl_DownloadTask()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_DownloadTask";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_DownloadTask)objType;
        }
        public static ITbl_GieServerInfo CreateTbl_GieServerInfo()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_GieServerInfo";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_GieServerInfo)objType;
        }
        /// <summary>
        /// Same pattern as the others; the brace on the signature line does not change behavior.
        /// </summary>
        public static ITbl_RecordStrategy CreateTbl_RecordStrategy() {
            string ClassNamespace = AssemblyPath + ".Tbl_RecordStrategy";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_RecordStrategy)objType;
        }

        public static ITbl_AlarmList CreateTbl_AlarmList()
        {
            string ClassNamespace = AssemblyPath + ".Tbl_AlarmList";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (ITbl_AlarmList)objType;
        }

        /// <summary>
        /// The suffix is lower-case "tbl_User", and it must match the class name exactly as written
        /// for the type lookup to find it.
        /// </summary>
        public static Itbl_User Createtbl_User()
        {
            string ClassNamespace = AssemblyPath + ".tbl_User";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (Itbl_User)objType;
        }
        public static ITbl_LastOperate CreateTbl_LastOperate()
        {
        string ClassNamespace = AssemblyPath + ".Tbl_LastOperate";
        object objType = CreateObject(AssemblyPath, ClassNamespace);
        return (ITbl_LastOperate)objType;
        }
        /// <summary>
        /// The class is looked up as VideoReplayModel under the configured prefix, with no "Tbl_"
        /// in front.
        /// </summary>
        public static IVideoReplayModel CreateVideoReplayModel()
        {
            string ClassNamespace = AssemblyPath + ".VideoReplayModel";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IVideoReplayModel)objType;
        }
        /// <summary>
        /// Unlike the table accessors, this resolves a class named PTZControl under the same DAL
        /// prefix, and the instance is cached the same way.
        /// </summary>
        public static IPTZControl CreatePTZControl()
        {
            // The cache key here is the prefix plus ".PTZControl", so a cached PTZControl instance
            // is shared across the process like every other instance this factory creates.
            string ClassNamespace = AssemblyPath + ".PTZControl";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IPTZControl)objType;
        }

        #endregion
    }
}
