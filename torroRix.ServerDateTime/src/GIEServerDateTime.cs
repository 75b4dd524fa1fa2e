/*
 * Keeps a process-wide table of server clock models keyed by web server address, with every access
 * guarded by one lock. Each model, once started, runs a background loop that ticks every 100 ms.
 * In local mode it copies the machine clock. Otherwise it fetches the time from a web service on
 * its first tick and after each refresh interval, and adds 100 ms per tick in between. Every tick
 * writes the model back into the table, so GetDateTime returns the latest value. Start must be
 * called once per model for this to happen.
 */
using torroRix.Comm;
using torroRix.Comm.Model;
using torroRix.Comm.GARRABEXWebService;
using System;
using System.Collections.Generic;
using System.Threading;

namespace torroRix.ServerDateTime
{
    public class GIEServerDateTimeDataPool
    {
        /// <summary>
        /// 保存GIE服务器时间模型
        /// </summary>
        /// <param name="model"></param>
        public static void Store(GIEServerDateTime model)
        {
            lock (m_objLock)
            {
                // A model stored under an address already present replaces the old entry, so the
                // most recent Store for an address wins.
                if (!_GIEServerDateTimeDict.ContainsKey(model.WebServerAddress))
                {
                    _GIEServerDateTimeDict.Add(model.WebServerAddress, model);
                }
                else
                {
                    _GIEServerDateTimeDict[model.WebServerAddress] = model;
                }
            }
        }

        /// <summary>
        /// 通过WebServerAddress获取GIE服务器时间模型
        /// </summary>
        /// <param name="WebServerAddress"></param>
        /// <returns></returns>
        public static GIEServerDateTime GetModel(string WebServerAddress)
        {
            GIEServerDateTime model = null;
            lock (m_objLock)
            {
                if (_GIEServerDateTimeDict.ContainsKey(WebServerAddress))
                {
                    model = _GIEServerDateTimeDict[WebServerAddress];
                }
            }
            return model;
        }

        /// <summary>
        /// 获取GIE服务器时间
        /// </summary>
        /// <param name="WebServerAddress"></param>
        /// <returns></returns>
        public static DateTime GetDateTime(string WebServerAddress)
        {
            DateTime currentTime = DateTime.Now;
            lock (m_objLock)
            {
                // GetModel takes the same lock again on this thread; C# locks are reentrant, so
                // this nesting does not block.
                GIEServerDateTime model = GetModel(WebServerAddress);
                if (model != null)
                {
                    currentTime = model.GieServerDateTime;
                }
                else
                {
                    // With no model for the address, the result comes from the first model flagged
                    // local, or from the machine clock if there is none.
                    currentTime = GetLocalDateTime();//优先使用本地时间
                }
            }
            return currentTime;
        }

        /// <summary>
        /// 优先获取本地时间
        /// </summary>
        /// <returns></returns>
        private static DateTime GetLocalDateTime()
        {
            DateTime currentTime = DateTime.Now;
            GIEServerDateTime m = null;
            lock (m_objLock)
            {
                // SortedDictionary enumerates in key order, so the local model with the lowest
                // address in sort order is chosen.
                foreach (var item in _GIEServerDateTimeDict.Values)
                {
                    if (item.IsLocalDateTime)
                    {
                        m = item;
                        break;
                    }
                }
            }
            if (m != null)
            {
                currentTime = m.GieServerDateTime;
            }
            return currentTime;
        }

