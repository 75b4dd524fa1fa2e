/*
 * Mail settings as public fields: svr, port, ssl, user, pwd, sender and four receiver slots.
 * Strings start empty, ints at 0, and operatertype at 0x2009.
 */
namespace torroRix.Comm.Model.Param
{
    public class EMail
    {
        public int operatertype = 0x2009;
        public string svr = "";
        public int port;
        public int ssl;
        public string user = "";
        public string pwd = "";
        public string sender = "";
        public string receiver1 = "";
        public string receiver2 = "";
        public string receiver3 = "";
        public string receiver4 = "";

        public EMail()
        {
           
        }
    }
}
