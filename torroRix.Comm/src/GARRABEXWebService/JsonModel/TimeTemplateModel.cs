/*
 * Describes a time template: its name, remark, date range, date-type selector and per-weekday
 * lists of time entries. The nesting runs three levels deep: a TimeTemplateDetailModel owns
 * WeekModel entries, and each WeekModel owns RecordTime entries. Every text value, including the
 * dates and the selection flag, is a string that defaults to empty, so parsing and validating it
 * is left to the caller.
 */
using System.Collections.Generic;

namespace torroRix.Comm.GARRABEXWebService.JsonModel
{
    public class TimeTemplateDetailModel
    {
        private string _flag = "";
        /// <summary>
        /// 是否选中
        /// </summary>
        public string flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        private string _timeTemplateName = "";
        /// <summary>
        /// 时间模版名
        /// </summary>
        public string timeTemplateName
        {
            get { return _timeTemplateName; }
            set { _timeTemplateName = value; }
        }
        private string _remark = "";
        /// <summary>
        /// 时间模版介绍
        /// </summary>
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _start_date = "";
        /// <summary>
        /// 开始时间
        /// </summary>
        public string start_date
        {
            get { return _start_date; }
            set { _start_date = value; }
        }

        private string _end_date = "";
        /// <summary>
        /// 结束时间
        /// </summary>
        public string end_date
        {
            get { return _end_date; }
            set { _end_date = value; }
        }

        /// <summary>
        /// dateFlag is free text with no link enforced to what week contains, so a weekly flag with
        /// an empty week list is accepted.
        /// </summary>
        private string _dateFlag = "";
        /// <summary>
        /// 选择时间类别
        /// </summary>
        public string dateFlag
        {
            get { return _dateFlag; }
            set { _dateFlag = value; }
        }

        /// <summary>
        /// The weekday list and each timeList start empty, not null, but as public fields they can
        /// be replaced with null.
        /// </summary>
        public List<WeekModel> week = new List<WeekModel>();
    }

    public class WeekModel
    {
        private string _weekNo = "";
        /// <summary>
        /// 当前星期数
        /// </summary>
        public string weekNo
        {
            get { return _weekNo; }
            set { _weekNo = value; }
        }

        public List<RecordTime> timeList = new List<RecordTime>();
    }
}
