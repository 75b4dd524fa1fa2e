// Stand-in for the video ActiveX control (coclass GARRABEX_VideoActiveX, the COM control that
// logs into cameras, shows live video and recorded files in a grid of windows, searches,
// plays and downloads records). It is compiled into AxInterop.BrataLio (001) only when not
// building on Windows; the stand-in AxHost creates it for 001's AxGARRABEX_VideoActiveX and
// hands it out as BrataLio._DGIE_VideoActiveX, whose calls reach the same-named methods here.
// It holds only the calls the project makes. It answers from its data file of cameras
// (VideoActiveX.json in the program's folder: address, port, user, password, channels, online,
// recording plan, image and device parameters) and from the request strings, which are the
// JSON of the torroRix.Comm models that torroRix.Comm.Util serializes. Events go to the sink
// given through ConnectionPointCookie, on the UI thread, after the call that caused them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace BrataLio.StandIn
{
    [Guid("85C4C517-25F9-4AB1-832E-4E40278F4E67")]
    [ComDefaultInterface(typeof(BrataLio._DGIE_VideoActiveX))]
    public class VideoActiveX : Control
    {
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        private sealed class Camera
        {
            public string Name, Address, User, Password;
            public int Port, Channels;
            public bool Online;
            public DateTime RecordSince;
            public int FileMinutes, BytesPerSecond, AlarmEvery, AlarmSeconds, AlarmType;
            public DateTime NextAlarm;
            public short Bright, Contrast, Saturation, Hue;
            public Dictionary<string, object> Params = new Dictionary<string, object>();
        }

        private sealed class Window
        {
            public Camera Camera;
            public int Channel;
            public string Url;
            public bool Live, File, Open, Paused, Sound, Talk, Mirror, Flip;
            public string FileName;
            public DateTime FileStart, FileEnd;
            public double Position, Rate = 1;
            public DateTime RunningSince;
            public string RecordPath, PicturePath;
            public DateTime RecordStart;
            public string Ptz;
        }

        private sealed class Download
        {
            public Camera Camera;
            public DateTime Start, End;
            public string Source, Path;
            public long Total, Written;
            public bool Running, Reported;
        }

        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
        private readonly object sync = new object();
        private readonly List<Camera> cameras = new List<Camera>();
        private readonly Dictionary<int, Camera> logins = new Dictionary<int, Camera>();
        private readonly Dictionary<string, Camera> devices = new Dictionary<string, Camera>();
        private readonly Dictionary<int, Download> downloads = new Dictionary<int, Download>();
        private readonly Window[] windows = new Window[64];
        private readonly System.Windows.Forms.Timer clock = new System.Windows.Forms.Timer();
        private readonly SynchronizationContext ui;
        private BrataLio._DGIE_VideoActiveXEvents sink;
        private int windowNum = 4, selected, loginSeq, downloadSeq;
        private int fullScreen = -1, pressedWindow = -1;
        private string recordPath, alarmRecordPath, picturePath, alarmPicturePath, lastSeriesPath;
        private int seriesLeft, seriesWindow;
        private DateTime seriesNext;
        private int seriesInterval;

        public VideoActiveX()
        {
            for (int i = 0; i < windows.Length; i++) windows[i] = new Window();
            ui = SynchronizationContext.Current;
            BackColor = Color.Black;
            DoubleBuffered = true;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            SetPaths(Path.Combine(dir, "Record"), Path.Combine(dir, "AlarmRecord"));
            SetPicturePaths(Path.Combine(dir, "Picture"), Path.Combine(dir, "AlarmPicture"));
            LoadCameras(Path.Combine(dir, "VideoActiveX.json"));
            clock.Interval = 200;
            clock.Tick += delegate { Tick(); };
            clock.Start();
        }

        #region data file and request strings

        private void LoadCameras(string file)
        {
            Dictionary<string, object> root = Json.DeserializeObject(System.IO.File.ReadAllText(file)) as Dictionary<string, object>;
            foreach (object o in (IEnumerable)root["cameras"])
            {
                Dictionary<string, object> c = (Dictionary<string, object>)o;
                Camera cam = new Camera();
                cam.Name = Text(c, "name");
                cam.Address = Text(c, "address");
                cam.Port = Number(c, "port");
                cam.User = Text(c, "user");
                cam.Password = Text(c, "password");
                cam.Channels = Number(c, "channels");
                cam.Online = Text(c, "online") == "True";
                Dictionary<string, object> rec = c["record"] as Dictionary<string, object>;
                cam.RecordSince = DateTime.ParseExact(Text(rec, "since"), TimeFormat, CultureInfo.InvariantCulture);
                cam.FileMinutes = Number(rec, "fileMinutes");
                cam.BytesPerSecond = Number(rec, "bytesPerSecond");
                cam.AlarmEvery = Number(rec, "alarmEvery");
                Dictionary<string, object> alarm = c.ContainsKey("alarm") ? c["alarm"] as Dictionary<string, object> : null;
                cam.AlarmSeconds = Number(alarm, "everySeconds");
                cam.AlarmType = Number(alarm, "type");
                Dictionary<string, object> img = c["image"] as Dictionary<string, object>;
                cam.Bright = (short)Number(img, "bright");
                cam.Contrast = (short)Number(img, "contrast");
                cam.Saturation = (short)Number(img, "saturation");
                cam.Hue = (short)Number(img, "hue");
                object p;
                if (c.TryGetValue("params", out p) && p is Dictionary<string, object>)
                    foreach (KeyValuePair<string, object> kv in (Dictionary<string, object>)p) cam.Params[kv.Key] = kv.Value;
                cameras.Add(cam);
            }
        }

        /// <summary>Reads a request string: the JSON object of a torroRix.Comm model.</summary>
        private static Dictionary<string, object> Request(string json)
        {
            try
            {
                return Json.DeserializeObject(json) as Dictionary<string, object> ?? new Dictionary<string, object>();
            }
            catch (ArgumentException)
            {
                return new Dictionary<string, object>();
            }
        }

        private static string Text(Dictionary<string, object> d, params string[] names)
        {
            if (d == null) return "";
            foreach (string name in names)
                foreach (KeyValuePair<string, object> kv in d)
                    if (string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase) && kv.Value != null)
                        return Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
            return "";
        }

        private static int Number(Dictionary<string, object> d, params string[] names)
        {
            int n;
            int.TryParse(Text(d, names), NumberStyles.Integer, CultureInfo.InvariantCulture, out n);
            return n;
        }

        private static DateTime Time(Dictionary<string, object> d, params string[] names)
        {
            string s = Text(d, names);
            DateTime t;
            if (s.StartsWith("/Date(") && s.EndsWith(")/"))
            {
                long ms = long.Parse(s.Substring(6, s.IndexOfAny(new[] { ')', '+', '-' }, 7) - 6), CultureInfo.InvariantCulture);
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(ms).ToLocalTime();
            }
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out t)) return t;
            return DateTime.MinValue;
        }

        private Camera FindCamera(string address, int port)
        {
            foreach (Camera c in cameras)
                if (c.Address == address && c.Port == (ushort)port) return c;
            return null;
        }

        /// <summary>The camera a request names, if it is on line and the request's account is its own.</summary>
        private Camera Reachable(Dictionary<string, object> req)
        {
            Camera c = FindCamera(Text(req, "IpAddress", "IP"), Number(req, "Port"));
            if (c == null || !c.Online || c.User != Text(req, "Uid", "UserName") || c.Password != Text(req, "Pwd", "Password")) return null;
            return c;
        }

        private static int Channel(Dictionary<string, object> req)
        {
            return Number(req, "Number", "Channel", "ChannelNo");
        }

        #endregion

        #region events

        public void Advise(object eventSink)
        {
            sink = (BrataLio._DGIE_VideoActiveXEvents)eventSink;
        }

        public void Unadvise(object eventSink)
        {
            if (ReferenceEquals(sink, eventSink)) sink = null;
        }

        /// <summary>Raises an event on the UI thread once the current call has returned.</summary>
        private void Raise(Action<BrataLio._DGIE_VideoActiveXEvents> raise)
        {
            SendOrPostCallback run = delegate
            {
                BrataLio._DGIE_VideoActiveXEvents s = sink;
                if (s != null) raise(s);
            };
            // Mono posts every WindowsFormsSynchronizationContext callback to the first UI thread of
            // the process (VideoClient's splash thread, ended by then), so the control's own
            // window carries the event once it has one.
            if (IsHandleCreated) BeginInvoke(run, new object[] { null });
            else if (ui != null) ui.Post(run, null);
            else ThreadPool.QueueUserWorkItem(delegate { Thread.Sleep(1); run(null); });
        }

        #endregion

        #region setup and windows

        public short InitOcx()
        {
            return 1;
        }

        public short FiniOcx()
        {
            lock (sync)
            {
                for (int i = 0; i < windows.Length; i++) windows[i] = new Window();
                logins.Clear();
            }
            Invalidate();
            return 1;
        }

        public short SetLanguage(string sLangID)
        {
            return (short)(Array.IndexOf(new[] { "zh_cn", "en_us", "Spanish", "Korean", "Dutch" }, sLangID) >= 0 ? 1 : 0);
        }

        public short SetServerInfo(string sType, string sServerInfo)
        {
            return (short)(string.IsNullOrEmpty(sType) ? 0 : 1);
        }

        public short SetWindowNum(ushort nWinNumber)
        {
            if (nWinNumber < 1 || nWinNumber > windows.Length) return 0;
            windowNum = nWinNumber;
            if (selected >= windowNum) selected = 0;
            fullScreen = -1;
            Invalidate();
            return 1;
        }

        public short GetWindowNum()
        {
            return (short)windowNum;
        }

        public short GetFirstWindowIndex()
        {
            return 0;
        }

        public short GetWindowIndex()
        {
            return (short)selected;
        }

        public short GetWindowUsed(short nIndex)
        {
            Window w = Win(nIndex);
            return (short)(w != null && (w.Live || w.File) ? 1 : 0);
        }

        public short GetWindowDownLoadUsed(short nIndex)
        {
            // Downloads run apart from the windows here, so no window is held by one.
            return 0;
        }

        public void SetWindowFullScreen(ushort nWindowFull, int bMsgFromPage)
        {
            fullScreen = nWindowFull == 1 && fullScreen < 0 ? selected : -1;
            Invalidate();
        }

        public short SetRecordFilesPath(int nRecordFileLen, string lpszRecordFilesPath, string lpszAlarmRecordFilesPath)
        {
            return SetPaths(lpszRecordFilesPath, lpszAlarmRecordFilesPath);
        }

        public short SetCapturePicturePath(string lpszPicFilePath, string lpszAlarmCapturePath)
        {
            return SetPicturePaths(lpszPicFilePath, lpszAlarmCapturePath);
        }

        private short SetPaths(string path, string alarmPath)
        {
            if (string.IsNullOrEmpty(path)) return 0;
            Directory.CreateDirectory(path);
            recordPath = path;
            if (!string.IsNullOrEmpty(alarmPath))
            {
                Directory.CreateDirectory(alarmPath);
                alarmRecordPath = alarmPath;
            }
            return 1;
        }

        private short SetPicturePaths(string path, string alarmPath)
        {
            if (string.IsNullOrEmpty(path)) return 0;
            Directory.CreateDirectory(path);
            picturePath = path;
            if (!string.IsNullOrEmpty(alarmPath))
            {
                Directory.CreateDirectory(alarmPath);
                alarmPicturePath = alarmPath;
            }
            return 1;
        }

        public string GetSaveFilePath()
        {
            return recordPath;
        }

        public string GetSaveImagePath()
        {
            return lastSeriesPath ?? picturePath;
        }

        private Window Win(int index)
        {
            return index >= 0 && index < windowNum ? windows[index] : null;
        }

        #endregion

        #region login and devices

        public int LoginServer(string sServerIP, short nServerPort, string sUserName, string sPasswd, string strDeviceID, short nNetType)
        {
            Camera cam = FindCamera(sServerIP, nServerPort);
            // 100 on line; 7 cannot connect; 5 wrong user or password.
            int status = cam == null || !cam.Online ? 7 : (cam.User != sUserName || cam.Password != sPasswd ? 5 : 100);
            int loginId = -1;
            lock (sync)
            {
                if (status == 100)
                {
                    loginId = ++loginSeq;
                    logins[loginId] = cam;
                    if (!string.IsNullOrEmpty(strDeviceID)) devices[strDeviceID] = cam;
                }
            }
            Dictionary<string, object> info = new Dictionary<string, object>();
            info["DeviceStatus"] = status;
            info["WndIndex"] = -1;
            info["IP"] = sServerIP;
            info["Port"] = (int)(ushort)nServerPort;
            info["UserName"] = sUserName;
            info["DeviceID"] = strDeviceID;
            info["UserID"] = loginId.ToString(CultureInfo.InvariantCulture);
            string json = Json.Serialize(info);
            byte online = (byte)(status == 100 ? 1 : 0);
            Raise(s => s.OnGARRABEXCommandOperateDevOffLine(-1, json, online));
            return loginId;
        }

        public short LoginOutServer(int nLogin)
        {
            lock (sync) return (short)(logins.Remove(nLogin) ? 1 : 0);
        }

        /// <summary>
        /// The devices behind a login: one per channel of the camera, NodeType 1, directly under
        /// the account (ParentDevCode of twenty zeros), names in Base64 of UTF-8.
        /// </summary>
        public string GetUserDeviceList_EX(int lUserID, string lpXMLInfo, short sQueryType)
        {
            Camera c;
            lock (sync)
                if (!logins.TryGetValue(lUserID, out c)) return "";
            StringBuilder xml = new StringBuilder("<DevicesList><DeviceInfo>");
            for (int ch = 0; ch < c.Channels; ch++)
                xml.AppendFormat("<Device DevCode=\"{0}-{1}\" DevName=\"{2}\" NodeType=\"1\" DevStatus=\"{3}\" ParentDevCode=\"00000000000000000000\"/>",
                    c.Port, ch + 1, Convert.ToBase64String(Encoding.UTF8.GetBytes(c.Name + " " + (ch + 1))), c.Online ? 1 : 2);
            return xml.Append("</DeviceInfo></DevicesList>").ToString();
        }

        public short StartDeviceSearch()
        {
            List<object> found = new List<object>();
            foreach (Camera c in cameras)
            {
                if (!c.Online) continue;
                Dictionary<string, object> d = new Dictionary<string, object>();
                d["IP"] = c.Address;
                d["Port"] = c.Port;
                d["Name"] = c.Name;
                d["Channels"] = c.Channels;
                found.Add(d);
            }
            string list = Json.Serialize(found);
            Raise(s => s.OnDeviceSearchResult(list, 0));
            return 1;
        }

        public string GetDeviceInfoByCameraID(string lpCameraID)
        {
            Camera c;
            lock (sync)
                if (lpCameraID == null || !devices.TryGetValue(lpCameraID, out c)) return "";
            Dictionary<string, object> d = new Dictionary<string, object>();
            d["CameraID"] = lpCameraID;
            d["Name"] = c.Name;
            d["IP"] = c.Address;
            d["Port"] = c.Port;
            d["Channels"] = c.Channels;
            d["Online"] = c.Online ? 1 : 0;
            return Json.Serialize(d);
        }

        public string SetVideoDeviceNameEx(string sRTSPInfo)
        {
            Dictionary<string, object> req = Request(sRTSPInfo);
            Camera c = Reachable(req);
            string name = Text(req, "CameraName", "Name", "DeviceName");
            if (c != null && name != "") c.Name = name;
            return "{\"status\":\"" + (c != null && name != "" ? 1 : 0) + "\"}";
        }

        /// <summary>
        /// The parameter a device request is about: the operatertype of the parameter model the
        /// request carries as JSON text, or its "param" name, or (for none or operatertype 0)
        /// the request's Command.
        /// </summary>
        private static string ParamKey(Dictionary<string, object> req, out Dictionary<string, object> value)
        {
            value = Request(Text(req, "operatertype"));
            string key = Text(value, "operatertype", "param");
            key = key != "" && key != "0" ? key : Text(req, "Command");
            string same;
            return SameParam.TryGetValue(key, out same) ? same : key;
        }

        /// <summary>
        /// A parameter is read by its GET code and written by its SET code (0x2000 block); both
        /// name one stored value, kept under the SET code.
        /// </summary>
        private static readonly Dictionary<string, string> SameParam = new Dictionary<string, string>
        {
            { "8193", "8192" }, { "8195", "8194" }, { "8197", "8196" }, { "8199", "8198" }, { "8201", "8200" },
            { "8209", "8208" }, { "8211", "8210" }, { "8214", "8213" }, { "8216", "8215" }, { "8217", "8224" },
            { "8225", "8226" }, { "8227", "8228" }, { "8229", "8230" }, { "8231", "8232" },
        };

        public string GetDeviceInfo(string sDeviceInfo)
        {
            Dictionary<string, object> req = Request(sDeviceInfo), value;
            Camera c = Reachable(req);
            string key = ParamKey(req, out value);
            object stored = null;
            if (c != null) lock (sync) c.Params.TryGetValue(key, out stored);
            string message = stored == null ? "{}" : Json.Serialize(stored); // a parameter never set: its defaults
            short type = ParamType(key);
            if (c != null) Raise(s => s.OnGetSetDeviceConfigParams(type, message));
            return message;
        }

        public string SetDeviceInfo(string sDeviceInfo)
        {
            Dictionary<string, object> req = Request(sDeviceInfo), value;
            Camera c = Reachable(req);
            string key = ParamKey(req, out value);
            if (c == null || key == "") return "{\"status\":\"0\"}";
            string message;
            lock (sync)
            {
                object old;
                Dictionary<string, object> merged = c.Params.TryGetValue(key, out old) && old is Dictionary<string, object>
                    ? new Dictionary<string, object>((Dictionary<string, object>)old) : new Dictionary<string, object>();
                foreach (KeyValuePair<string, object> kv in value) merged[kv.Key] = kv.Value;
                c.Params[key] = merged;
                message = Json.Serialize(merged);
            }
            short type = ParamType(key);
            Raise(s => s.OnGetSetDeviceConfigParams(type, message));
            return "{\"status\":\"1\"}";
        }

        private static short ParamType(string key)
        {
            int n;
            return (short)(int.TryParse(key, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? n : 0);
        }

        #endregion

        #region live video

        public short SetRealPlayChannelUrl_EX(short nIndex, string lpszUrl)
        {
            Window w = Win(nIndex);
            if (w == null || string.IsNullOrEmpty(lpszUrl)) return 0;
            w.Url = lpszUrl;
            return 1;
        }

        public short OpenRealPlay(short nIndex)
        {
            Window w = Win(nIndex);
            Dictionary<string, object> req = w == null ? null : Request(w.Url);
            Camera c = req == null ? null : Reachable(req);
            int channel = req == null ? 0 : Channel(req);
            bool ok = c != null && channel >= 0 && channel < c.Channels;
            if (ok)
            {
                CloseWindow(w);
                w.Camera = c;
                w.Channel = channel;
                w.Live = true;
                if (c.AlarmSeconds > 0) c.NextAlarm = DateTime.Now.AddSeconds(c.AlarmSeconds);
                Invalidate();
            }
            Raise(s => s.OnGARRABEXOpenVideoRealPlayResult(nIndex, (short)(ok ? 10202 : 10203)));
            return (short)(ok ? 1 : 0);
        }

        public short ClosePlay(short nIndex)
        {
            Window w = Win(nIndex);
            if (w == null) return 0;
            bool used = w.Live || w.File;
            CloseWindow(w);
            Invalidate();
            if (used) Raise(s => s.OnGARRABEXOpenVideoRealPlayResult(nIndex, 10204));
            return 1;
        }

        private void CloseWindow(Window w)
        {
            if (w.RecordPath != null && w.RecordStart != DateTime.MinValue) FinishRecord(w);
            w.Live = w.File = w.Open = w.Paused = w.Sound = w.Talk = false;
            w.Camera = null;
            w.Ptz = null;
        }

        public short GetRemoteVideoPara(short nIndex, ref short nBright, ref short nContrast, ref short nSat, ref short nHue)
        {
            Window w = Win(nIndex);
            if (w == null || !w.Live) return 0;
            nBright = w.Camera.Bright;
            nContrast = w.Camera.Contrast;
            nSat = w.Camera.Saturation;
            nHue = w.Camera.Hue;
            return 1;
        }

        public short SetRemoteVideoPara(short nIndex, short nBright, short nContrast, short nSat, short nHue)
        {
            Window w = Win(nIndex);
            if (w == null || !w.Live) return 0;
            w.Camera.Bright = nBright;
            w.Camera.Contrast = nContrast;
            w.Camera.Saturation = nSat;
            w.Camera.Hue = nHue;
            Invalidate();
            return 1;
        }

        public short PTZContrl(short nIndex, ushort nCommand, short nParam1, short nParam2, short nParam3, short nParam4)
        {
            Window w = Win(nIndex);
            if (w == null || !w.Live) return -1;
            w.Ptz = nParam1 == 0 ? "PTZ " + nCommand + " speed " + nParam2 : null;
            Invalidate();
            return 1;
        }

        public short SetDisplayEffect(short nWndIndex, short nEffectType)
        {
            Window w = Win(nWndIndex);
            if (w == null || !(w.Live || w.File)) return 0;
            if (nEffectType == 1) w.Mirror = !w.Mirror;
            else if (nEffectType == 2) w.Flip = !w.Flip;
            else return 0;
            Invalidate();
            return 1;
        }

        #endregion

        #region capture, record, audio and talk

        public short CapturePicture(short nIndex, string lpszPicFileName, short nCaptureType)
        {
            Window w = Win(nIndex);
            if (w == null || !(w.Live || w.File)) return 0;
            string file = Capture(nIndex, picturePath, lpszPicFileName, nCaptureType);
            Raise(s => s.OnGARRABEXCommandOperateResult(nIndex, 15));
            return (short)(file != null ? 1 : 0);
        }

        private string Capture(int index, string folder, string file, int type)
        {
            ImageFormat format = type == 0 ? ImageFormat.Bmp : type == 2 ? ImageFormat.Png : ImageFormat.Jpeg;
            if (string.IsNullOrEmpty(file))
                file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + (index + 1) + (type == 0 ? ".bmp" : type == 2 ? ".png" : ".jpg"));
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            using (Bitmap bmp = new Bitmap(352, 288))
            {
                using (Graphics g = Graphics.FromImage(bmp)) DrawWindow(g, new Rectangle(0, 0, bmp.Width, bmp.Height), index);
                // Through a managed stream, so that a path with backslashes works under MONO_IOMAP.
                using (FileStream f = new FileStream(file, FileMode.Create)) bmp.Save(f, format);
            }
            windows[index].PicturePath = file;
            return file;
        }

        public string GetCapturePicturePath(short nIndex)
        {
            Window w = Win(nIndex);
            return w == null ? "" : w.PicturePath ?? "";
        }

        public short SetContinueCapturePicturePath(string lpszPicFilePath, int lTimeInter, int lTime)
        {
            Window w = Win(selected);
            if (w == null || !(w.Live || w.File) || lTime <= 0) return 0;
            string folder = string.IsNullOrEmpty(lpszPicFilePath) ? (alarmPicturePath ?? picturePath) : lpszPicFilePath;
            Directory.CreateDirectory(folder);
            lastSeriesPath = folder;
            seriesWindow = selected;
            seriesLeft = lTime;
            seriesInterval = Math.Max(0, lTimeInter);
            seriesNext = DateTime.Now;
            short index = (short)selected;
            Raise(s => s.OnGARRABEXCommandOperateResult(index, 30));
            return 1;
        }

        public short StartRecordFiles(int nIndex, short nRecordType)
        {
            Window w = Win(nIndex);
            if (w == null || !w.Live || w.RecordStart != DateTime.MinValue) return 0;
            string folder = nRecordType == 1 && alarmRecordPath != null ? alarmRecordPath : recordPath;
            w.RecordStart = DateTime.Now;
            w.RecordPath = Path.Combine(folder, w.RecordStart.ToString("yyyyMMddHHmmss") + (nRecordType == 1 ? "_010_" : "_100_") + w.Channel + ".h264");
            System.IO.File.WriteAllText(w.RecordPath, w.Camera.Name + " " + w.Camera.Address + ":" + w.Camera.Port + " channel " + w.Channel + " from " + w.RecordStart.ToString(TimeFormat) + "\n");
            Invalidate();
            return 1;
        }

        public short StopRecordFiles(int nIndex)
        {
            Window w = Win(nIndex);
            if (w == null || w.RecordStart == DateTime.MinValue) return 0;
            FinishRecord(w);
            Invalidate();
            return 1;
        }

        private void FinishRecord(Window w)
        {
            int seconds = (int)Math.Ceiling((DateTime.Now - w.RecordStart).TotalSeconds);
            using (FileStream f = new FileStream(w.RecordPath, FileMode.Append))
            {
                byte[] frame = new byte[Math.Min(w.Camera.BytesPerSecond, 4096)];
                for (int i = 0; i < seconds; i++) f.Write(frame, 0, frame.Length);
            }
            w.RecordStart = DateTime.MinValue;
        }

        public string GetRecordFilesPath(short nIndex)
        {
            Window w = Win(nIndex);
            return w == null ? "" : w.RecordPath ?? "";
        }

        public short OpenePlayAudio(short nIndex)
        {
            return Toggle(nIndex, w => w.Sound = true);
        }

        public short ClosePlayAudio(short nIndex)
        {
            return Toggle(nIndex, w => w.Sound = false);
        }

        public short OpenRealPlayVoiceCom(short nIndex)
        {
            return Toggle(nIndex, w => w.Talk = true);
        }

        public short CloseRealPlayVoiceCom(short nIndex)
        {
            return Toggle(nIndex, w => w.Talk = false);
        }

        private short Toggle(short index, Action<Window> set)
        {
            Window w = Win(index);
            if (w == null || !w.Live) return 0;
            set(w);
            Invalidate();
            return 1;
        }

        #endregion

        #region record search and playback

        /// <summary>
        /// The files a camera channel records: one every FileMinutes from RecordSince on, the
        /// AlarmEvery-th of them alarm-triggered, each BytesPerSecond long per second.
        /// </summary>
        private List<string[]> Files(Camera c, int channel, DateTime from, DateTime to)
        {
            List<string[]> files = new List<string[]>();
            if (c.FileMinutes <= 0 || channel < 0 || channel >= c.Channels) return files;
            DateTime now = DateTime.Now;
            if (to > now) to = now;
            long span = TimeSpan.FromMinutes(c.FileMinutes).Ticks;
            long first = Math.Max(0, (from - c.RecordSince).Ticks / span);
            for (long n = first; files.Count < 500; n++)
            {
                DateTime start = c.RecordSince.AddTicks(n * span), end = start.AddTicks(span);
                if (start >= to) break;
                if (end > now) end = now;
                if (end <= from) continue;
                string kind = c.AlarmEvery > 0 && n % c.AlarmEvery == c.AlarmEvery - 1 ? "_110_" : "_100_";
                long len = (long)(end - start).TotalSeconds * c.BytesPerSecond;
                files.Add(new[] { start.ToString(TimeFormat), end.ToString(TimeFormat), start.ToString("yyyyMMddHHmmss") + kind + channel + ".h264", channel.ToString(CultureInfo.InvariantCulture), len.ToString(CultureInfo.InvariantCulture) });
            }
            return files;
        }

        public string GetFilesList_EX(string pszUrl)
        {
            Dictionary<string, object> req = Request(pszUrl);
            Camera c = Reachable(req);
            StringBuilder xml = new StringBuilder("<records>");
            int count = 0;
            if (c != null)
                foreach (string[] f in Files(c, Channel(req), Time(req, "StartTime"), Time(req, "EndTime")))
                {
                    xml.Append("<record><starttime>").Append(f[0]).Append("</starttime><endtime>").Append(f[1])
                        .Append("</endtime><filepath>").Append(f[2]).Append("</filepath><channelno>").Append(f[3])
                        .Append("</channelno><filelen>").Append(f[4]).Append("</filelen></record>");
                    count++;
                }
            xml.Append("</records>");
            string result = xml.ToString();
            // The search-result event follows only when something was found.
            if (count > 0) Raise(s => s.OnDeviceSearchResult(result, 1));
            return result;
        }

        public short SetFilePlayChannelUrl_EX(short nIndex, string lpszUrl)
        {
            Window w = Win(nIndex);
            if (w == null || string.IsNullOrEmpty(lpszUrl)) return 0;
            w.Url = lpszUrl;
            return 1;
        }

        public short OpenFilePlay(short nIndex)
        {
            Window w = Win(nIndex);
            if (w == null || w.Url == null) return 0;
            Dictionary<string, object> req = Request(w.Url);
            Camera c = Reachable(req);
            if (c == null) return 0;
            DateTime start = Time(req, "StartTime"), end = Time(req, "EndTime");
            string name = Text(req, "SourceFilePath");
            if (name != "")
            {
                // A named file plays from its own start to its own end.
                string[] file = null;
                foreach (string[] f in Files(c, Channel(req), start.AddMinutes(-c.FileMinutes), end.AddMinutes(c.FileMinutes)))
                    if (string.Equals(f[2], name, StringComparison.OrdinalIgnoreCase)) file = f;
                if (file == null) return 0;
                start = DateTime.ParseExact(file[0], TimeFormat, CultureInfo.InvariantCulture);
                end = DateTime.ParseExact(file[1], TimeFormat, CultureInfo.InvariantCulture);
            }
            else if (Files(c, Channel(req), start, end).Count == 0) return 0;
            if (end <= start) return 0;
            CloseWindow(w);
            w.Camera = c;
            w.Channel = Channel(req);
            w.File = w.Open = true;
            w.FileName = name != "" ? name : start.ToString(TimeFormat) + " - " + end.ToString(TimeFormat);
            w.FileStart = start;
            w.FileEnd = end;
            w.Position = 0;
            w.Rate = 1;
            w.RunningSince = DateTime.Now;
            Invalidate();
            return 1;
        }

        private static double Position(Window w)
        {
            double pos = w.Position;
            if (w.Open && !w.Paused) pos += (DateTime.Now - w.RunningSince).TotalSeconds * w.Rate;
            return Math.Min(pos, (w.FileEnd - w.FileStart).TotalSeconds);
        }

        private static void Seek(Window w, double seconds)
        {
            w.Position = Math.Max(0, Math.Min(seconds, (w.FileEnd - w.FileStart).TotalSeconds));
            w.RunningSince = DateTime.Now;
            w.Open = true;
        }

        public short CloseFilePlay(short nIndex)
        {
            Window w = Win(nIndex);
            if (w == null || !w.File) return 0;
            CloseWindow(w);
            Invalidate();
            return 1;
        }

        public short PauseFilePlay(short nIndex, short nPause)
        {
            Window w = Win(nIndex);
            if (w == null || !w.File) return 0;
            bool pause = nPause == 1;
            if (pause != w.Paused)
            {
                w.Position = Position(w);
                w.RunningSince = DateTime.Now;
                w.Paused = pause;
            }
            Invalidate();
            return 1;
        }

        public short SetFilePlayRate(short nIndex, short nScale)
        {
            Window w = Win(nIndex);
            if (w == null || !w.File) return 0;
            double rate;
            switch (nScale)
            {
                case -2: rate = 0.25; break;
                case -1: rate = 0.5; break;
                case 0: rate = 1; break;
                case 2: rate = 2; break;
                case 3: rate = 4; break;
                case 4: rate = 8; break;
                case 5: rate = 16; break;
                default: return 0;
            }
            w.Position = Position(w);
            w.RunningSince = DateTime.Now;
            w.Rate = rate;
            return 1;
        }

        public string GetFilePlayCurTime(short nIndex)
        {
            Window w = Win(nIndex);
            if (w == null || !w.File) return "";
            return w.FileStart.AddSeconds(Position(w)).ToString(TimeFormat);
        }

        public short SetFilePlayCurTime(short nIndex, string sCurTime)
        {
            Window w = Win(nIndex);
            DateTime t;
            if (w == null || !w.File || !DateTime.TryParse(sCurTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out t)) return 0;
            if (t < w.FileStart || t > w.FileEnd) return 0;
            Seek(w, (t - w.FileStart).TotalSeconds);
            return 1;
        }

        public short GetFilePlayCurPos(short nIndex, ref float fPlayPos)
        {
            Window w = Win(nIndex);
            if (w == null || !w.File) return 0;
            fPlayPos = (float)(Position(w) * 100 / (w.FileEnd - w.FileStart).TotalSeconds);
            return 1;
        }

        public short SetFilePlayCurPos(short nIndex, float fPlayPos)
        {
            Window w = Win(nIndex);
            if (w == null || !w.File || fPlayPos < 0 || fPlayPos > 100) return 0;
            Seek(w, fPlayPos * (w.FileEnd - w.FileStart).TotalSeconds / 100);
            return 1;
        }

        #endregion

        #region downloads

        public int SetDownLoadUrlEx_EX(string pDownLoadUrl)
        {
            Dictionary<string, object> req = Request(pDownLoadUrl);
            Camera c = Reachable(req);
            if (c == null) return -1;
            Download d = new Download();
            d.Camera = c;
            d.Start = Time(req, "StartTime");
            d.End = Time(req, "EndTime");
            d.Source = Text(req, "SourceFilePath");
            if (d.End <= d.Start || Files(c, Channel(req), d.Start, d.End).Count == 0) return -1;
            // The file lands in the record folder (SetRecordFilesPath, reported by GetSaveFilePath).
            string folder = recordPath ?? "", name = Text(req, "DestFileName");
            if (name == "") name = d.Start.ToString("yyyyMMddHHmmss") + "_" + d.End.ToString("yyyyMMddHHmmss") + "_" + Channel(req) + ".h264";
            d.Path = Path.Combine(folder, Path.GetFileName(name));
            d.Total = Math.Max(1, Math.Min((long)(d.End - d.Start).TotalSeconds * c.BytesPerSecond, 512 * 1024));
            lock (sync)
            {
                downloadSeq = downloadSeq % 32767 + 1;
                downloads[downloadSeq] = d;
                return downloadSeq;
            }
        }

        public short StartDownLoadEx(int nDownloadID)
        {
            Download d;
            lock (sync)
                if (!downloads.TryGetValue(nDownloadID, out d)) return 0;
            Directory.CreateDirectory(Path.GetDirectoryName(d.Path));
            if (d.Written == 0) System.IO.File.WriteAllBytes(d.Path, new byte[0]);
            d.Running = true;
            string path = d.Path;
            Raise(s => s.OnGARRABEXDownloadFileInfo(nDownloadID, path));
            return 1;
        }

        public short StopDownLoadEx(int nDownloadID)
        {
            Download d;
            lock (sync)
                if (!downloads.TryGetValue(nDownloadID, out d)) return 0;
            d.Running = false;
            return 1;
        }

        public short GetDownLoadPosValueEx(int nDownloadID)
        {
            Download d;
            lock (sync)
                if (!downloads.TryGetValue(nDownloadID, out d)) return 0;
            // Between its last bytes and its end notice (3025) the control tells no position; 100
            // once the end has reached the program.
            if (d.Written >= d.Total) return (short)(d.Reported ? 100 : 0);
            return (short)(d.Written * 100 / d.Total);
        }

        #endregion

        #region clock: playback end, alarms, download progress, picture series

        private void Tick()
        {
            for (int i = 0; i < windowNum; i++)
            {
                Window w = windows[i];
                if (w.File && w.Open && !w.Paused && Position(w) >= (w.FileEnd - w.FileStart).TotalSeconds)
                {
                    w.Position = Position(w);
                    w.Open = false;
                    short index = (short)i;
                    Raise(s => s.OnGARRABEXCommandOperateResult(index, 25));
                }
            }
            foreach (Camera c in cameras)
            {
                // A camera with an alarm plan reports an alarm every few seconds while it is watched live.
                if (c.AlarmSeconds <= 0 || DateTime.Now < c.NextAlarm || !Watched(c)) continue;
                c.NextAlarm = DateTime.Now.AddSeconds(c.AlarmSeconds);
                Dictionary<string, object> alarm = new Dictionary<string, object>();
                alarm["AlarmType"] = c.AlarmType.ToString(CultureInfo.InvariantCulture);
                alarm["IP"] = c.Address;
                alarm["Port"] = c.Port;
                alarm["UserName"] = c.User;
                alarm["DeviceID"] = DeviceId(c);
                string json = Json.Serialize(alarm);
                Raise(s => s.OnDeviceAlarmNotify(json));
            }
            List<KeyValuePair<int, Download>> running = new List<KeyValuePair<int, Download>>();
            lock (sync)
                foreach (KeyValuePair<int, Download> kv in downloads)
                    if (kv.Value.Running) running.Add(kv);
            foreach (KeyValuePair<int, Download> kv in running)
            {
                Download d = kv.Value;
                long chunk = Math.Min(d.Total - d.Written, Math.Max(1, d.Total / 10));
                short id = (short)kv.Key;
                // The end is told one tick after the last bytes, so no position read before it
                // reaches the program after the end.
                if (d.Written >= d.Total)
                {
                    d.Running = false;
                    Raise(s => { s.OnGARRABEXCommandOperateResult(id, 3025); d.Reported = true; });
                    continue;
                }
                try
                {
                    using (FileStream f = new FileStream(d.Path, FileMode.Append))
                        f.Write(new byte[chunk], 0, (int)chunk);
                    d.Written += chunk;
                }
                catch (IOException)
                {
                    d.Running = false;
                    Raise(s => s.OnGARRABEXCommandOperateResult(id, 3026));
                    continue;
                }
            }
            if (seriesLeft > 0 && DateTime.Now >= seriesNext)
            {
                Window w = Win(seriesWindow);
                if (w != null && (w.Live || w.File)) Capture(seriesWindow, lastSeriesPath, null, 1);
                seriesNext = DateTime.Now.AddSeconds(seriesInterval);
                if (--seriesLeft == 0)
                {
                    short index = (short)seriesWindow;
                    Raise(s => s.OnGARRABEXCommandOperateResult(index, 16));
                }
            }
            for (int i = 0; i < windowNum; i++)
                if (windows[i].File || windows[i].RecordStart != DateTime.MinValue)
                {
                    Invalidate();
                    break;
                }
        }

        private bool Watched(Camera c)
        {
            for (int i = 0; i < windowNum; i++)
                if (windows[i].Live && windows[i].Camera == c) return true;
            return false;
        }

        /// <summary>
        /// The identity the client gave the camera: the CameraId of the live request that watches
        /// it, else the device ID of its login.
        /// </summary>
        private string DeviceId(Camera c)
        {
            for (int i = 0; i < windowNum; i++)
            {
                string id = windows[i].Live && windows[i].Camera == c ? Text(Request(windows[i].Url), "CameraId") : "";
                if (id != "") return id;
            }
            lock (sync)
                foreach (KeyValuePair<string, Camera> kv in devices)
                    if (kv.Value == c) return kv.Key;
            return "";
        }

        #endregion

        #region window grid

        private Rectangle Cell(int index)
        {
            if (fullScreen >= 0) return index == fullScreen ? ClientRectangle : Rectangle.Empty;
            int cols = (int)Math.Ceiling(Math.Sqrt(windowNum));
            int rows = (windowNum + cols - 1) / cols;
            int w = ClientSize.Width / cols, h = ClientSize.Height / rows;
            return new Rectangle(index % cols * w, index / cols * h, w, h);
        }

        private int HitWindow(Point p)
        {
            for (int i = 0; i < windowNum; i++)
                if (Cell(i).Contains(p)) return i;
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < windowNum; i++)
            {
                Rectangle r = Cell(i);
                if (r.IsEmpty) continue;
                DrawWindow(e.Graphics, r, i);
                using (Pen pen = new Pen(i == selected ? Color.Lime : Color.DimGray, i == selected ? 2 : 1))
                    e.Graphics.DrawRectangle(pen, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
            }
        }

        private void DrawWindow(Graphics g, Rectangle r, int index)
        {
            Window w = windows[index];
            using (SolidBrush back = new SolidBrush(w.Live ? Color.FromArgb(20, 40, 60) : w.File ? Color.FromArgb(40, 30, 60) : Color.FromArgb(16, 16, 16)))
                g.FillRectangle(back, r);
            StringBuilder text = new StringBuilder((index + 1).ToString(CultureInfo.InvariantCulture));
            if (w.Live)
            {
                text.Append("\n").Append(w.Camera.Name).Append("  ").Append(w.Camera.Address).Append(":").Append(w.Camera.Port)
                    .Append("\nchannel ").Append(w.Channel).Append("  live  ").Append(DateTime.Now.ToString(TimeFormat));
                if (w.RecordStart != DateTime.MinValue) text.Append("\nREC ").Append(Path.GetFileName(w.RecordPath));
                if (w.Sound) text.Append("\nsound on");
                if (w.Talk) text.Append("\ntalk on");
                if (w.Ptz != null) text.Append("\n").Append(w.Ptz);
            }
            else if (w.File)
            {
                text.Append("\n").Append(w.Camera.Name).Append("  channel ").Append(w.Channel)
                    .Append("\nplayback ").Append(w.FileName)
                    .Append("\n").Append(w.FileStart.AddSeconds(Position(w)).ToString(TimeFormat))
                    .Append(w.Paused ? "  paused" : !w.Open ? "  end" : w.Rate != 1 ? "  x" + w.Rate.ToString(CultureInfo.InvariantCulture) : "");
            }
            if (w.Mirror) text.Append("\nmirror");
            if (w.Flip) text.Append("\nflip");
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
                g.DrawString(text.ToString(), font, Brushes.White, new RectangleF(r.X + 6, r.Y + 6, r.Width - 12, r.Height - 12));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int i = HitWindow(e.Location);
            if (i < 0) return;
            selected = i;
            pressedWindow = i;
            Invalidate();
            Raise(s => s.OnGIELButtonDown());
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            int from = pressedWindow, to = HitWindow(e.Location);
            pressedWindow = -1;
            if (from < 0 || to < 0 || from == to || !(windows[from].Live || windows[from].File)) return;
            // Dragging a video onto another window swaps the two windows.
            Window moved = windows[from];
            windows[from] = windows[to];
            windows[to] = moved;
            selected = to;
            Invalidate();
            Raise(s => s.OnGARRABEXVideoeExchangeResult((short)from, (short)to));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            SetWindowFullScreen(1, 0);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) clock.Dispose();
            base.Dispose(disposing);
        }
    }
}
