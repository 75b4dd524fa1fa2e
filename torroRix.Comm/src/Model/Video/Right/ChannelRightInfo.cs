/*
 * Describes one channel's access rights: the device it belongs to, the login name and key, the
 * allowed run time (RunTimeInfo) and the recording periods (OpetateRightInfo.TimeInfoList).
 * GetValidRightText turns those two time sources into a multi-line message using localized
 * prefixes from LanguageHelper.g_DefaultLanguageDict, and CreateChannelRightInfoMessageString
 * builds the no-rights hint. Objects are filled either by the full constructor or by the
 * parameterless one plus property setters; Clone gives a shallow copy.
 */
using System;
using System.Collections.Generic;
using torroRix.Comm.Language;

namespace torroRix.Comm.Model.Video.Right
{
    /// <summary>
    /// 通道API访问权限信息
    /// </summary>
    public class ChannelRightInfo
    {
        /// <summary>
        /// 是否永久合法
        /// </summary>
        private bool _alwayValidFlag = false;
        public bool AlwayValidFlag
        {
            get { return _alwayValidFlag; }
            set { _alwayValidFlag = value; }
        }

        /// <summary>
        /// 通道ID
        /// </summary>
        private string _channelID;
        public string ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }

        /// <summary>
        /// 主机ID
        /// </summary>
        private string _hostId;
        public string HostId
        {
            get { return _hostId; }
            set { _hostId = value; }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        private string _ipAddress;
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        /// <summary>
        /// 端口
        /// </summary>
        private int _port;
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }
        
        /// <summary>
        /// 设备的用户名
        /// </summary>
        private string _DevLoginName = "";
        public string DevLoginName
        {
            get { return _DevLoginName; }
            set { _DevLoginName = value; }
        }
        /// <summary>
        /// 通道Key
        /// </summary>
        private string _Key = "";
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
        
        /// <summary>
        /// 操作权限
        /// </summary>
        private OpeateRightInfo _OpetateRightInfo;
        public OpeateRightInfo OpetateRightInfo
        {
            get { return _OpetateRightInfo; }
            set { _OpetateRightInfo = value; }
        }
        
        /// <summary>
        /// 运行时间信息
        /// </summary>
        private TimeInfo _RunTimeInfo;
        public TimeInfo RunTimeInfo
        {
            get { return _RunTimeInfo; }
            set { _RunTimeInfo = value; }
        }

        /// <summary>
        /// 通道类型
        /// </summary>
        private Enums.ChannelType _DevChannelType;
        public Enums.ChannelType DevChannelType
        {
            get { return _DevChannelType; }
            set { _DevChannelType = value; }
        }

        private string _webSessionID = "";
        public string WebSessionID
        {
            get { return _webSessionID; }
            set { _webSessionID = value; }
        }

