/*
 * Wraps a web service's /api endpoints as static calls that each join WebServerAddress with a
 * fixed path, build a query string from the arguments, and pass both to HttpGet. HttpGet sends a
 * GET and returns the response body as text. Any exception is logged through LogManager and yields
 * an empty string, so "" also stands for failure. The enums give the integer codes sent as
 * permissionid and type, and GetWebLanguageType maps the configured language to the lang value. No
 * state is kept between calls, so the caller supplies sessionKey to each request that needs it.
 */
using System;
using System.Text;
using System.IO;
using System.Net;

namespace torroRix.Comm.GARRABEXWebService
{
    public class ZALTABEXWebService
    {
      

      

        /// <summary>
        /// Cast to int for permissionid in GetRecordValidTimeList. The last two members are
        /// aliases, so 下载录像 sends 2 and RECORD_PERMISSION sends 3.
        /// </summary>
        public enum PermissionType
        {
            RealVideo = 1,//实时监控
            RecordDownload = 2,//下载录像回放
            RecordPlay = 3,//录像回放权限
            下载录像 = RecordDownload,
            RECORD_PERMISSION = RecordPlay
        }
      

        /// <summary>
        /// Codes 1 and 2. 时间策略 equals RunTime and PLAT_TIME equals RecordTime, so each pair
        /// compares equal and casts to the same number.
        /// </summary>
        public enum TimeType
        {
            RunTime = 1,//执行时间
            RecordTime = 2,//录制时间
            时间策略 = RunTime,
            PLAT_TIME = RecordTime
        }

      

        /// <summary>
        /// Cast to int for GetServerTime's type parameter. GIEServer aliases WebService, so both
        /// send type=1, while Oracle sends type=2.
        /// </summary>
        public enum ServerType
        {
            WebService = 1,
            Oracle = 2,
            GIEServer = WebService
        }

        #region 公用方法
        /// <summary>
        /// Returns the whole response body, or "" when anything throws; the exception message goes
        /// to the log and is not rethrown.
        /// </summary>
        public static string HttpGet(string Url, string postDataStr)
        {
            string result = "";

            try
            {
                // The "?" is left out only when postDataStr is exactly "": Url "host/api/getTime"
                // with "lang=zh_CN" gives "host/api/getTime?lang=zh_CN". Values are joined as
                // given, with no encoding.
                string strFullUrl = Url + (postDataStr == "" ? "" : "?") + postDataStr;
                if (!strFullUrl.Contains("http"))
                {
                    strFullUrl = "http://" + strFullUrl;
                }
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strFullUrl);

                request.Method = "GET";
                request.ContentType = "text/html;charset=UTF-8";
                // HttpWebRequest throws WebException for error status codes as well as for network
                // failures, so both reach the catch below.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream myResponseStream = response.GetResponseStream();
                // The body is decoded as UTF-8 whatever charset the response declares.
                StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.GetEncoding("utf-8"));
                result = myStreamReader.ReadToEnd();
                myStreamReader.Close();
                myResponseStream.Close();

            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Queries /api/random with username and lang and returns the raw reply, or "" on failure.
        /// </summary>
        public static string Random(string WebServerAddress, int Port, string UserName, string LanguageType)
        {
            string result = "";

            try
            {
                string URl = WebServerAddress   + "/api/random";
                string postDataStr = "username=" +  UserName + "&lang=" + LanguageType;
                result = HttpGet(URl, postDataStr);

            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }

            return result;
        }

