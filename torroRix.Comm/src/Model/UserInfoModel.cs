/*
 * Holds one login session: credentials, device address and port, login handle, device type, the
 * user's host and control ids, web server address and port, plus an untyped extension object.
 * GetKey builds a text key for the login from address, port, device type and user name.
 */
namespace torroRix.Comm.Model
{
    public class UserInfoModel
    {
        private string _UserName = "";//用户名
        private string _Password = "";//密码
        private string _IpAddress = "";//IP地址
        /// <summary>
        /// Port, LoginId and WebServerPort start at 0 until assigned.
        /// </summary>
        private int _Port;//端口号
        private int _LoginId;//登录凭证
        /// <summary>
        /// Starts as "0" rather than empty, and it is part of GetKey, so changing this default
        /// changes the keys of new logins.
        /// </summary>
        private string _UserDeviceType = "0";//用户设备类型
        /// <summary>
        /// Untyped; whoever reads it must know what was stored and cast it.
        /// </summary>
        private object _ObjectEx;//扩展对象
        private string _HostId = "";//当前登录用户自身的HostId
        private string _SourceControlId = "";//登录人控件Id
        private string _WebServerAddress = "";//Web服务器地址
        private int _WebServerPort;//Web服务器端口

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; }
        }

        /// <summary>
        /// 端口号
        /// </summary>
        public int Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        /// <summary>
        /// 登录凭证
        /// </summary>
        public int LoginId
        {
            get { return _LoginId; }
            set { _LoginId = value; }
        }

        /// <summary>
        /// 用户设备类型
        /// </summary>
        public string UserDeviceType
        {
            get { return _UserDeviceType; }
            set { _UserDeviceType = value; }
        }

        /// <summary>
        /// 扩展对象
        /// </summary>
        public object ObjectEx
        {
            get { return _ObjectEx; }
            set { _ObjectEx = value; }
        }
        /// <summary>
        /// 当前登录用户自身的HostId
        /// </summary>
        public string HostId
        {
            get { return _HostId; }
            set { _HostId = value; }
        }
        /// <summary>
        /// 登录人控件Id
        /// </summary>
        public string SourceControlId
        {
            get { return _SourceControlId; }
            set { _SourceControlId = value; }
        }
        /// <summary>
        /// Web服务器地址
        /// </summary>
        public string WebServerAddress
        {
            get { return _WebServerAddress; }
            set { _WebServerAddress = value; }
        }
        /// <summary>
        /// Web服务器端口
        /// </summary>
        public int WebServerPort
        {
            get { return _WebServerPort; }
            set { _WebServerPort = value; }
        }
        /// <summary>
        /// 获取登录键值
        /// </summary>
        /// <returns></returns>
        public string GetKey()
        {
            // Password and LoginId are not part of the key, so the same user on the same device
            // keeps one key across password changes and relogins. Example: "host", 8000, "0",
            // "admin" gives "host_8000_0_admin", and an object with no values set gives "_0_0_".
            return (IpAddress + "_" + Port + "_" + UserDeviceType + "_" + UserName);
        }
    }
}
