/*
 * Minimal reply shape with a status flag and a message, both starting as empty strings rather than
 * null, so reading them before any assignment needs no null check.
 */
namespace torroRix.Comm.GARRABEXWebService
{
    public class JsonNomalResponseModel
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