        /// <summary>
        ///  登陆
        /// </summary>
        /// <param name="WebServerAddress"></param>
        /// <param name="Port"></param>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public static string Login(string WebServerAddress, int Port, string UserName,string Authkey,string LanguageType)
        {
            string result = "";

            try
            {
                string URl = WebServerAddress + "/api/login";
                // The authkey goes into the query string exactly as passed.
                string postDataStr = "username=" + UserName + "&authkey=" + Authkey + "&lang=" + LanguageType;
                result = HttpGet(URl, postDataStr);

            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// 注销
        /// </summary>
        /// <param name="WebServerAddress"></param>
        /// <param name="Port"></param>
        /// <param name="SessionKey"></param>
        /// <returns></returns>
        public static string Logout(string WebServerAddress, int Port, string SessionKey, string LanguageType)
        {
            string result = "";

            try
            {
                string URl = WebServerAddress + "/api/logout";
                // Only sessionKey and lang are sent; the reply is returned unparsed.
                string postDataStr = "sessionKey=" + SessionKey + "&lang=" + LanguageType ;
                result = HttpGet(URl, postDataStr);

            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// 根据id获取镜头详情
        /// </summary>
        /// <param name="WebServerAddress"></param>
        /// <param name="Port"></param>
        /// <param name="SessionKey"></param>
        /// <param name="LensId">镜头ID</param>
        /// <returns></returns>
        public static string GetDeviceById(string WebServerAddress, int Port, string LanguageType, string SessionKey, string LensId)
        {
            string result = "";

            try
            {
                string URl = WebServerAddress + "/api/getDeviceById";
                // LensId selects the device; the reply comes back as raw text for the caller to
                // parse.
                string postDataStr = "lang=" + LanguageType + "&sessionKey=" + SessionKey + "&lensId=" + LensId;
                result = HttpGet(URl, postDataStr);

            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Permissionid arrives as a string here. A null value throws in ToString, which the catch
        /// logs before returning "".
        /// </summary>
        public static string CheckAuthPloy(string WebServerAddress, int Port, string LanguageType, string SessionKey, string LensId, string Permissionid)
        {
            string result = "";

            try
            {
                string URl = WebServerAddress + "/api/checkAuthPloy";
                string postDataStr = "lang=" + LanguageType + "&sessionKey=" + SessionKey + "&lensId=" + LensId + "&permissionid=" + Permissionid.ToString();
                result = HttpGet(URl, postDataStr);

            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }

            return result;
        }

        public static string GetAuthPloyTime(string WebServerAddress, int Port, string LanguageType, string SessionKey, string LensId, string Permissionid)
        {
            string result = "";

            try
            {
                // Sends the same four parameters as CheckAuthPloy, to /api/getAuthPloyTime
                // instead.
                string URl = WebServerAddress + "/api/getAuthPloyTime";
                string postDataStr = "lang=" + LanguageType + "&sessionKey=" + SessionKey + "&lensId=" + LensId + "&permissionid=" + Permissionid.ToString();
                result = HttpGet(URl, postDataStr);

            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// The comparison is case-sensitive: only UseLanguage "en_us" gives "en_US"; "en_US",
        /// "EN_US" or any other value gives "zh_CN".
        /// </summary>
        public static string GetWebLanguageType()
        {
            string result = "zh_CN";
            if (LocalConfig.RunConfig.UseLanguage == "en_us")
            {
                result = "en_US";
            }

            return result;
        }

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <param name="WebServerAddress"></param>
        /// <param name="Port"></param>
        /// <param name="LanguageType"></param>
        /// <param name="SessionKey"></param>
        /// <param name="type">时间服务器类型：service，oracle,源返回时间格式 yyyy-MM-dd     HH:mm:ss</param>
        /// <returns></returns>
        public static string GetServerTime(string WebServerAddress, int Port, string LanguageType, string SessionKey, ServerType type)
        {
            string URl = WebServerAddress + "/api/getTime";
            // No try/catch here, because HttpGet absorbs errors itself. ServerType.Oracle ends the
            // query with "&type=2".
            string postDataStr = "lang=" + LanguageType + "&sessionKey=" + SessionKey + "&type=" + (int)type;
            string result = HttpGet(URl, postDataStr);
            return result;
        }

        /// <summary>
        /// 查询镜头录像历史记录的时间列表
        /// </summary>
        /// <param name="sessionkey"></param>
        /// <param name="lensid"></param>
        /// <returns></returns>
        public static string GetRecordValidTimeList(string WebServerAddress, string LanguageType, string SessionKey, string LensId,ZALTABEXWebService.PermissionType PermissionType)
        {
            string URl = WebServerAddress + "/api/getRecordValidTimeList";
            // The enum is cast to its number, so PermissionType.RecordPlay sends permissionid=3.
            string postDataStr = "lang=" + LanguageType + "&sessionKey=" + SessionKey + "&lensId=" + LensId + "&permissionid=" + (int)PermissionType;
            string result = HttpGet(URl, postDataStr);
            return result;
        }

        public static string GetTimeTemplateDetail(string WebServerAddress, string LanguageType, string SessionKey, string TimeTemplateId)
        {
            string URl = WebServerAddress + "/api/getTimeTemplateDetail";
            // TimeTemplateId is appended unchanged.
            string postDataStr = "lang=" + LanguageType + "&sessionKey=" + SessionKey + "&timeTemplateId=" + TimeTemplateId;
            string result = HttpGet(URl, postDataStr);
            return result;
        }
        #endregion

    }
}
