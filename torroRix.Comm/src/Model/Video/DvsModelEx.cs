using System.Collections.Generic;

namespace torroRix.Comm.Model.Video
{
    /// <summary>
    /// Groups a video host's model with its video, input and output channel lists, its device tree
    /// node, login flag and web server details.
    /// </summary>
    public class DvsModelEx
    {
        /// <summary>
        /// No default, so oDvsModel stays null until it is assigned.
        /// </summary>
        private DvsModel _oDvsModel;
        /// <summary>
        /// Gets or sets the o DVS model.
        /// </summary>
        /// <value>The o DVS model.</value>
        public DvsModel oDvsModel
        {
            get { return _oDvsModel; }
            set { _oDvsModel = value; }
        }

        /// <summary>
        /// 通道的基本信息
        /// </summary>
        /// <value>The video channel list.</value>
        private List<DvsVideoChannel> _videoChannelList;

        /// <summary>
        /// Gets or sets the video channel list.
        /// </summary>
        /// <value>The video channel list.</value>
        public List<DvsVideoChannel> VideoChannelList
        {
            // The channel lists have no initializer and stay null until set, unlike
            // DeviceTreeModel, which starts as a new instance.
            get { return _videoChannelList; }
            set { _videoChannelList = value; }
        }

        /// <summary>
        /// The list of input channels
        /// </summary>
        private List<DvsInputChannel> _inputChannelList;

        /// <summary>
        /// Gets or sets the input channel list.
        /// </summary>
        /// <value>The input channel list.</value>
        public List<DvsInputChannel> InputChannelList
        {
            get { return _inputChannelList; }
            set { _inputChannelList = value; }
        }

        /// <summary>
        /// Gets or sets the list of out_put.
        /// </summary>
        /// <value>The list of out_put.</value>
        private List<DvsOutputChannel> _outputChannelList;

        public List<DvsOutputChannel> OutputChannelList
        {
            get { return _outputChannelList; }
            set { _outputChannelList = value; }
        }

        /// <summary>
        /// Gets or sets the device tree model.
        /// </summary>
        /// <value>The device tree model.</value>
        private DeviceTreeModel _DeviceTreeModel = new DeviceTreeModel();

        /// <summary>
        /// Non-null from construction because of the field initializer, but the setter accepts
        /// null.
        /// </summary>
        public DeviceTreeModel DeviceTreeModel
        {
            get { return _DeviceTreeModel; }
            set { _DeviceTreeModel = value; }
        }


        /// <summary>
        /// 记录视频主机是否登录
        /// </summary>
        /// <value>The is login.</value>
        private bool _isLogin;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:torroRix.Comm.Model.Video.DvsModelEx"/> is login.
        /// </summary>
        /// <value><c>true</c> if is login; otherwise, <c>false</c>.</value>
        public bool IsLogin
        {
            // Starts false; the setter does no checks, so this flag only changes when it is
            // assigned.
            get { return _isLogin; }
            set { _isLogin = value; }
        }

        /// <summary>
        /// The video host identifier.
        /// </summary>
        private string _VideoHostId = "";

        /// <summary>
        /// Gets or sets the video host identifier.
        /// </summary>
        /// <value>The video host identifier.</value>
        public string VideoHostId
        {
            // Defaults to an empty string, not null, so reading it before assignment yields "".
            get { return _VideoHostId; }
            set { _VideoHostId = value; }
        }

        /// <summary>
        /// The maximum download count.
        /// </summary>
        private int _MaxDownloadCount = 1;

        /// <summary>
        /// Gets or sets the maximum download count.
        /// </summary>
        /// <value>The maximum download count.</value>
        public int MaxDownloadCount
        {
            // Starts at 1; the setter accepts any int, including zero or negative values.
            get { return _MaxDownloadCount; }
            set { _MaxDownloadCount = value; }
        }
        /// <summary>
        /// WebServer地址
        /// </summary>
        /// <value>The web server address.</value>
        private string _WebServerAddress = "";

        /// <summary>
        /// Gets or sets the web server address.
        /// </summary>
        /// <value>The web server address.</value>
        public string WebServerAddress
        {
            // Empty until assigned, while WebServerPort defaults to 0, so an unset address and
            // port read as "" and 0.
            get { return _WebServerAddress; }
            set { _WebServerAddress = value; }
        }

        /// <summary>
        /// Gets or sets the web server port.
        /// </summary>
        /// <value>The web server port.</value>
        private int _WebServerPort;

        /// <summary>
        /// Gets or sets the web server port.
        /// </summary>
        /// <value>The web server port.</value>
        public int WebServerPort
        {
            get { return _WebServerPort; }
            set { _WebServerPort = value; }
        }

        /// <summary>
        /// Gets or sets the o video host.
        /// </summary>
        /// <value>The o video host.</value>
        private object _oVideoHost;

        /// <summary>
        /// Gets or sets the o video host.
        /// </summary>
        /// <value>The o video host.</value>
        public object oVideoHost
        {
            // Typed as object, so callers must cast it to the concrete host type they expect, and
            // a wrong cast fails only at run time.
            get { return _oVideoHost; }
            set { _oVideoHost = value; }
        }

    }
}
