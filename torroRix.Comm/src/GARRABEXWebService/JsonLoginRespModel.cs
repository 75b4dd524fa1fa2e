namespace torroRix.Comm.GARRABEXWebService
{
    /// <summary>
    /// Reply of /api/login: flag "0" is success and msg then holds the session key.
    /// </summary>
    public class JsonLoginRespModel
    {
        private string _flag = "";
        public string flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        private string _msg = "";
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
    }
}
