/*
 * FTP settings as public fields. Strings start empty, port, mode and upload_interval at 0, and
 * operatertype at 0x2007.
 */
namespace torroRix.Comm.Model.Param
{
    public class FTP
    {
        public int operatertype = 0x2007;
        public string svr_ftp = "";
        public int port;
        public string user = "";
        public string pwd = "";
        public string dir = "";
        public int mode;
        public int upload_interval;

        public FTP()
        {
           
        }
    }
}
