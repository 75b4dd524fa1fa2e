/*
 * One time window in a permission or recording rule: start and end moments, an every-day or weekly
 * type, the chosen weekdays and a recording kind. GetRecordTimeInfoText turns these into a single
 * display line ending in a newline. It uses the current culture's long date and long time formats,
 * and Util.GetWeekText for weekday names.
 */
using System;
using System.Collections.Generic;

namespace torroRix.Comm.Model.Video.Right
{
    /// <summary>
    /// 时间设置描述
    /// </summary>
    public class TimeInfo
    {
        private bool _isEveryDay;
        /// <summary>
        /// 每天
        /// </summary>
        public bool IsEveryDay
        {
            get { return _isEveryDay; }
            set { _isEveryDay = value; }
        }

        private DateTime _StartTieme;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime
        {
            get { return _StartTieme; }
            set { _StartTieme = value; }
        }

        private DateTime _EndTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }


        private Enums.DateType _CurDateType;
        /// <summary>
        /// 当前时间类别
        /// </summary>
        public Enums.DateType CurDateType
        {
            get { return _CurDateType; }
            set { _CurDateType = value; }
        }

        /// <summary>
        /// Starts as an empty list, but the setter accepts null, which GetRecordTimeInfoText checks
        /// for before iterating.
        /// </summary>
        private List<DayOfWeek> _DayOfWeekList = new List<DayOfWeek>();
        /// <summary>
        /// 时间列表
        /// </summary>
        public List<DayOfWeek> DayOfWeekList
        {
            get { return _DayOfWeekList; }
            set { _DayOfWeekList = value; }
        }

        private Enums.RecordFlag _curRecordFlag = Enums.RecordFlag.Other;
        /// <summary>
        /// 录像类型
        /// </summary>
        public Enums.RecordFlag CurRecordFlag
        {
            get { return _curRecordFlag; }
            set { _curRecordFlag = value; }
        }

        /// <summary>
        /// CurDateType is not set here, so what GetRecordTimeInfoText returns depends on the type
        /// assigned afterwards.
        /// </summary>
        public TimeInfo(bool isEveryDay, DateTime startTime, DateTime endTime)
        {
            this._isEveryDay = isEveryDay;
            this._StartTieme = startTime;
            this._EndTime = endTime;
        }

        public TimeInfo() { }
        /// <summary>
        /// 获取录像时间详情
        /// </summary>
        /// <returns></returns>
        public string GetRecordTimeInfoText()
        {
            string timeinfo = "";
            try
            {
                string weekstr = "";
                // The date part and the clock part of the same two DateTime values are formatted
                // separately, then combined in the branches below.
                string startDate = this.StartTime.ToLongDateString();//开始时间
                string endDate = this.EndTime.ToLongDateString();//结束时间
                string startTime = this.StartTime.ToLongTimeString();//开始时间
                string endTime = this.EndTime.ToLongTimeString();//结束时间

                if (this.DayOfWeekList != null && this.DayOfWeekList.Count > 0)
                {
                    // For two days this builds "A,B,", then drops the trailing comma to give
                    // "A,B". Duplicate days are kept as listed.
                    foreach (DayOfWeek item in this.DayOfWeekList)
                    {
                        weekstr = weekstr + Util.GetWeekText(item) + ",";
                    }
                    if (weekstr != "")
                    {
                        weekstr = weekstr.Substring(0, weekstr.Length - 1);
                    }
                }


                //计划开始时间	 计划结束时间  时间（每天：表示每天 每周：星期几）
                if (this.CurDateType == Enums.DateType.Week)
                {
                    // A weekly rule with no weekdays yields an empty string, not a line without
                    // days.
                    if (weekstr != "")
                    {
                        timeinfo = startDate + "~" + endDate + " 每周（" + weekstr + "）" + startTime + "~" + endTime + "\n";
                    }
                }
                else if (this.CurDateType == Enums.DateType.EveryDay)
                {
                    // Only the start date is shown, followed by the clock range, such as
                    // 08:00:00~18:00:00. EndTime's date is ignored. Any type other than Week or
                    // EveryDay leaves the result empty.
                    timeinfo = startDate + " " + startTime + "~" + endTime + "\n";
                }
            }
            catch (Exception ex)
            {

                // The exception thrown here is a plain Exception carrying only the original
                // message text.
                throw new Exception(ex.Message);
            }
            return timeinfo;
        }
    }
}
