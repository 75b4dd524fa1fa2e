/*
 * Wraps the ZALTABEXWebService calls for one user and keeps that user's login state. The
 * constructor fills a language type shared by all instances and then logs in: it fetches a random
 * code and sends a login key derived by MD5 from it, and the session key the server returns is
 * stored. Later queries send that session key and language type with the user's server address.
 * Each JSON reply is parsed through Util.StrJson2Model, and a flag of "0" counts as success.
 * Channel permission replies become ChannelRightInfo entries, which are split per weekday, sorted
 * by start time and merged where their windows touch or overlap. Failures are logged and turn into
 * null, false, an empty list or a fallback value.
 */
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.Right;
using System;
using System.Collections.Generic;

namespace torroRix.Comm.GARRABEXWebService
{
    /// <summary>
    /// 视频联网平台GOP_WebService服务器API接口签名及调用类
    /// </summary>
    public class ZALTABEXWebServiceBll
    {
        #region 变量

        /// <summary>
        /// The user whose server address, port, name and password the requests use. Most request
        /// methods check it for null before calling out, but GetAuthPloyTime dereferences it
        /// directly inside its try block.
        /// </summary>
        private UserInfoModel _oUserInfoModel = null;

        /// <summary>
        /// Public flag for callers. A successful Login sets it true and a successful Logout sets it
        /// false; failed calls leave it unchanged.
        /// </summary>
        public bool isLogin = false;
        #endregion

        #region 构造函数

        /// <summary>
        /// Construction always attempts a login, because _SessionKey starts as "" on every new
        /// instance. A failed login still leaves a usable object, but its session key stays empty,
        /// so most query methods return early.
        /// </summary>
        public ZALTABEXWebServiceBll(UserInfoModel oUserInfoModel)
        {
            _oUserInfoModel = oUserInfoModel;

            // _LanguageType is static, so only the first constructor that finds it empty calls
            // GetWebLanguageType, and later instances reuse that value. The call is not inside a
            // try block, so an exception from it escapes the constructor.
            if (_LanguageType == "")
            {
                _LanguageType = ZALTABEXWebService.GetWebLanguageType();
            }
            if (_SessionKey == "")
            {
                Login();
            }
        }

        #endregion

        #region 公有方法

        #region 获取随机码

