/*
 * Prepares process-wide startup state. InitLanguageData can pick a UI language from the installed
 * OS culture, save it to the local run configuration and load the default language dictionary into
 * LanguageHelper. InitDbData reads the video host records from the database and builds a
 * DvsModelEx for each host with empty channel lists, which it pushes into DeviceDataPool. It also
 * starts one GIEServerDateTime per web server address not yet in GIEServerDateTimeDataPool for
 * ZALTABEX001 hosts, plus one for local time. Both methods log and swallow any exception, so work
 * done before a failure stays in place.
 */
using System.Globalization;
using torroRix.Comm;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Data.BLL;
using torroRix.DataPools;
using System.Collections.Generic;
using torroRix.Data.Model;
using torroRix.ServerDateTime;
using System.Threading;

namespace torroRix.Main
{
    public static class App 
    {
        /// <summary>
        /// Holds the thread that shows the loading form; Program only creates and starts it while
        /// this is null, so a second pass through that code does not spawn another loading thread.
        /// </summary>
        public static Thread StartLoadingThread;

        public static bool isLogin;
        /// <summary>
        /// With automatic language off, the stored UseLanguage is left as it is and only the
        /// LanguageHelper fields are set; with it on, the detected name overwrites UseLanguage and
        /// is saved before those fields are set.
        /// </summary>
        public static void InitLanguageData()
        {
            try
            {
                if (LocalConfig.RunConfig.isAutoLanguage)
                {
                    // Culture names use a hyphen and are lower-cased here, e.g. "zh-TW" becomes
                    // "zh-tw" and maps to "zh_cn"; "es-MX" becomes "es-mx" and maps to "Spanish".
                    // Unlisted names fall to the default "en_us".
                    var autoSystemLanguage = CultureInfo.InstalledUICulture.Name.ToLower();
                    var useLanguage = "";
                    switch (autoSystemLanguage)
                    {
                        case "zh-cn":
                        case "zh-hk":
                        case "zh-tw":
                            useLanguage = "zh_cn";
                            break;
                        case "en":
                        case "en-us":
                            useLanguage = "en_us";
                            break;
                        case "es":
                        case "es-bo":
                        case "es-ar":
                        case "es-cl":
                        case "es-co":
                        case "es-cr":
                        case "es-do":
                        case "es-ec":
                        case "es-es":
                        case "es-es-euro":
                        case "es-gt":
                        case "es-hn":
                        case "es-mx":
                        case "es-ni":
                        case "es-pa":
                        case "es-pe":
                        case "es-pr":
                        case "es-py":
                        case "es-sv":
                        case "es-uy":
                        case "es-ve":
                            useLanguage = "Spanish";
                            break;
                        case "":
                        case "ko":
                        case "ko-kr":
                            useLanguage = "Korean";
                            break;
                        case "nl":
                        case "nl-be":
                        case "nl-be-euro":
                        case "nl-nl":
                        case "nl-nl-euro":
                            useLanguage = "Dutch";
                            break;
                        default:
                            useLanguage = "en_us";
                            break;
                    }
                    LocalConfig.RunConfig.UseLanguage = useLanguage;
                    LocalConfig.UpdateLocalParaObject(LocalConfig.RunConfig);
                }
                LanguageHelper.g_LanguageType = LanguageType.RunLanguageType;
                LanguageHelper.g_DefaultLanguageDict = LanguageDict.GetDefaultLanguageDictByXmlFile();
            }
            catch (System.Exception ex)
            {
                // Any exception, including one from the dictionary load, is only logged, so
                // LanguageHelper fields not yet reached keep their previous values.
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        public static void InitDbData()
        {
            try
            {
                var bll = new Data.BLL.Tbl_VideoHost();
                var garrabexBll = new Data.BLL.Tbl_GieServerInfo();
                // A null result skips the host loop entirely, but the local time entry below is
                // still set up.
                List<Data.Model.Tbl_VideoHost> list = bll.GetModelList("");
                if (list != null)
                {
                    foreach (var model in list)
                    {
                        var oModel = new CameraStatus();
                        oModel.cameraId = model.HostId;
                        oModel.status = Comm.Enums.DevTreeImageType.LOGOUT;
                        // Channel lists are created empty here rather than left null.
                        var dvsModel = new DvsModelEx();
                        dvsModel.oDvsModel = new DvsModel();
                        dvsModel.OutputChannelList = new List<DvsOutputChannel>();
                        dvsModel.InputChannelList = new List<DvsInputChannel>();
                        dvsModel.VideoChannelList = new List<DvsVideoChannel>();
                        dvsModel.oDvsModel.HostId = model.HostId;
                        dvsModel.oDvsModel.IpAddress = model.IPAddress;
                        dvsModel.oDvsModel.Port = model.Port;
                        dvsModel.oDvsModel.Uid = Util.GetUserName(model.DeviceModel,model.UserName);
                        dvsModel.oDvsModel.Pwd = model.Password;
                        dvsModel.oDvsModel.Name = model.Name;
                        dvsModel.oDvsModel.UserDeviceType = model.DeviceModel;
                        // Web server address and port come from the linked server-info record;
                        // when no record is found they keep whatever defaults DvsModelEx has.
                        var garrabexModel = garrabexBll.GetModel(model.GieServerInfoId);
                        if (garrabexModel != null)
                        {
                            dvsModel.WebServerAddress = garrabexModel.WebServerAddress;
                            dvsModel.WebServerPort = garrabexModel.WebServerPort;
                        }
                        // MaxDownloadCount is assigned after this call, so the model is handed to
                        // the pool before that field is set.
                        DeviceDataPool.Update(dvsModel);
                        // Only "ZALTABEX001" devices get a download limit of 100 and server time sync.
                        if (model.DeviceModel == "ZALTABEX001")
                        {
                            //默认100
                            dvsModel.MaxDownloadCount = 100;
                            var uModel = Util.DvsModelEx2UserInfoModel(dvsModel,null);
                            // Keyed by web server address: if two ZALTABEX001 hosts share one
                            // server, only the first creates and starts a time object, and it
                            // keeps that first host's user info.
                            if (!GIEServerDateTimeDataPool.Exist(uModel.WebServerAddress))
                            {
                                var garrabexDateTime = new GIEServerDateTime();
                                garrabexDateTime.WebServerAddress = uModel.WebServerAddress;
                                garrabexDateTime.OUserInfoModel = uModel;
                                GIEServerDateTimeDataPool.Store(garrabexDateTime);
                                garrabexDateTime.Start();
                            }
                        }
                    }
                }
                //初始化本地时间
                if (!GIEServerDateTimeDataPool.Exist("Local"))
                {
                    // Runs whether or not any hosts were loaded; the Exist check means calling
                    // InitDbData again does not start a second local clock.
                    var localGarrabexDateTime = new GIEServerDateTime();
                    localGarrabexDateTime.WebServerAddress = "Local";
                    localGarrabexDateTime.IsLocalDateTime = true;
                    GIEServerDateTimeDataPool.Store(localGarrabexDateTime);
                    localGarrabexDateTime.Start();
                }
            }
            catch (System.Exception ex)
            {
                // An exception stops the loop at the current host; hosts already pushed to
                // DeviceDataPool and time objects already started remain.
                LogManager.WriteErrorLog(ex.Message);
            }
        }

    }
}
