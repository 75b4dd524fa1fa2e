namespace torroRix.Comm.Model.Param
{
    /// <summary>
    /// 网络配置参数
    /// </summary>
    public class NetWork
    {
        /// <summary>
        /// 8192 reads the general parameters and 8193 writes them; the default is a write.
        /// </summary>
        public int operatertype = 8193;  /*操作类型，8192获取到常规参数， 8193设置常规参数*/  
        public string ipaddr = "192.168.1.104";  /*本机IP 协调机IP   */
        public string netmask = "255.255.255.0";  /*子网掩码   */
        public string gatway = "192.168.1.1";  /*网关   */
        public string dns1 = "8.8.8.8";  /* DNS1  */
        public string dns2 = "114.114.114.114";  /*DNS2  */
        public int port = 80; /*端口*/
        /// <summary>
        /// 0 means static IP and 1 means DHCP; the default 0 keeps the static address above.
        /// </summary>
        public int dhcp;  /*0,静态IP  1 ，DHCP*/
        public  int rtspport;/*RTSP端口*/
    }
}