        /// <summary>
        /// 获取随机码
        /// </summary>
        /// <returns>返回JsonNomalResponseModel实体</returns>
        private JsonNomalResponseModel Random()
        {
            // Stays null when the user info is missing, the service returns null or an exception
            // is caught. A parsed reply is returned even when its flag is not "0", so callers must
            // not take a non-null result as success.
            JsonNomalResponseModel oRandomModel = null;
            try
            {
                if (_oUserInfoModel != null)
                {
                    LogManager.WriteTraceLog("【Random】Start get random,Parameter: "
                    + "WebServiceAddress:" + _oUserInfoModel.WebServerAddress + ",WebServicePort:" + _oUserInfoModel.WebServerPort
                    + ",UserName:" + _oUserInfoModel.UserName + ",LanguageType:" + _LanguageType);

                    string randomJson = ZALTABEXWebService.Random(_oUserInfoModel.WebServerAddress, _oUserInfoModel.WebServerPort,
                        _oUserInfoModel.UserName, _LanguageType);
                    if (randomJson != null)
                    {
                        oRandomModel = Util.StrJson2Model(randomJson, typeof(JsonNomalResponseModel)) as JsonNomalResponseModel;
                        // The random code is stored only when the flag is "0" and msg is not
                        // empty; msg holds the code itself.
                        if (oRandomModel != null && oRandomModel.flag == "0" && oRandomModel.msg != "")
                        {
                            _Random = oRandomModel.msg;
                            LogManager.WriteTraceLog("【Random】Get Random seccuss! Random:" + _Random);
                        }
                        else
                        {
                            LogManager.WriteTraceLog("【Random】Get Random error!");
                        }
                    }
                    else
                    {
                        LogManager.WriteTraceLog("【Random】ZALTABEXWebService.Random function excute error!");
                    }
                }
                else
                {
                    LogManager.WriteTraceLog("【Random】_oUserInfoModel is null,Random Error!");
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the method then returns whatever
                // oRandomModel held when the exception was thrown.
                LogManager.WriteErrorLog(ex.Message);
            }
            return oRandomModel;
        }

        #endregion

        #region 服务器登陆/注销

        /// <summary>
        /// 服务器登陆
        /// </summary>
        /// <returns></returns>
        public bool Login()
        {
            bool blLogin = false;
            try
            {
                // The random code is fetched only while _Random is empty. After one success, every
                // later Login on this instance reuses the same code.
                if (_Random == "")
                {
                    Random();
                }

                // A failed Random call and missing user info both end in the else branch below,
                // with blLogin still false.
                if (_Random != "" && _oUserInfoModel != null)
                {
                    string md5Password = Util.EncryptByMD5(_oUserInfoModel.Password).ToLower();
                    string LoginkeyTemp = _Random + _oUserInfoModel.UserName + md5Password;
                    // LoginKey is the lowercase Util.EncryptByMD5 result of random code + user
                    // name + lowercase hash of the password. For example, random "R", user "u" and
                    // password hash "h" give the hash of "Ruh". Only this derived key is passed to
                    // ZALTABEXWebService.Login; the password itself is not passed or logged here.
                    string LoginKey = Util.EncryptByMD5(LoginkeyTemp).ToLower();


                    LogManager.WriteTraceLog("【Login】Start Login,Parameter: "
                        + "WebServiceAddress:" + _oUserInfoModel.WebServerAddress + ",WebServicePort:" + _oUserInfoModel.WebServerPort
                        + ",UserName:" + _oUserInfoModel.UserName
                        + ",LanguageType:" + _LanguageType);

                    string LoginJson = ZALTABEXWebService.Login(_oUserInfoModel.WebServerAddress,
                        _oUserInfoModel.WebServerPort, _oUserInfoModel.UserName, LoginKey, _LanguageType);
                    if (LoginJson != null)
                    {
                        JsonLoginRespModel oLoginRespModel = Util.StrJson2Model(LoginJson, typeof(JsonLoginRespModel)) as JsonLoginRespModel;
                        // On success, msg carries the session key. An empty msg counts as failure
                        // even when the flag is "0".
                        if (oLoginRespModel != null && oLoginRespModel.flag == "0" && oLoginRespModel.msg != "")
                        {
                            // Replaces any earlier key, so calling Login again switches the
                            // session used by every later request on this instance.
                            _SessionKey = oLoginRespModel.msg;
                            blLogin = true;
                            this.isLogin = true;
                            LogManager.WriteTraceLog("【Login】Login seccuess!");
                        }
                        else
                        {
                            LogManager.WriteTraceLog("【Login】Get Random error! Parameter: "
                        + "WebServiceAddress:" + _oUserInfoModel.WebServerAddress + ",WebServicePort:" + _oUserInfoModel.WebServerPort
                        + ",UserName:" + _oUserInfoModel.UserName + ",LanguageType:" + _LanguageType);
                        }
                    }
                    else
                    {
                        LogManager.WriteTraceLog("【Login】ZALTABEXWebService.Login function excute error!");
                    }
                }
                else
                {
                    LogManager.WriteTraceLog("【Login】Please call Random function or get Random error!");
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return blLogin;
        }

        /// <summary>
        /// 服务器注销
        /// </summary>
        /// <returns></returns>
        public bool Logout()
        {
            bool blLogout = false;
            try
            {
                // Needs a session key to run. On success only isLogin changes; _SessionKey and
                // _Random keep their values, so later requests on this instance still send the old
                // key.
                if (_SessionKey != "" && _oUserInfoModel != null)
                {
                    LogManager.WriteTraceLog("【Logout】Start Logout,Parameter: "
                        + "WebServiceAddress:" + _oUserInfoModel.WebServerAddress + ",WebServicePort:" + _oUserInfoModel.WebServerPort
                        + ",LanguageType:" + _LanguageType);


                    string LogoutJson = ZALTABEXWebService.Logout(_oUserInfoModel.WebServerAddress, _oUserInfoModel.WebServerPort,
                        _SessionKey, _LanguageType);
                    if (LogoutJson != null)
                    {
                        JsonNomalResponseModel oNomalResponse = Util.StrJson2Model(LogoutJson, typeof(JsonNomalResponseModel)) as JsonNomalResponseModel;
                        // Unlike Login, msg is not checked here; a flag of "0" alone means the
                        // logout succeeded.
                        if (oNomalResponse != null && oNomalResponse.flag == "0")
                        {
                            blLogout = true;
                            this.isLogin = false;
                            LogManager.WriteTraceLog("【Logout】Logout Seccuess");
                        }
                        else
                        {
                            LogManager.WriteTraceLog("【Logout】Logout Error");
                        }
                    }
                    else
                    {
                        LogManager.WriteTraceLog("【Logout】Logout Error");
                    }
                }
                else
                {
                    LogManager.WriteTraceLog("【Logout】SessionKey is null,Logout Error!");
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return blLogout;
        }

        #endregion

        #region 获取通道权限运行时间

        /// <summary>
        /// 检查通道权限和权限运行时间
        /// </summary>
        /// <param name="LensId">通道ID</param>
        /// <param name="Permissionid">权限类型</param>
        /// <returns></returns>
        public bool CheckAuthPloy(string LensId,Enums.PermissionType Permissionid)
        {
            bool blValid = false;
            try
            {
                // With no session the method returns false without writing a log line. The second
                // check below then only guards against a null user.
                if (_SessionKey == "")
                {
                    return false;
                }
                if (_SessionKey != "" && _oUserInfoModel != null)
                {
                    // The enum is sent as its numeric value in text form; for example, a member
                    // whose value is 2 is sent as "2".
                    string peimissionID = Convert.ToInt32(Permissionid).ToString();

                    LogManager.WriteTraceLog("【CheckAuthPloy】Start CheckAuthPloy,Parameter: "
                        + "WebServiceAddress:" + _oUserInfoModel.WebServerAddress + ",WebServicePort:" + _oUserInfoModel.WebServerPort
                        + ",LanguageType:" + _LanguageType + ",LensId:" + LensId
                        + ",PermissionID:" + peimissionID);

                    string fun_ret = ZALTABEXWebService.CheckAuthPloy(_oUserInfoModel.WebServerAddress, _oUserInfoModel.WebServerPort,
                        _LanguageType, _SessionKey, LensId, peimissionID);
                    // Only an empty string counts as no reply here; a null reply is not stopped by
                    // this test, unlike the null test in Login.
                    if (fun_ret != "")
                    {
                        JsonNomalResponseModel OnomalResp = Util.StrJson2Model(fun_ret, typeof(JsonNomalResponseModel)) as JsonNomalResponseModel;
                        if (OnomalResp != null && OnomalResp.flag == "0")
                        {
                            blValid = true;
                            LogManager.WriteTraceLog("【CheckAuthPloy】Check Seccuss!");
                        }
                        else
                        {
                            LogManager.WriteTraceLog("【CheckAuthPloy】Check Error!");
                        }
                    }
                    else
                    {
                        LogManager.WriteTraceLog("【CheckAuthPloy】Check Error!");
                    }
                }
                else
                {
                    LogManager.WriteTraceLog("【CheckAuthPloy】SessionKey is null,Check Error!");
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return blValid;
        }

        /// <summary>
        /// 获取sessionKey
        /// </summary>
        /// <returns></returns>
        public string GetSessionKey()
        {
            // Returns "" until a Login succeeds.
            return _SessionKey;
        }

        /// <summary>
        /// 获取通道授权信息
        /// </summary>
        /// <param name="oUserInfoModel">用户信息</param>
        /// <param name="oVideoChannel">视频通道</param>
        /// <param name="Permissionid">权限ID</param>
        /// <returns></returns>
        public List<ChannelRightInfo> GetAuthPloyTime(UserInfoModel oUserInfoModel, DvsVideoChannel oVideoChannel, Enums.PermissionType Permissionid)
        {
            // Stays null when the request throws, when the flag is not "0", or when
            // permission_flag is neither "0" nor "1" with rows. Callers must handle null.
            List<ChannelRightInfo> ChannelRightInfoList = null;
            try
            {
                LogManager.WriteTraceLog("【GetAuthPloyTime】Start call getAuthPloyTime...");
                //调用接口
                string peimissionID = Convert.ToInt32(Permissionid).ToString();
                // The server address and port come from _oUserInfoModel. The oUserInfoModel
                // parameter only supplies the host ID, IP address, port, key and user name copied
                // into each entry. No session check is made here, so an empty key is still sent.
                string retInfo = ZALTABEXWebService.GetAuthPloyTime(_oUserInfoModel.WebServerAddress, _oUserInfoModel.WebServerPort,
                _LanguageType, _SessionKey, oVideoChannel.ChannelID, peimissionID);
                if (retInfo != "")
                {
                    JsonChannelTimeRightModel oJsonChannelTimeRightModel = Util.StrJson2Model(retInfo,
                        typeof(JsonChannelTimeRightModel)) as JsonChannelTimeRightModel;
                    if (oJsonChannelTimeRightModel != null)
                    {
                        if (oJsonChannelTimeRightModel.flag == "0")
                        {
                            LogManager.WriteTraceLog("【GetAuthPloyTime】Call web api seccuess!");
                            ChannelRightInfo oChannelRightInfo = null;
                            OpeateRightInfo oOpeateRightInfo = new OpeateRightInfo();
                            oOpeateRightInfo.CurPermissionType = Permissionid;
                            // permission_flag "0" means the channel has no time limits. The result
                            // is a single entry with a full-day, every-day window and the NoCheck
                            // record flag. The constructor's last argument is true, and no record
                            // time list is attached.
                            if (oJsonChannelTimeRightModel.permission_flag == "0")
                            {
                                oOpeateRightInfo.IsEveryDay = true;
                                TimeInfo oTimeInfo = new TimeInfo();
                                oTimeInfo.IsEveryDay = true;
                                oTimeInfo.CurRecordFlag = Enums.RecordFlag.NoCheck;
                                oTimeInfo.CurDateType = Enums.DateType.FullDay;
                                oChannelRightInfo = new ChannelRightInfo(oVideoChannel.ChannelID, oUserInfoModel.HostId, oUserInfoModel.IpAddress, oUserInfoModel.Port, oUserInfoModel.GetKey(), oUserInfoModel.UserName, oOpeateRightInfo, oTimeInfo, Enums.ChannelType.DvsVideoChannel, true);
                                if (oChannelRightInfo != null)
                                {
                                    ChannelRightInfoList = new List<ChannelRightInfo>();
                                    ChannelRightInfoList.Add(oChannelRightInfo);
                                }
                            }
                            else if (oJsonChannelTimeRightModel.permission_flag == "1"
                                && oJsonChannelTimeRightModel.rows != null && oJsonChannelTimeRightModel.rows.Count > 0)
                            {
                                // permission_flag "1" gives one entry per row. The list is created
                                // before the loop, so if no row yields an entry the result is an
                                // empty list, not null.
                                ChannelRightInfoList = new List<ChannelRightInfo>();
                                foreach (var item in oJsonChannelTimeRightModel.rows)
                                {
                                    // Each row gets its own OpeateRightInfo, so one row's record
                                    // windows do not end up in another row's entry.
                                    oOpeateRightInfo = new OpeateRightInfo();
                                    oOpeateRightInfo.CurPermissionType = Permissionid;
                                    //取录像有效时间
                                    if (item.record != null && item.record.Count > 0)
                                    {
                                        // TimeInfoList is created only when the row has record
                                        // windows; otherwise it keeps the value OpeateRightInfo
                                        // sets on construction.
                                        oOpeateRightInfo.TimeInfoList = new List<TimeInfo>();
                                        foreach (var recordTime in item.record)
                                        {
                                            // RecordTimeInfoConverToTimeInfo always returns an
                                            // object, so every record window is added, including
                                            // one that failed to parse and kept default fields.
                                            TimeInfo oRecordTimeInfo = RecordTimeInfoConverToTimeInfo(recordTime);
                                            if (oRecordTimeInfo != null)
                                            {
                                                oOpeateRightInfo.TimeInfoList.Add(oRecordTimeInfo);
                                            }
                                        }
                                    }

                                    // The row's own window becomes the entry's run time. The
                                    // converter always returns an object, so a row that fails to
                                    // parse still adds an entry holding only the fields set before
                                    // the failure.
                                    TimeInfo realTimeInfo = RowInfoConverToTimeInfo(item);
                                    if (realTimeInfo != null)
                                    {
                                        oChannelRightInfo = new ChannelRightInfo(oVideoChannel.ChannelID,
                                            oUserInfoModel.HostId, oUserInfoModel.IpAddress, oUserInfoModel.Port, oUserInfoModel.GetKey(),
                                            oUserInfoModel.UserName, oOpeateRightInfo, realTimeInfo, Enums.ChannelType.DvsVideoChannel, false);
                                        if (oChannelRightInfo != null)
                                        {
                                            ChannelRightInfoList.Add(oChannelRightInfo);
                                        }
                                    }
                                }

                                LogManager.WriteTraceLog("【GetAuthPloyTime】End call getAuthPloyTime!" + "create channelRightInfo list finish!");
                            }
                        }
                        else
                        {
                            LogManager.WriteTraceLog("【GetAuthPloyTime】GetAuthPloyTime error!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            // A single entry is returned as it is. Two or more go through grouping by weekday;
            // entries that have no weekday list (daily rows) are kept after the weekly ones.
            if (ChannelRightInfoList != null && ChannelRightInfoList.Count > 1)
            {
                // Example: rows A Monday 08:00–10:00, B Monday 09:30–12:00 and a daily row C come
                // back as a merged Monday 08:00–12:00 entry followed by C.
                ChannelRightInfoList = ListOrderByAll(ChannelRightInfoList);
            }
            return ChannelRightInfoList;
        }

        /// <summary>
        /// 按周，天、时间排序
        /// </summary>
        /// <param name="ChannelRightInfoList"></param>
        /// <returns></returns>
        private List<ChannelRightInfo> ListOrderByAll(List<ChannelRightInfo> ChannelRightInfoList)
        {
            // Day numbers 0 to 6 are cast to DayOfWeek, with Sunday first. The output is therefore
            // grouped Sunday through Saturday, and each day's entries are sorted and merged before
            // the next day is added.
            List<ChannelRightInfo> ChannelWeekRightInfoList = new List<ChannelRightInfo>();

            //按周排序
            for (int i = 0; i < 7; i++)
            {
                List<ChannelRightInfo> ChannelDayRightInfoList = new List<ChannelRightInfo>();
                foreach (var item in ChannelRightInfoList)
                {
                    // A row that lists several days is placed under each of them as a copy of
                    // its own, so merging one day's windows leaves the other days alone.
                    if (item.RunTimeInfo.DayOfWeekList != null && item.RunTimeInfo.DayOfWeekList.Contains((DayOfWeek)i))
                    {
                        ChannelRightInfo oDayRightInfo = item.Clone() as ChannelRightInfo;
                        // A fresh TimeInfo keeps the merge below from changing the source entry's
                        // times. IsEveryDay, start, end, date type and record flag are carried
                        // over, and the weekday list is narrowed to this day; an entry for days 1
                        // and 3 yields a Monday copy and a Wednesday copy.
                        oDayRightInfo.RunTimeInfo = new TimeInfo(item.RunTimeInfo.IsEveryDay, item.RunTimeInfo.StartTime, item.RunTimeInfo.EndTime);
                        oDayRightInfo.RunTimeInfo.CurDateType = item.RunTimeInfo.CurDateType;
                        oDayRightInfo.RunTimeInfo.CurRecordFlag = item.RunTimeInfo.CurRecordFlag;
                        oDayRightInfo.RunTimeInfo.DayOfWeekList = new List<DayOfWeek> { (DayOfWeek)i };
                        ChannelDayRightInfoList.Add(oDayRightInfo);
                    }
                }

                //某天数据排序
                if (ChannelDayRightInfoList.Count > 1)
                {
                    // A day with a single entry has nothing to merge and skips this step.
                    ChannelDayRightInfoList = ListOrderByDayTime(ChannelDayRightInfoList);
                }
                //添加
                if (ChannelDayRightInfoList.Count > 0)
                {
                    ChannelWeekRightInfoList.AddRange(ChannelDayRightInfoList);
                }
            }

            // Daily rows list no weekday and are kept as they are.
            ChannelWeekRightInfoList.AddRange(ChannelRightInfoList.FindAll(item => item.RunTimeInfo.DayOfWeekList == null || item.RunTimeInfo.DayOfWeekList.Count == 0));
            // Daily entries are added as the original objects, not copies. An entry whose list
            // holds only numbers outside 0–6 has a non-empty list that matches no day, so it
            // appears in neither part of the result.
            return ChannelWeekRightInfoList;
        }

        /// <summary>
        /// 按天、时间排序
        /// </summary>
        /// <param name="ChannelDayRightInfoList"></param>
        /// <returns></returns>
        private List<ChannelRightInfo> ListOrderByDayTime(List<ChannelRightInfo> ChannelDayRightInfoList)
        {
            //排序
            ChannelDayRightInfoList = OrderDayList(ChannelDayRightInfoList);

            //合并时间
            List<ChannelRightInfo> ChannelDayRightInfoList1 = new List<ChannelRightInfo>();
            // MTempIndex records the last entry absorbed into the current window. The loop update
            // sets i to it and then adds one, so the next outer pass starts after every absorbed
            // entry.
            int MTempIndex = 0;
            for (int i = 0; i < ChannelDayRightInfoList.Count; i = MTempIndex, i++)
            {
                ChannelRightInfo oStartChannelRight = ChannelDayRightInfoList[i];
                // The end is moved one second later so a window starting right after it counts as
                // touching. If the result falls in hour 0, the second is taken back: 23:59:59
                // would become 00:00:00 and stays 23:59:59, and an end already in hour 0 gets no
                // extra second.
                DateTime MEndTime = Util.DateTimeToLongTime(oStartChannelRight.RunTimeInfo.EndTime);
                MEndTime = MEndTime.AddSeconds(1);
                if (MEndTime.Hour == 0)
                {
                    MEndTime = MEndTime.AddSeconds(-1);
                }
                MTempIndex = i;
                for (int j = i + 1; j < ChannelDayRightInfoList.Count; j++)
                {
                    // Example, if the converted values keep the clock times: sorted windows
                    // 08:00:00–09:59:59, 10:00:00–11:00:00 and 10:30:00–10:45:00. MEndTime starts
                    // at 10:00:00. The second window starts there and ends later, so the first now
                    // ends 11:00:00 and MEndTime becomes 11:00:01. The third lies inside and is
                    // skipped, leaving one entry 08:00:00–11:00:00.
                    DateTime MNextStartTime = Util.DateTimeToLongTime(ChannelDayRightInfoList[j].RunTimeInfo.StartTime);
                    DateTime MNextEndTime = Util.DateTimeToLongTime(ChannelDayRightInfoList[j].RunTimeInfo.EndTime);

                    // The next window starts inside or right at the end of the current one and
                    // reaches past it, so the current end is extended to the next window's end.
                    // This changes EndTime in place, on this day's own copy of the entry.
                    if (MNextStartTime <= MEndTime && MNextEndTime > MEndTime)
                    {
                        MEndTime = MNextEndTime.AddSeconds(1);
                        if (MEndTime.Hour == 0)
                        {
                            MEndTime = MEndTime.AddSeconds(-1);
                        }
                        oStartChannelRight.RunTimeInfo.EndTime = ChannelDayRightInfoList[j].RunTimeInfo.EndTime;
                        MTempIndex = j;
                    }
                    else if (MNextStartTime < MEndTime && MNextEndTime <= MEndTime)
                    {
                        // A window lying wholly inside the current one is dropped: MTempIndex
                        // moves past it and the end is left unchanged.
                        MTempIndex = j;
                    }
                }
                // Only the first window of each merged run is kept, carrying the extended EndTime;
                // windows that start after the current end are left for a later outer pass.
                ChannelDayRightInfoList1.Add(oStartChannelRight);
            }

            return ChannelDayRightInfoList1;
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="ChannelDayRightInfoList"></param>
        /// <returns></returns>
        private List<ChannelRightInfo> OrderDayList(List<ChannelRightInfo> ChannelDayRightInfoList)
        {
            // Exchange sort by start time. Each position is compared with every later one, and the
            // two are swapped when the later one starts earlier, so the list ends in ascending
            // start order. The list passed in is itself reordered and returned, and entries with
            // equal starts may change places.
            for (int i = 0; i < ChannelDayRightInfoList.Count; i++)
            {
                for (int j = (i + 1); j < ChannelDayRightInfoList.Count; j++)
                {
                    DateTime MStartTime = Util.DateTimeToLongTime(ChannelDayRightInfoList[i].RunTimeInfo.StartTime);
                    DateTime MNextStartTime = Util.DateTimeToLongTime(ChannelDayRightInfoList[j].RunTimeInfo.StartTime);
                    if (MStartTime > MNextStartTime)
                    {
                        ChannelRightInfo oTempRight = ChannelDayRightInfoList[j];
                        ChannelDayRightInfoList[j] = ChannelDayRightInfoList[i];
                        ChannelDayRightInfoList[i] = oTempRight;
                    }
                }
            }
            return ChannelDayRightInfoList;
        }

        /// <summary>
        /// RowInfo转化为TimeInfo
        /// </summary>
        /// <param name="oRowInfo"></param>
        /// <returns></returns>
        private TimeInfo RowInfoConverToTimeInfo(RowInfo oRowInfo)
        {
            // Always returns a TimeInfo. On a parse failure the exception is logged; fields set
            // before it stay, and the rest keep their defaults.
            TimeInfo oTimeInfo = new TimeInfo();
            try
            {
                string MStartTime = "";
                string MEndTime = "";
                // recordFlag is read as an integer and cast straight to Enums.RecordFlag. A
                // non-numeric value throws before any date field is set.
                int MRecordFlagType = Convert.ToInt32(oRowInfo.recordFlag);
                oTimeInfo.CurRecordFlag = (Enums.RecordFlag)MRecordFlagType;
                // dateFlag "0" is a daily window with IsEveryDay true and no weekday list, and "1"
                // is weekly. Any other value leaves date type, times and IsEveryDay at their
                // defaults.
                if (oRowInfo.dateFlag == "0")
                {
                    oTimeInfo.CurDateType = Enums.DateType.FullDay;
                    // Date and time strings are joined with a space and parsed by
                    // Convert.ToDateTime under the current culture; an unparsable pair throws and
                    // ends the conversion.
                    MStartTime = oRowInfo.start_date + " " + oRowInfo.start_time;
                    MEndTime = oRowInfo.end_date + " " + oRowInfo.end_time;
                    oTimeInfo.StartTime = Convert.ToDateTime(MStartTime);
                    oTimeInfo.EndTime = Convert.ToDateTime(MEndTime);
                    oTimeInfo.IsEveryDay = true;
                }
                else if (oRowInfo.dateFlag == "1")
                {
                    oTimeInfo.CurDateType = Enums.DateType.Week;
                    MStartTime = oRowInfo.start_date + " " + oRowInfo.start_time;
                    MEndTime = oRowInfo.end_date + " " + oRowInfo.end_time;
                    oTimeInfo.StartTime = Convert.ToDateTime(MStartTime);
                    oTimeInfo.EndTime = Convert.ToDateTime(MEndTime);
                    oTimeInfo.IsEveryDay = false;
                    if (oRowInfo.week != "")
                    {
                        // week is a comma-separated list of numbers cast to DayOfWeek, where 0 is
                        // Sunday; "1,3,5" gives Monday, Wednesday and Friday. The numbers are not
                        // range-checked, and a non-number throws and stops filling the list.
                        string[] weekArr = oRowInfo.week.Split(',');
                        if (weekArr != null && weekArr.Length > 0)
                        {
                            oTimeInfo.DayOfWeekList = new List<DayOfWeek>();
                            foreach (var item in weekArr)
                            {
                                int xiBiaoType = Convert.ToInt32(item);
                                DayOfWeek oDayOfWeek = (DayOfWeek)xiBiaoType;
                                oTimeInfo.DayOfWeekList.Add(oDayOfWeek);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return oTimeInfo;
        }

        /// <summary>
        /// 录像有效时间转化为TimeInfo
        /// </summary>
        /// <param name="oRecordTimeInfo"></param>
        /// <returns></returns>
        private TimeInfo RecordTimeInfoConverToTimeInfo(RecordTimeInfo oRecordTimeInfo)
        {
            // Same parsing as RowInfoConverToTimeInfo, but from the record_ fields, and the record
            // flag is always CheckRecord rather than read from the input. A dateFlag other than
            // "0" or "1" returns a TimeInfo with defaults only.
            TimeInfo oTimeInfo = new TimeInfo();
            try
            {
                string MStartTime = "";
                string MEndTime = "";
                if (oRecordTimeInfo.dateFlag == "0")
                {
                    oTimeInfo.CurDateType = Enums.DateType.FullDay;
                    MStartTime = oRecordTimeInfo.record_start_date + " " + oRecordTimeInfo.record_start_time;
                    MEndTime = oRecordTimeInfo.record_end_date + " " + oRecordTimeInfo.record_end_time;
                    oTimeInfo.StartTime = Convert.ToDateTime(MStartTime);
                    oTimeInfo.EndTime = Convert.ToDateTime(MEndTime);
                    oTimeInfo.CurRecordFlag = Enums.RecordFlag.CheckRecord;
                    oTimeInfo.IsEveryDay = true;
                }
                else if (oRecordTimeInfo.dateFlag == "1")
                {
                    oTimeInfo.CurDateType = Enums.DateType.Week;
                    MStartTime = oRecordTimeInfo.record_start_date + " " + oRecordTimeInfo.record_start_time;
                    MEndTime = oRecordTimeInfo.record_end_date + " " + oRecordTimeInfo.record_end_time;
                    oTimeInfo.StartTime = Convert.ToDateTime(MStartTime);
                    oTimeInfo.EndTime = Convert.ToDateTime(MEndTime);
                    oTimeInfo.CurRecordFlag = Enums.RecordFlag.CheckRecord;
                    oTimeInfo.IsEveryDay = false;
                    if (oRecordTimeInfo.week != "")
                    {
                        string[] weekArr = oRecordTimeInfo.week.Split(',');
                        if (weekArr != null && weekArr.Length > 0)
                        {
                            oTimeInfo.DayOfWeekList = new List<DayOfWeek>();
                            foreach (var item in weekArr)
                            {
                                int MSwitchTimeType = Convert.ToInt32(item);
                                DayOfWeek oDayOfWeek = (DayOfWeek)MSwitchTimeType;
                                oTimeInfo.DayOfWeekList.Add(oDayOfWeek);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return oTimeInfo;
        }
        #endregion

        /// <summary>
        /// 根据DvsModel中所有通道ID获取所有权限
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <param name="dvsModel"></param>
        /// <returns></returns>
        public List<ChannelRightInfo> GetAllAuthPloyTimeByUserInfoModel(UserInfoModel oUserInfoModel, DvsModelEx dvsModel)
        {
            // Never returns null. When VideoChannelList is null it returns an empty list, and
            // after an exception it returns the entries gathered so far.
            List<ChannelRightInfo> oChannelRightInfoList = new List<ChannelRightInfo>();
            try
            {
                LogManager.WriteTraceLog("【GetAllAuthPloyTimeByDvsModel】Start loop get channelRightInfo list  ...");
                if (dvsModel.VideoChannelList != null)
                {
                    // Each channel costs four web requests, in the order RealtimeVideo, PTZ,
                    // RecordDownload, RecordPlayback. A null result from any of them is skipped.
                    foreach (var item in dvsModel.VideoChannelList)
                    {
                        List<ChannelRightInfo> oRealVideoChannelRightInfoList = GetAuthPloyTime(oUserInfoModel, item, Enums.PermissionType.RealtimeVideo);
                        if (oRealVideoChannelRightInfoList != null)
                        {
                            oChannelRightInfoList.AddRange(oRealVideoChannelRightInfoList);
                        }

                        List<ChannelRightInfo> oPTZChannelRightInfoList = GetAuthPloyTime(oUserInfoModel, item, Enums.PermissionType.PTZ);
                        if (oPTZChannelRightInfoList != null)
                        {
                            oChannelRightInfoList.AddRange(oPTZChannelRightInfoList);
                        }

                        List<ChannelRightInfo> oRecordDownloadChannelRightInfoList = GetAuthPloyTime(oUserInfoModel, item, Enums.PermissionType.RecordDownload);
                        if (oRecordDownloadChannelRightInfoList != null && oRecordDownloadChannelRightInfoList.Count > 0)
                        {
                            oChannelRightInfoList.AddRange(oRecordDownloadChannelRightInfoList);

                            // Each download entry is repeated as a RecordSearch entry with the
                            // same channel, user details, time window and always-valid flag. The
                            // permission type is changed on a clone, not on
                            // item1.OpetateRightInfo.
                            foreach (var item1 in oRecordDownloadChannelRightInfoList)
                            {
                                ChannelRightInfo oTempChannelRightInfo = new ChannelRightInfo(item1.ChannelID, item1.HostId, item1.IPAddress, item1.Port, item1.Key, item1.DevLoginName,
                                    item1.OpetateRightInfo, item1.RunTimeInfo, Enums.ChannelType.DvsVideoChannel, item1.AlwayValidFlag);
                                oTempChannelRightInfo.OpetateRightInfo = item1.OpetateRightInfo.Clone() as OpeateRightInfo;
                                oTempChannelRightInfo.OpetateRightInfo.CurPermissionType = Enums.PermissionType.RecordSearch;
                                oChannelRightInfoList.Add(oTempChannelRightInfo);
                            }
                        }

                        List<ChannelRightInfo> oRecordPlaybackChannelRightInfoList = GetAuthPloyTime(oUserInfoModel, item, Enums.PermissionType.RecordPlayback);
                        if (oRecordPlaybackChannelRightInfoList != null && oRecordPlaybackChannelRightInfoList.Count > 0)
                        {
                            oChannelRightInfoList.AddRange(oRecordPlaybackChannelRightInfoList);

                            // Playback entries get RecordSearch copies the same way, so a channel
                            // with both download and playback rights holds two sets of
                            // RecordSearch entries.
                            foreach (var item1 in oRecordPlaybackChannelRightInfoList)
                            {
                                ChannelRightInfo oTempChannelRightInfo = new ChannelRightInfo(item1.ChannelID, item1.HostId, item1.IPAddress, item1.Port, item1.Key, item1.DevLoginName,
                                    item1.OpetateRightInfo, item1.RunTimeInfo, Enums.ChannelType.DvsVideoChannel, item1.AlwayValidFlag);
                                oTempChannelRightInfo.OpetateRightInfo = item1.OpetateRightInfo.Clone() as OpeateRightInfo;
                                oTempChannelRightInfo.OpetateRightInfo.CurPermissionType = Enums.PermissionType.RecordSearch;
                                oChannelRightInfoList.Add(oTempChannelRightInfo);
                            }
                        }
                    }
                    LogManager.WriteTraceLog("【GetAllAuthPloyTimeByDvsModel】End loop get channelRightInfo list  ...");
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return oChannelRightInfoList;
        }

        /// <summary>
        /// 根据设备ID获取指定设备的详细，不包括ip地址
        /// </summary>
        /// <param name="LensId"></param>
        /// <returns></returns>
        public WebRespDeviceDetailModel GetDeviceById(string LensId, out string ExceptionMsg)
        {
            // Returns null when the session is missing, the reply is empty or unparsable, or the
            // flag is not "0". In the last case ExceptionMsg carries the server's msg; otherwise
            // it is "".
            WebRespDeviceDetailModel oWebRespDeviceDetailModel = null;
            string strExceptionMsg = "";
            try
            {
                if (_SessionKey == "")
                {
                    ExceptionMsg = "";
                    return null;
                }
                if (_SessionKey != "" && _oUserInfoModel != null)
                {
                    string devDetailInfoJson = ZALTABEXWebService.GetDeviceById(_oUserInfoModel.WebServerAddress, _oUserInfoModel.WebServerPort,
                    _LanguageType, _SessionKey, LensId);
                    if (devDetailInfoJson != "")
                    {
                        JsonDeviceDetailInfo oDeviceDetailInfo = Util.StrJson2Model(devDetailInfoJson,
                            typeof(JsonDeviceDetailInfo)) as JsonDeviceDetailInfo;
                        if (oDeviceDetailInfo != null)
                        {
                            if (oDeviceDetailInfo.flag == "0")
                            {
                                oWebRespDeviceDetailModel = new WebRespDeviceDetailModel();
                                oWebRespDeviceDetailModel.AudioFormat = oDeviceDetailInfo.AudioFormat;
                                oWebRespDeviceDetailModel.CameraID = oDeviceDetailInfo.lensId;
                                oWebRespDeviceDetailModel.CameraName = oDeviceDetailInfo.name;
                                // An empty channelno leaves Channelno at its default. A
                                // non-numeric one throws after the model was created above, so the
                                // partly filled model is still returned.
                                if (oDeviceDetailInfo.channelno != "")
                                {
                                    oWebRespDeviceDetailModel.Channelno = Convert.ToInt32(oDeviceDetailInfo.channelno);
                                }
                                oWebRespDeviceDetailModel.Conntype = oDeviceDetailInfo.conntype;
                                oWebRespDeviceDetailModel.DeviceType = oDeviceDetailInfo.设备型号;
                                oWebRespDeviceDetailModel.FactoryType = oDeviceDetailInfo.厂家类型;
                                oWebRespDeviceDetailModel.HostId = oDeviceDetailInfo.puid;
                                // Only the exact string "true" counts as online; "True" or "1"
                                // give false. The PTZ field below follows the same rule.
                                if (oDeviceDetailInfo.isOnline == "true")
                                {
                                    oWebRespDeviceDetailModel.IsOnline = true;
                                }
                                else
                                {
                                    oWebRespDeviceDetailModel.IsOnline = false;
                                }
                                oWebRespDeviceDetailModel.Partnerid = oDeviceDetailInfo.partnerid;
                                oWebRespDeviceDetailModel.Password = oDeviceDetailInfo.password;
                                oWebRespDeviceDetailModel.Place = oDeviceDetailInfo.place;
                                if (oDeviceDetailInfo.云台标志 == "true")
                                {
                                    oWebRespDeviceDetailModel.Ptz = true;
                                }
                                else
                                {
                                    oWebRespDeviceDetailModel.Ptz = false;
                                }
                                oWebRespDeviceDetailModel.UserName = oDeviceDetailInfo.userName;
                                oWebRespDeviceDetailModel.VideoFormat = oDeviceDetailInfo.VideoFormat;
                            }
                            else
                            {
                                strExceptionMsg = oDeviceDetailInfo.msg;
                            }
                        }
                        else
                        {
                            LogManager.WriteTraceLog("【GetDeviceById】获取设备详情失败，未构造出JsonDeviceDetailInfo实例");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            // Every path that reaches this point sets ExceptionMsg here; the early return for a
            // missing session sets it itself.
            ExceptionMsg = strExceptionMsg;
            return oWebRespDeviceDetailModel;
        }

        /// <summary>
        /// 获取服务时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetServerTime(ZALTABEXWebService.ServerType type)
        {
            // Falls back to this machine's DateTime.Now when there is no session, on any failure
            // or after an exception. A caller therefore cannot tell a server time from the local
            // one.
            DateTime MServerTime = DateTime.Now;
            try
            {
                if (_SessionKey == "")
                {
                    return MServerTime;
                }
                if (_SessionKey != "" && _oUserInfoModel != null)
                {
                    string MServerTimeFunRet = ZALTABEXWebService.GetServerTime(_oUserInfoModel.WebServerAddress, _oUserInfoModel.WebServerPort,
                    _LanguageType, _SessionKey, type);
                    if (MServerTimeFunRet != "")
                    {
                        JsonModel.JsonServiceDateTimeModel oServerTimeModel = Util.StrJson2Model(MServerTimeFunRet,
                            typeof(JsonModel.JsonServiceDateTimeModel)) as JsonModel.JsonServiceDateTimeModel;
                        if (oServerTimeModel != null && oServerTimeModel.flag == "0")
                        {
                            // datetime is parsed by Convert.ToDateTime under the current culture.
                            // A value it rejects throws, is logged, and leaves the local time as
                            // the result.
                            MServerTime = Convert.ToDateTime(oServerTimeModel.datetime);
                            LogManager.WriteTraceLog("【GetServerTime】获取服务器(" + _oUserInfoModel.WebServerAddress + ")时间成功！服务器当前时间为：" + MServerTime.ToString());
                        }
                        else
                        {
                            LogManager.WriteTraceLog("【GetServerTime】获取服务器(" + _oUserInfoModel.WebServerAddress + ")时间失败！");
                        }
                    }
                    else
                    {
                        LogManager.WriteTraceLog("【GetServerTime】获取服务器(" + _oUserInfoModel.WebServerAddress + ")时间失败！");
                    }
                }
                else
                {
                    LogManager.WriteTraceLog("【GetServerTime】获取服务器时间失败：未登录服务器或_oUserInfoModel对象为null");
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog("【GetServerTime】获取服务器时间失败！" + ex.Message);
            }
            return MServerTime;
        }

        /// <summary>
        /// 录像有效时间范围
        /// </summary>
        /// <param name="LensId"></param>
        /// <param name="PermissionType"></param>
        /// <returns></returns>
        public JsonModel.RecordValidTimeModel GetRecordValidTimeList(string LensId, ZALTABEXWebService.PermissionType PermissionType)
        {
            JsonModel.RecordValidTimeModel oRecordValidTimeModel = null;
            try
            {
                if (_SessionKey == "")
                {
                    return null;
                }
                if (_SessionKey != "" && _oUserInfoModel != null)
                {
                    // Unlike most calls here, only the address is passed, with no port. The
                    // permission type is ZALTABEXWebService.PermissionType, not
                    // Enums.PermissionType.
                    string fun_ret = ZALTABEXWebService.GetRecordValidTimeList(_oUserInfoModel.WebServerAddress, _LanguageType,
                    _SessionKey, LensId, PermissionType);
                    if (fun_ret != "")
                    {
                        oRecordValidTimeModel = Util.StrJson2Model(fun_ret,
                            typeof(JsonModel.RecordValidTimeModel)) as JsonModel.RecordValidTimeModel;
                        // The parsed model is returned whenever the reply is not empty, whatever
                        // its flag. A non-empty flag is only logged as success, so callers must
                        // check flag themselves.
                        if (oRecordValidTimeModel.flag != "")
                        {
                            LogManager.WriteTraceLog("【GetRecordValidTimeList】效时间范围成功！通道ID:" + LensId);
                        }
                        else
                        {
                            LogManager.WriteTraceLog("【GetRecordValidTimeList】效时间范围失败！通道ID:" + LensId);
                        }
                    }
                    else
                    {
                        LogManager.WriteTraceLog("【GetRecordValidTimeList】效时间范围失败！通道ID:" + LensId);
                    }
                }
                else
                {
                    LogManager.WriteTraceLog("【GetRecordValidTimeList】效时间范围失败：未登录服务器或_oUserInfoModel对象为null,通道ID:" + LensId);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return oRecordValidTimeModel;
        }

        /// <summary>
        /// 获取时间模板明细
        /// </summary>
        /// <param name="TimeTemplateId"></param>
        /// <returns></returns>
        public JsonModel.TimeTemplateDetailModel GetTimeTemplateDetail(string TimeTemplateId)
        {
            JsonModel.TimeTemplateDetailModel oTimeTemplateDetailModel = null;
            try
            {
                if (_SessionKey == "")
                {
                    return null;
                }
                if (_SessionKey != "" && _oUserInfoModel != null)
                {
                    // Address without port, as in GetRecordValidTimeList. The parsed model is
                    // returned whenever the reply is not empty, and its flag is only logged. An
                    // empty reply returns null without a log line.
                    string MWebRespInfo = ZALTABEXWebService.GetTimeTemplateDetail(_oUserInfoModel.WebServerAddress, _LanguageType,
                    _SessionKey, TimeTemplateId);
                    if (MWebRespInfo != "")
                    {
                        oTimeTemplateDetailModel = Util.StrJson2Model(MWebRespInfo,
                            typeof(JsonModel.TimeTemplateDetailModel)) as JsonModel.TimeTemplateDetailModel;
                        if (oTimeTemplateDetailModel.flag != "")
                        {
                            LogManager.WriteTraceLog("【GetTimeTemplateDetail】获取时间模板详情成功！时间模板ID:" + TimeTemplateId);
                        }
                        else
                        {
                            LogManager.WriteTraceLog("【GetTimeTemplateDetail】获取时间模板详情失败！时间模板ID:" + TimeTemplateId);
                        }
                    }
                }
                else
                {
                    LogManager.WriteTraceLog("【GetTimeTemplateDetail】获取时间模板详情失败：未登录服务器或_oUserInfoModel对象为null,时间模板ID:" + TimeTemplateId);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return oTimeTemplateDetailModel;
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// Random code from the last successful Random call. Login uses it and requests a new one
        /// only while it is empty.
        /// </summary>
        private string _Random = "";
        /// <summary>
        /// Session key from the last successful Login, sent with every query. "" means not logged
        /// in, and most queries return early on it.
        /// </summary>
        private string _SessionKey = "";
        /// <summary>
        /// Static, so all instances share it; it is filled by the first constructor that finds it
        /// empty.
        /// </summary>
        private static string _LanguageType = "";
        #endregion
    }
}
