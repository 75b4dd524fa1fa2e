/*
 * Public fields preset with fixed strings for sys_ver, alias, deviceid, mac and wifimac, and with
 * numbers such as operatertype 0x2701; sdcardstatus, sdcardremainsize and dns_status start at 0.
 */
namespace torroRix.Comm.Model.Param
{
    public class DeviceInfo
    {
        public int operatertype = 0x2701;
        public string sys_ver = "67.2.2.154";
        public string alias = "IPCAM";
        public string deviceid = "JWEV-188657-AADCA";
        public int alarm_status = 2;
        public int sdcardstatus;
        public int sdcardtotalsize = 0xec6;
        public int sdcardremainsize;
        public string mac = "00:D1:13:11:37:3C";
        public string wifimac = "00:D1:13:11:37:3D";
        public int upnp_status = 1;
        public int dns_status;
    }
}