        /// <summary>
        /// 是否存在该GIE服务器时间
        /// </summary>
        /// <param name="WebServerAddress"></param>
        /// <returns></returns>
        public static bool Exist(string WebServerAddress)
        {
            bool ret = false;
            lock (m_objLock)
            {
                if (_GIEServerDateTimeDict.ContainsKey(WebServerAddress))
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// 获取所有的GIE服务器时间列表
        /// </summary>
        /// <returns></returns>
        public static List<GIEServerDateTime> GetAllModelList()
        {
            List<GIEServerDateTime> gieServerDateTimeList = null;
            lock (m_objLock)
            {
                gieServerDateTimeList = new List<GIEServerDateTime>();
                // The returned list is a snapshot of entries, but its items are the same objects
                // the refresh threads keep updating.
                gieServerDateTimeList.AddRange(_GIEServerDateTimeDict.Values);
            }
            return gieServerDateTimeList;
        }

        /// <summary>
        /// Keys use the default string comparer; a null address makes the dictionary calls throw.
        /// </summary>
        private static SortedDictionary<string, GIEServerDateTime> _GIEServerDateTimeDict = new SortedDictionary<string, GIEServerDateTime>();
        private static Object m_objLock = new Object();
    }

    public class GIEServerDateTime
    {
        /// <summary>
        /// GIE服务器时间地址
        /// </summary>
        public string WebServerAddress
        {
            get { return _WebServerAddress; }
            set { _WebServerAddress = value; }
        }
        private string _WebServerAddress = "";

        /// <summary>
        /// 是否是本地时间
        /// true:表示本地时间
        /// </summary>
        public bool IsLocalDateTime
        {
            get { return _isLocalDateTime; }
            set { _isLocalDateTime = value; }
        }
        private bool _isLocalDateTime;

        /// <summary>
        /// GIE服务器时间
        /// </summary>
        public DateTime GieServerDateTime
        {
            get { return _gieServerDateTime; }
            set { _gieServerDateTime = value; }
        }
        /// <summary>
        /// Until the first tick runs, the time is the moment this model was created.
        /// </summary>
        private DateTime _gieServerDateTime = DateTime.Now;//服务器时间

        public UserInfoModel OUserInfoModel
        {
            get { return _oUserInfoModel; }
            set { _oUserInfoModel = value; }
        }

        private UserInfoModel _oUserInfoModel;

        //刷新时间间隔默认30s
        private int RefreshIntervalMilliseconds = 30 * 1000;
        /// <summary>
        /// Nominal time elapsed since the last fetch or local log line. It adds 100 per tick,
        /// whatever the real sleep and call time was.
        /// </summary>
        private int Milliseconds = 0;

        private void StartRefresh()
        {
            bool isFirst = true;
            // Tick length, used both as the sleep time and as the amount the clock is advanced.
            int TimeStampMlisec = 100;
            while (true)
            {
                try
                {
                    DateTime currentTime = DateTime.Now;
                    if (IsLocalDateTime)
                    {
                        GieServerDateTime = currentTime;
                        // At 30,000 ms and 100 ms ticks, the counter first exceeds the limit after
                        // 301 ticks (30,100), which resets it and writes one trace line.
                        if (Milliseconds > RefreshIntervalMilliseconds)
                        {
                            Milliseconds = 0;
                            LogManager.WriteTraceLog("【GetServerTime】获取本地时间为：" + GieServerDateTime.ToString());
                        }
                    }
                    else
                        if (isFirst || Milliseconds > RefreshIntervalMilliseconds)
                        {
                            //首次或超时后重新获取
                            //GIE Server 调用
                            ZALTABEXWebServiceBll gieWebService = new ZALTABEXWebServiceBll(OUserInfoModel);
                            // If this call throws, isFirst and the counter keep their values, so
                            // the fetch is retried on the next tick.
                            currentTime = gieWebService.GetServerTime(ZALTABEXWebService.ServerType.GIEServer);
                            GieServerDateTime = currentTime;
                            isFirst = false;
                            Milliseconds = 0;
                        }

                    //每次+一个刷新间隔的时间
                    GieServerDateTime = GieServerDateTime.AddMilliseconds(TimeStampMlisec);
                    // The pool holds this same instance, so readers see each tick's update without
                    // a new Store call.
                    GIEServerDateTimeDataPool.Store(this);
                    Milliseconds += TimeStampMlisec;

                }
                catch (Exception ex)
                {
                    LogManager.WriteErrorLog(ex.Message);
                }
                // The loop sleeps after a failure as well, so errors are retried and logged once
                // per tick, and the loop never ends.
                Thread.Sleep(TimeStampMlisec);
            }
        }

        private Thread m_StartRunTimeThread = null;//线程
        /// <summary>
        /// 开始刷新线程
        /// </summary>
        public void Start()
        {
            // Only the first call on an instance creates a thread; later calls just log.
            if (m_StartRunTimeThread == null)
            {
                m_StartRunTimeThread = new Thread(StartRefresh);
                m_StartRunTimeThread.Start();
                // Nothing is logged when the model has neither user info nor the local flag set.
                if (OUserInfoModel != null)
                {
                    LogManager.WriteTraceLog("【时间刷新线程】启动定时刷新服务器时间线程成功，服务器地址：" + OUserInfoModel.WebServerAddress);
                }
                else
                    if (IsLocalDateTime)
                    {
                        LogManager.WriteTraceLog("【时间刷新线程】启动定时刷新服务器时间线程成功！");
                    }
            }
            else
            {
                LogManager.WriteTraceLog("【时间刷新线程】启动定时刷新服务器时间线程失败，线程已启动！");
            }
        }
    }
}
