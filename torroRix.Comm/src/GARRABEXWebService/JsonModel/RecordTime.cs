namespace torroRix.Comm.GARRABEXWebService.JsonModel
{
    /// <summary>
    /// One time window of a week entry of a time template (getTimeTemplateDetail). The lower-case
    /// member names follow the JSON keys.
    /// </summary>
    public class RecordTime
    {
        private string _start_time = "";
        /// <summary>
        /// 开始时间
        /// </summary>
        public string start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }

        private string _end_time = "";
        /// <summary>
        /// 结束时间
        /// </summary>
        public string end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
    }
}