        /// <summary>
        /// Sets every field except WebSessionID, which keeps its empty-string default.
        /// </summary>
        public ChannelRightInfo(string channelID,string hostID,string ipAddress,int port,string key,string devLoginName,OpeateRightInfo rightInfo, TimeInfo runtimeInfo,Enums.ChannelType devChannelType, bool alwayValidFlag)
        {
            this._channelID = channelID;
            this._hostId = hostID;
            this._ipAddress= ipAddress;
            this._port= port;
            this._Key = key;
            this._DevLoginName = devLoginName;
            this._OpetateRightInfo = rightInfo;
            this._RunTimeInfo = runtimeInfo;
            this._DevChannelType = devChannelType;
            this._alwayValidFlag = alwayValidFlag;
        }
        /// <summary>
        /// Leaves OpetateRightInfo and RunTimeInfo null, Key, DevLoginName and WebSessionID empty,
        /// and AlwayValidFlag false until properties are set.
        /// </summary>
        public ChannelRightInfo()
        { }
        /// <summary>
        /// 获取提示界面上有效区间的提示
        /// </summary>
        public string GetValidRightText()
        {
            // Returns "" when RunTimeInfo is null. Otherwise it always returns the record-period
            // header line, preceded by a date line and followed by numbered periods only for the
            // Week or Day date types; any other date type, or Week with an empty day list, gives
            // just the header. OpetateRightInfo must be non-null whenever a date line is built.
            string str = "";
            try
            {
                if (RunTimeInfo != null)
                {
                    string strDate = "";
                    string weekTextList = "";
                    string dateWeek = "";
                    string dateDaily = "";
                    string strTimePeriod = "";
                    int timePeriodIndex = 1;
                    // ToLongDateString and ToLongTimeString use the current culture's long
                    // formats, so the text differs between machines with different regional
                    // settings.
                    string startDate = RunTimeInfo.StartTime.ToLongDateString();
                    string endDate = RunTimeInfo.EndTime.ToLongDateString();
                    string startTime = RunTimeInfo.StartTime.ToLongTimeString();
                    string endTime = RunTimeInfo.EndTime.ToLongTimeString();

                    if (RunTimeInfo.CurDateType == Enums.DateType.Week)
                    {
                        if (RunTimeInfo.DayOfWeekList != null && RunTimeInfo.DayOfWeekList.Count > 0)
                        {
                            foreach (DayOfWeek dayOfWeek in RunTimeInfo.DayOfWeekList)
                            {
                                // Each day name gets a trailing comma and the Substring below
                                // drops the final one: days giving "A" and "B" build "A,B," and
                                // print as "A,B".
                                weekTextList += Util.GetWeekText(dayOfWeek) + ",";
                            }
                            if (weekTextList != "")
                            {
                                strDate = LanguageHelper.g_DefaultLanguageDict.KEY_VALID_RUN_DATETIME_BWTWEEN
                                    + startDate + "~" + endDate + " 每周（" + weekTextList.Substring(0, weekTextList.Length - 1) + "）" + startTime + "~" + endTime + "\n";

                                if (OpetateRightInfo.TimeInfoList != null && OpetateRightInfo.TimeInfoList.Count > 0)
                                {
                                    foreach (TimeInfo item in OpetateRightInfo.TimeInfoList)
                                    {
                                        // Periods are numbered from 1 in list order, here without
                                        // the two-space prefix that the Day branch adds.
                                        strTimePeriod = strTimePeriod + timePeriodIndex.ToString() + ")" + item.GetRecordTimeInfoText();
                                        timePeriodIndex = timePeriodIndex + 1;
                                    }   
                                }                 
                            }                        
                        }
                    }
                    else if (RunTimeInfo.CurDateType == Enums.DateType.Day)
                    {
                        // Day rights print only StartTime's date with the start and end times of
                        // day; EndTime's date does not appear.
                        strDate = LanguageHelper.g_DefaultLanguageDict.KEY_VALID_RUN_DATETIME_BWTWEEN
                            + startDate + " " + startTime + "~" + endTime + "\n";


                        if (OpetateRightInfo.TimeInfoList != null && OpetateRightInfo.TimeInfoList.Count > 0)
                        {
                            foreach (TimeInfo item in OpetateRightInfo.TimeInfoList)
                            {
                                strTimePeriod = strTimePeriod + "  " + timePeriodIndex.ToString() + ")" + item.GetRecordTimeInfoText();
                                timePeriodIndex = timePeriodIndex + 1;
                            }
                        }                    
                    }
                    // The header is added in every non-null case, even when no date line or
                    // periods were built.
                    str = strDate +
                        "  " + LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_DATETIME_BETWEEN + "\n" +
                        strTimePeriod + "\n";

                }
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message, so callers see neither
                // the original exception type nor its stack trace.
                throw new Exception(ex.Message);
            }
            return str;
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies references, so the clone shares the same OpetateRightInfo and
            // RunTimeInfo objects with the original; changing one of those through the clone
            // changes it for both.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// 创建提示信息字符串
        /// </summary>
        /// <param name="validChannelRightInfoList"></param>
        /// <returns></returns>
        public static string CreateChannelRightInfoMessageString(List<ChannelRightInfo> validChannelRightInfoList)
        {
            // Returns the localized no-rights hint followed by a newline.
            string str = LanguageHelper.g_DefaultLanguageDict.KEY_UNRIGHT_HINT + "\n";
            return str;
        }
    }
}
