using System.Collections.Generic;

namespace torroRix.Comm.GARRABEXWebService
{
    /// <summary>
    /// 时间控制权限
    /// </summary>
    public class JsonChannelTimeRightModel
    {
        /// <summary>
        /// The flags and total arrive as strings. Total is not checked against the number of rows.
        /// </summary>
        public string flag = "";
        public string permission_flag = "";
        public string total = "";
        public List<RowInfo> rows = new List<RowInfo>();
    }

    /// <summary>
    /// One time window per row. Dates, times and week arrive as raw strings and are not parsed
    /// here.
    /// </summary>
    public class RowInfo
    {
        /// <summary>
        /// 包含新的权限模式
        ///     1.New权限下（每天） 
        ///        当value选“每天” （0）;
        ///        分支1：day当前日期，
        ///        分支2：hour时间
        ///     2.New权限下（每周）
        ///        当value选“每周” （1）;
        ///        分支1：day星期几；
        ///        分支2：hour时间范围为 0-7
        ///     5.录像权限相关过滤接口
        /// 00：当当前时间（每天）
        /// 01：星期几（每周）
        /// </summary>
        public string dateFlag = "";
        public string start_date = "";
        public string end_date = "";
        /// <summary>
        /// 每周类型下有效 
        /// 表示每周哪几天（1,2,3）
        /// </summary>
        public string week = "";
        public string start_time = "";
        public string end_time = "";

        /// <summary>
        /// 返回时间类型下
        /// 全部录像
        /// 手动录像
        /// 告警录像
        /// 其它（不确定是哪一种的时候使用）
        /// </summary>
        public string recordFlag = "";
        /// <summary>
        /// Empty by default, so rows without recording windows can still be looped over.
        /// </summary>
        public List<RecordTimeInfo> record = new List<RecordTimeInfo>();
    }

    /// <summary>
    /// Same layout as RowInfo, but with record_ prefixed keys that must match the JSON names.
    /// </summary>
    public class RecordTimeInfo
    {
        /// <summary>
        /// 包含新的权限模式
        ///     1.New权限下（每天） 
        ///        当value选“每天” （0）;
        ///        分支1：day当前日期，
        ///        分支2：hour时间
        ///     2.New权限下（每周）
        ///        当value选“每周” （1）;
        ///        分支1：day星期几；
        ///        分支2：hour时间范围为 0-7
        ///     5.录像权限相关过滤接口
        /// 00：当当前时间（每天）
        /// 01：星期几（每周）
        /// </summary>
        public string dateFlag = "";
        public string record_start_date = "";
        public string record_end_date = "";
        /// <summary>
        /// 每周类型下有效 
        /// 表示每周哪几天（1,2,3）
        /// </summary>
        public string week = "";
        public string record_start_time = "";
        public string record_end_time = "";
    }
}
