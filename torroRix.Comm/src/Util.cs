using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using torroRix.Comm.GARRABEXWebService;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;

namespace torroRix.Comm
{
    /// <summary>
    /// Shared helpers: JSON, hashing and encryption, time and model conversions, and the request
    /// strings of the video control, which are the JSON of the model they are built from.
    /// </summary>
    public static class Util
    {
        #region 用户

        /// <summary>
        /// Role of the user logged in to the client; set at login.
        /// </summary>
        public static Enums.UserType UserType = Enums.UserType.ViewUser;

        /// <summary>
        /// Whether channel time-rights apply to the login uid: every named platform account has
        /// its rights from the platform.
        /// </summary>
        public static bool isGroupUser(string uid)
        {
            return !string.IsNullOrEmpty(uid);
        }

        /// <summary>
        /// 设备登录用户名
        /// </summary>
        public static string GetUserName(string deviceType, string userName)
        {
            return userName == null ? "" : userName.Trim();
        }

        /// <summary>
        /// The IP address of a host name, or the text itself when it is an address or cannot be
        /// resolved.
        /// </summary>
        public static string GetIpAddress(string hostOrIp)
        {
            if (string.IsNullOrEmpty(hostOrIp))
            {
                return "";
            }
            IPAddress ip;
            if (IPAddress.TryParse(hostOrIp, out ip))
            {
                return hostOrIp;
            }
            try
            {
                foreach (IPAddress item in Dns.GetHostAddresses(hostOrIp))
                {
                    if (item.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return item.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog("GetIpAddress:" + hostOrIp + "," + ex.Message);
            }
            return hostOrIp;
        }

        #endregion

        #region JSON

        /// <summary>
        /// JSON text to an instance of t (public fields and properties); null when the text does
        /// not parse.
        /// </summary>
        public static object StrJson2Model(string json, Type t)
        {
            try
            {
                return JsonConvert.DeserializeObject(json, t);
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog("StrJson2Model:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Object to JSON text, with the member names as written.
        /// </summary>
        public static string Model2StrJson(object o)
        {
            return JsonConvert.SerializeObject(o);
        }

        /// <summary>
        /// o[key] as text; "" when the key is missing.
        /// </summary>
        public static string GetJsonStringValue(JObject o, string key)
        {
            if (o == null)
            {
                return "";
            }
            JToken token = o[key];
            return token == null ? "" : token.ToString();
        }

        #endregion

        #region 加密

        /// <summary>
        /// 默认3DES密钥
        /// </summary>
        public static string DesKey = "torroRix.VideoClient";

        /// <summary>
        /// MD5 hex digest of the UTF-8 bytes of s.
        /// </summary>
        public static string EncryptByMD5(string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(s ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 3DES with the default key.
        /// </summary>
        public static string Encrypt3DES(string s)
        {
            return Encrypt3DES(s, DesKey);
        }

        /// <summary>
        /// 3DES (ECB, PKCS7) of the UTF-8 text under the MD5 of key, as Base64; the same text and
        /// key always give the same result. An empty text stays empty.
        /// </summary>
        public static string Encrypt3DES(string s, string key)
        {
            if (string.IsNullOrEmpty(s))
            {
                return "";
            }
            using (MD5 md5 = MD5.Create())
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
            {
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                byte[] data = Encoding.UTF8.GetBytes(s);
                using (ICryptoTransform enc = des.CreateEncryptor())
                {
                    return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }

        #endregion

        #region 时间

        /// <summary>
        /// t's time of day on today's date, so that windows compare by time of day.
        /// </summary>
        public static DateTime DateTimeToLongTime(DateTime t)
        {
            return DateTime.Today.Add(t.TimeOfDay);
        }

        /// <summary>
        /// The date longDate (a long date string) with t's time of day.
        /// </summary>
        public static DateTime DateTimeToLongTime(string longDate, DateTime t)
        {
            return DateTime.Parse(longDate).Date.Add(t.TimeOfDay);
        }

        /// <summary>
        /// 星期文字
        /// </summary>
        public static string GetWeekText(DayOfWeek d)
        {
            LanguageDict dict = LanguageHelper.g_DefaultLanguageDict ?? new LanguageDict();
            switch (d)
            {
                case DayOfWeek.Sunday: return dict.KEY_WEEK_SUNDAY;
                case DayOfWeek.Monday: return dict.KEY_WEEK_MONDAY;
                case DayOfWeek.Tuesday: return dict.KEY_WEEK_TUESDAY;
                case DayOfWeek.Wednesday: return dict.KEY_WEEK_WEDNESDAY;
                case DayOfWeek.Thursday: return dict.KEY_WEEK_THURSDAY;
                case DayOfWeek.Friday: return dict.KEY_WEEK_FRIDAY;
                default: return dict.KEY_WEEK_SATURDAY;
            }
        }

        #endregion

        #region 模型转换

        /// <summary>
        /// The login of a device: its key (Ip_Port_DeviceType_User) is the one the rights were
        /// stored under.
        /// </summary>
        public static UserInfoModel DvsModelEx2UserInfoModel(DvsModelEx d, object node)
        {
            UserInfoModel model = new UserInfoModel();
            if (d == null)
            {
                return model;
            }
            if (d.oDvsModel != null)
            {
                model.IpAddress = d.oDvsModel.IpAddress ?? "";
                model.Port = d.oDvsModel.Port;
                model.UserName = d.oDvsModel.Uid ?? "";
                model.Password = d.oDvsModel.Pwd ?? "";
                model.UserDeviceType = d.oDvsModel.UserDeviceType ?? "";
                model.HostId = string.IsNullOrEmpty(d.oDvsModel.HostId) ? d.oDvsModel.ChannelId ?? "" : d.oDvsModel.HostId;
            }
            if (!string.IsNullOrEmpty(d.VideoHostId))
            {
                model.HostId = d.VideoHostId;
            }
            model.WebServerAddress = d.WebServerAddress ?? "";
            model.WebServerPort = d.WebServerPort;
            model.ObjectEx = node;
            return model;
        }

        /// <summary>
        /// The login a download task runs under, with the same key rule as DvsModelEx2UserInfoModel.
        /// </summary>
        public static UserInfoModel DownloadTaskModel2UserInfoModel(DownloadTaskModel m, object node)
        {
            UserInfoModel model = new UserInfoModel();
            if (m == null)
            {
                return model;
            }
            if (m.VideoModel != null)
            {
                model.IpAddress = m.VideoModel.IpAddress ?? "";
                model.Port = m.VideoModel.Port;
                model.UserName = m.VideoModel.Uid ?? "";
                model.Password = m.VideoModel.Pwd ?? "";
                model.UserDeviceType = m.VideoModel.UserDeviceType ?? "";
            }
            model.HostId = m.HostId ?? "";
            model.ObjectEx = node;
            return model;
        }

        /// <summary>
        /// The device side of a download task; its key depends only on the task.
        /// </summary>
        public static DeviceDownloadTaskModel DownloadTaskModel2DeviceDownloadTaskModel(DownloadTaskModel m)
        {
            DeviceDownloadTaskModel model = new DeviceDownloadTaskModel();
            if (m == null)
            {
                return model;
            }
            model.HostID = m.HostId;
            model.VideoChannelID = m.ChannelId;
            model.TaskID = m.TaskID;
            if (m.VideoModel != null)
            {
                model.IpAddress = m.VideoModel.IpAddress ?? "";
                model.Port = m.VideoModel.Port;
                model.Uid = m.VideoModel.Uid ?? "";
                model.Number = m.VideoModel.Number;
                if (!string.IsNullOrEmpty(m.VideoModel.DeviceType))
                {
                    model.DeviceType = m.VideoModel.DeviceType;
                }
                model.DeviceId = m.VideoModel.CameraId ?? "";
            }
            return model;
        }

        private static DvsVideoChannel FirstChannel(DvsModelEx d)
        {
            if (d != null && d.VideoChannelList != null && d.VideoChannelList.Count > 0)
            {
                return d.VideoChannelList[0];
            }
            return null;
        }

        private static string CameraIdOf(DvsModelEx d)
        {
            if (!string.IsNullOrEmpty(d.oDvsModel.ChannelId))
            {
                return d.oDvsModel.ChannelId;
            }
            DvsVideoChannel channel = FirstChannel(d);
            return channel != null ? channel.ChannelID : "";
        }

        /// <summary>
        /// The live-video request of a device's camera.
        /// </summary>
        public static VideoModel GetVideoModel(DvsModelEx d)
        {
            if (d == null || d.oDvsModel == null)
            {
                return null;
            }
            DvsModel dvs = d.oDvsModel;
            VideoModel model = new VideoModel();
            model.IpAddress = dvs.IpAddress ?? "";
            model.Port = dvs.Port;
            model.Uid = dvs.Uid ?? "";
            model.Pwd = dvs.Pwd ?? "";
            model.CameraName = dvs.Name ?? "";
            model.CameraId = CameraIdOf(d);
            model.GUID = model.CameraId;
            DvsVideoChannel channel = FirstChannel(d);
            if (channel != null)
            {
                model.Number = channel.Number;
            }
            if (!string.IsNullOrEmpty(dvs.FactoryType)) model.FactoryType = dvs.FactoryType;
            if (!string.IsNullOrEmpty(dvs.OemDeviceType)) model.DeviceType = dvs.OemDeviceType;
            if (!string.IsNullOrEmpty(dvs.VideoFormat)) model.VideoFormat = dvs.VideoFormat;
            if (!string.IsNullOrEmpty(dvs.AudioFormat)) model.AudioFormat = dvs.AudioFormat;
            if (!string.IsNullOrEmpty(dvs.ConnType)) model.ConnType = dvs.ConnType;
            model.ParentName = dvs.GroupName ?? "";
            model.UserDeviceType = dvs.UserDeviceType ?? "";
            model.NetType = dvs.NetType.ToString();
            return model;
        }

        /// <summary>
        /// The record request of a device's camera for [start, end]: record type src from server
        /// srv. The callers ask the same type for the result (dst) as for the search.
        /// </summary>
        public static VideoReplayModel GetVideoReplayModel(DvsModelEx d, Enums.RecordType src, Enums.RecordType dst,
            Enums.RecordServer srv, DateTime start, DateTime end)
        {
            if (d == null || d.oDvsModel == null)
            {
                return null;
            }
            DvsModel dvs = d.oDvsModel;
            VideoReplayModel model = new VideoReplayModel();
            model.IpAddress = dvs.IpAddress ?? "";
            model.Port = dvs.Port;
            model.Uid = dvs.Uid ?? "";
            model.Pwd = dvs.Pwd ?? "";
            model.CameraName = dvs.Name ?? "";
            model.CameraId = CameraIdOf(d);
            model.GUID = model.CameraId;
            DvsVideoChannel channel = FirstChannel(d);
            if (channel != null)
            {
                model.Number = channel.Number;
            }
            if (!string.IsNullOrEmpty(dvs.FactoryType)) model.FactoryType = dvs.FactoryType;
            if (!string.IsNullOrEmpty(dvs.OemDeviceType)) model.DeviceType = dvs.OemDeviceType;
            if (!string.IsNullOrEmpty(dvs.VideoFormat)) model.VideoFormat = dvs.VideoFormat;
            if (!string.IsNullOrEmpty(dvs.AudioFormat)) model.AudioFormat = dvs.AudioFormat;
            if (!string.IsNullOrEmpty(dvs.ConnType)) model.ConnType = dvs.ConnType;
            if (!string.IsNullOrEmpty(dvs.UserDeviceType)) model.UserDeviceType = dvs.UserDeviceType;
            model.ParentName = dvs.GroupName ?? "";
            model.NetType = dvs.NetType.ToString();
            model.VideoHostId = string.IsNullOrEmpty(d.VideoHostId) ? (dvs.HostId ?? "") : d.VideoHostId;
            model.RecordType = ((int)src).ToString();
            model.DataSource = ((int)srv).ToString();
            model.StartTime = start;
            model.EndTime = end;
            return model;
        }

        /// <summary>
        /// Copies the same-named properties of src to dst; DateTime goes to a string property as
        /// "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        public static void PropertyCopy(object src, object dst)
        {
            if (src == null || dst == null)
            {
                return;
            }
            foreach (PropertyInfo sp in src.GetType().GetProperties())
            {
                if (!sp.CanRead || sp.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                PropertyInfo dp = dst.GetType().GetProperty(sp.Name);
                if (dp == null || !dp.CanWrite)
                {
                    continue;
                }
                try
                {
                    object value = sp.GetValue(src, null);
                    if (value == null || dp.PropertyType.IsAssignableFrom(sp.PropertyType))
                    {
                        dp.SetValue(dst, value, null);
                    }
                    else if (dp.PropertyType == typeof(string) && value is DateTime)
                    {
                        dp.SetValue(dst, ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"), null);
                    }
                    else
                    {
                        dp.SetValue(dst, Convert.ChangeType(value, dp.PropertyType), null);
                    }
                }
                catch (Exception ex)
                {
                    LogManager.WriteErrorLog("PropertyCopy:" + sp.Name + "," + ex.Message);
                }
            }
        }

        #endregion

        #region 视频控件请求串

        private static string ToRequest(object model)
        {
            return model == null ? "" : Model2StrJson(model);
        }

        /// <summary>
        /// 实时视频请求
        /// </summary>
        public static string GetVideoUrl(VideoModel model)
        {
            return ToRequest(model);
        }

        /// <summary>
        /// 录像回放请求；失败时为""
        /// </summary>
        public static string GetReplayUrl(VideoReplayModel model)
        {
            return ToRequest(model);
        }

        /// <summary>
        /// 录像查询请求；失败时为""
        /// </summary>
        public static string GetSearchReplayUrl(VideoReplayModel model)
        {
            return ToRequest(model);
        }

        /// <summary>
        /// 录像下载请求: the record model with the span to download.
        /// </summary>
        public static string GetVideoDownLoadUrl(VideoReplayModel model, DateTime start, DateTime end)
        {
            if (model == null)
            {
                return "";
            }
            VideoReplayModel download = model.Clone() as VideoReplayModel;
            download.StartTime = start;
            download.EndTime = end;
            return ToRequest(download);
        }

        /// <summary>
        /// 修改设备名称请求
        /// </summary>
        public static string GetSetVideoDeviceNameUrl(VideoModel model)
        {
            return ToRequest(model);
        }

        /// <summary>
        /// 获取设备参数请求
        /// </summary>
        public static string GetVideoParamUrl(VideoModel model)
        {
            return ToRequest(model);
        }

        /// <summary>
        /// 设置设备参数请求
        /// </summary>
        public static string SetVideoParamUrl(VideoModel model)
        {
            return ToRequest(model);
        }

        #endregion

        #region 平台

        /// <summary>
        /// The record-time policies of a camera for a permission, from the platform.
        /// </summary>
        public static GARRABEXWebService.JsonModel.RecordValidTimeModel GetRecordValidTimeList(UserInfoModel u, string lensId,
            ZALTABEXWebService.PermissionType p)
        {
            return new ZALTABEXWebServiceBll(u).GetRecordValidTimeList(lensId, p);
        }

        /// <summary>
        /// Adds or removes the program in the current user's autorun entries.
        /// </summary>
        public static void SetAutoRun(string exePath, bool on)
        {
            try
            {
                string name = System.IO.Path.GetFileNameWithoutExtension(exePath);
                using (RegistryKey run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                {
                    if (on)
                    {
                        run.SetValue(name, "\"" + exePath + "\"");
                    }
                    else if (run.GetValue(name) != null)
                    {
                        run.DeleteValue(name, false);
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog("SetAutoRun:" + ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Window-dragging calls of user32.
        /// </summary>
        public static class MsgDataFun
        {
            [DllImport("user32.dll")]
            public static extern bool ReleaseCapture();

            [DllImport("user32.dll")]
            public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        }
    }
}
