/*
 * Public fields with defaults: operatertype 0x2005, ddns_mode 1, proxy_port 80 and a preset
 * proxy_svr. User, pwd and host start empty, and service and ddns_status start at zero.
 */
namespace torroRix.Comm.Model.Param
{
    public class DDNS
    {
        public int operatertype = 0x2005;
        public string user = "";
        public string pwd = "";
        public string host = "";
        public string proxy_svr = "http://ipcpnp.com/upgengxin.asp";
        public int service;
        public int ddns_mode = 1;
        public int proxy_port = 80;
        public int ddns_status;

        public DDNS()
        {
           
        }
    }
}
