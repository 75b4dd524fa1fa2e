namespace torroRix.Comm.Model.Param
{
    /// <summary>
    /// 时间信息
    /// </summary>
    public class TimeInfo
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public int operatertype = 0x2016;

        /// <summary>
        /// 当前时间  系统显示的当前时间，单位是秒，从1970年1月1日0点0分0秒开始计时的结果
        /// </summary>
        public int now = 1401887166;

        /// <summary>
        /// 时区 当前时间和UTC时间相差的秒数
        /// </summary>
        public int tz = -28800;

        /// <summary>
        /// 网络时间同步  是否开启网络时间同步 0：不开启 1：开启
        /// </summary>
        public int ntp_enable = 1;

        /// <summary>
        /// 网络时间同步服务器地址
        /// </summary>
        public string ntp_svr = "time.nist.gov";
    }
}
