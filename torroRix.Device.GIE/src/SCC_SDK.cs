/*
 * Declares the managed side of a native alarm-center library: fixed buffer sizes, structs laid out
 * to match native memory, code and type enums, callback delegate shapes, and static extern entry
 * points that all load from one DLL path. Data reaches the library as structs passed by ref or as
 * ANSI strings. Results come back through the same ref structs, through IntPtr buffers the caller
 * allocates and frees, and through callbacks that receive a CUMW_NOTIFY_INFO. The per-login "Ex"
 * calls take an Int32 hLoginID where the single-session calls take none. The class keeps no state
 * and checks no call order, so sequencing init, login, callback registration, queries, logout and
 * release is left entirely to the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace torroRix.Device.GIE
{
    /// <summary>
    /// Every member is a constant, a nested type or a static extern, so an instance carries
    /// nothing; callers use the type only as a container for the bindings.
    /// </summary>
    public class SCC_SDK
    {
        #region 常量
        /// <summary>
        /// Every DllImport below names this relative path, so all entry points come from one DLL;
        /// it is loaded on the first extern call, and a missing file surfaces there as
        /// DllNotFoundException rather than at startup.
        /// </summary>
        private const string CONST_SCC_SDK_PATH = @"SCC_SDK\GIE_CUMW.dll";

        private const int CUMW_LEN_IP = 16;			    /**< 网络地址长度 */
        /// <summary>
        /// With ByValTStr the usable domain length is 29 characters; the 30th byte holds the
        /// terminator.
        /// </summary>
        private const int CUMW_LEN_USERDOMAIN = 30;	        /**< 用户域名长度 */
        /// <summary>
        /// Password buffer in IPI_LOGIN; marshaling keeps at most 63 characters plus the
        /// terminator, so a 70-character password would be truncated to 63 without any error.
        /// </summary>
        private const int CUMW_LEN_PASSWORD = 64;		    /**< 用户密码长度 */
        /// <summary>
        /// Like the domain, a user name keeps at most 29 characters once marshaled.
        /// </summary>
        private const int CUMW_LEN_USERNAME = 30;		    /**< 用户名长度 */
        /// <summary>
        /// This and the next three sizes are used with +1 in CUMW_ACCESSINFO, giving raw arrays of
        /// 33, 33, 16 and 257 elements.
        /// </summary>
        private const int CUMW_LEN_ACCESSNAME = 32;	        /**< 接入服务器名字长度 */
        private const int CUMW_LEN_ZONEINFO = 32;		    /**< 全局域信息长度 */
        /// <summary>
        /// Adding one gives 16, the same width as CUMW_LEN_IP, so an access IP read from
        /// CUMW_ACCESSINFO fits back into IPI_LOGIN.pszServerIP.
        /// </summary>
        private const int CUMW_LEN_ACCESSIP = 15;		    /**< IP长度 */
        private const int CUMW_LEN_ACCESSDESC = 256;	    /**< 描述长度 */
        /// <summary>
        /// Used for IPI_LOGIN.pszCMSID, so a CMS ID keeps at most 31 characters after marshaling.
        /// </summary>
        private const int CUMW_LEN_CMSID = 32;			    /**< 接入服务器ID */

        /// <summary>
        /// Used directly as the length of a raw char array in IPI_GETDEVICELIST, so all 20 slots
        /// can hold ID characters and no terminator slot is reserved, unlike the 21-slot ID fields
        /// elsewhere.
        /// </summary>
        private const int CUMW_LEN_DEVICEID = 20;            /**< 设备ID长度 */
        /// <summary>
        /// Plus one gives the 129-byte name array in CUMW_DEVICEINFO.
        /// </summary>
        private const int CUMW_LEN_DEVICENAME = 128;         /**< 设备名称长度 */

        /// <summary>
        /// Width of CNssPacket.m_Session; as a ByValTStr this leaves 19 usable characters.
        /// </summary>
        private const int SESSIONID_LEN = 20;				/**< 域ID最大长度 */
        /// <summary>
        /// Used without +1, so a 128-character alarm level name fills the array and carries no
        /// terminator.
        /// </summary>
        private const int CUMW_ALARM_LEVEL_NAME_LEN = 128;		/**< 报警名称长度 */

        /// <summary>
        /// Gives 21-slot ID strings in CUMW_DEVICEINFO (20 characters plus terminator);
        /// DevStateData uses the same width as a literal.
        /// </summary>
        private const int CUMV_DEV_ID_LENGTH = 21;			/**< 设备ID长度 */
        #endregion

        #region 结构体定义
        /*! \brief     报文头定义
            *
            * \ingroup 公共结构体
            */
        [StructLayout(LayoutKind.Sequential)]
        public struct CNssPacket
        {
            /// <summary>
            /// The struct has no CharSet or Pack, so it marshals as ANSI with default alignment:
            /// the 20-byte session plus three ushorts end at offset 26, and two padding bytes put
            /// m_lDataLen at offset 28.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SESSIONID_LEN)]
            public string m_Session;   /**< 会话ID */
            public ushort m_usPacketType; /**< 报文类型:请求，响应，事件 */
            public ushort m_usTransNum;   /**< 事务号 */
            //报文类型 根据业务定义
            public ushort m_usMsgType; /**< 消息类型 */
            /// <summary>
            /// Byte length of the block m_pData points to; a reader copies exactly this many bytes,
            /// for example with Marshal.Copy into a byte[] of this size.
            /// </summary>
            public uint m_lDataLen;    /**< 报文体长度 */
            /// <summary>
            /// VOS_Event is embedded by value, adding its 4-byte handle inline rather than a
            /// pointer to it.
            /// </summary>
            public VOS_Event m_pEvent;    /**< 同步事件句柄 */
            /// <summary>
            /// Only the address crosses the boundary: the marshaler neither copies nor frees the
            /// body, so its bytes must be read out through this pointer.
            /// </summary>
            public IntPtr m_pData;      /**< 报文体 */
        };

        /// <summary>
        /// 返回错误码数值
        /// </summary>
        public enum CUMW_ERROR_CODE
        {
            /// <summary>
            /// Casting an int result to this enum names known values; an unlisted number still
            /// casts without error and simply prints as a number. Values are grouped in numeric
            /// ranges with gaps between groups, and the catch-all failure is 0xffff (65535).
            /// </summary>
            CUMW_ERROR_OK = 0,
            //===========接入服务器自定义错误码范围(1-31)======
            CUMW_ERROR_INIT_SYS = 1,                /**< 系统初始化失败 */
            CUMW_ERROR_INIT_NO = 2,                 /**< 接入服务器没有初始化 */
            CUMW_ERROR_INIT_ALREADY = 3,            /**< 接入服务器已初始化 */
            CUMW_ERROR_RELEASE_SYS = 4,             /**< 系统退出失败 */
            CUMW_ERROR_REGISTER_CALLBACK = 5,       /**< 回调函数注册失败 */
            CUMW_ERROR_READ_CONFIG_FILE  = 6,		/**< APP读取配置文件失败 */
            CUMW_ERROR_MEMORY_NEW = 7,              /**< 分配内存失败 */
            CUMW_ERROR_CREATE_THREAD = 8,			/**< 创建线程失败 */
            //===========管理参数加载类错误码范围(32-63)==========
            
            CUMW_ERROR_PARAM_INVALIDATE = 32,       /**< 非法参数 */
            CUMW_ERROR_MEMORY_NOTENOUGH = 33,       /**< 内存不足 */
            
            //===========登录类错误码范围(64-95)==========
            CUMW_ERROR_LOGIN_NO = 64,			    /**< 没有登录接入服务器 */
            CUMW_ERROR_LOGIN_ALREADY = 65,		    /**< 已登录接入服务器 */
            CUMW_ERROR_LOGIN_INFO_INVALID = 66,	    /**< 非法用户名或密码 */
            CUMW_ERROR_LOGIN_USER_OR_PWD = 67,	    /**< 用户名或密码不正确 */
            CUMW_ERROR_LOGIN_CASERVER = 68,		    /**< 用户已经登录到CAServer */
            CUMW_ERROR_LOGIN_USER_LOGINED = 69,	    /**< 用户重复登录 */
            CUMW_ERROR_LOGIN_USER_PAUSED = 70,	    /**< 用户暂停 */
            CUMW_ERROR_LOGIN_NOT_LOCAL = 71,		/**< 登录Caserver的用户ID不属于接入服务器所在的域 */
            CUMW_ERROR_LOGIN_CLIENT_NO_AUTH = 72,	/**< 客户端用户没有授权 */
            CUMW_ERROR_LOGIN_DEVICE_NO_AUTH = 73,	/**< Caserver设备没有授权或没有启动 */
            CUMW_ERROR_LOGIN_MAX_SESSION  = 74,		/**< 域最多允许在线用户数已满 */
            CUMW_ERROR_LOGIN_CLIENT_DISABLE  = 75,	/**< 客户域不允许登录 */
            CUMW_ERROR_LOGIN_USER_DISABLED  = 76,	/**< 用户不允许登录 */
            CUMW_ERROR_LOGIN_DOMAIN_NOEXIST	= 77,	/**< 用户所属域不存在 */
            CUMW_ERROR_LOGIN_DOMAIN_MAXSESSION = 78,/**< 用户在线数达到域的限制 */
            CUMW_ERROR_LOGIN_TIMEOUT  = 79,	        /**< 登录超时 */
            CUMW_ERROR_LOGIN_MAX_CONNECTION = 80,	/**< 域最多允许登陆连接数已满 */
            CUMW_ERROR_LOGIN_DOMAIN_NOT_UNIQUE = 81,/**< CMS使用的域内同域个数大于1 */
            CUMW_ERROR_LOGIN_UNAUTHORIZED_IP = 82,  /**< CMS IP地址授权认证失败 */
            CUMW_ERROR_LOGIN_PLAT_SYSTEM = 83,      /**< 客户端登录系统内部错误 */
            
            //===========设备类错误码范围(128－160)==========
            CUMW_ERROR_QUERY_SUBDEVICE  = 128,      /**< 在域下查询子设备失败 */
            CUMW_ERROR_CAMERA_OFFLINE = 129,		/**< 摄像机不在线 */
            CUMW_ERROR_DEVICE_NOEXIST = 130,		/**< 设备不存在 */
            CUMW_ERROR_DEVICE_EXIST = 131,			/**< 设备已存在 */
            CUMW_ERROR_NOTCAMERA = 132,				/**< 操作不允许，设备类型错误 */
            CUMW_ERROR_NOT_DEVICEGROUP = 133,		/**< 操作不允许，非法设备组 */
            CUMW_ERROR_MANUALRECORD_ALREADY = 134,	/**< 手动录像已开启 */
            CUMW_ERROR_MANUALRECORD_NO = 135,		/**< 手动录像没有开启 */
            CUMW_ERROR_MANUALRECORD_RUN_NO = 136,	/**< 录像任务未运行 */
            CUMW_ERROR_DEVICE_HAS_NOT_PTZ = 137,	/**< 设备没有PTZ定义 */
            CUMW_ERROR_PTZ_OTHERLOCKED_HIGH = 138,	/**< PTZ设备已被其他客户端更高的优先级权限锁定 */
            CUMW_ERROR_PTZ_OTHERLOCKED_EQUAL = 139,	/**< PTZ设备已被其他客户端相同的优先级权限锁定 */
            CUMW_ERROR_PTZ_LOCKING_SELF = 140,		/**< PTZ设备已被自身优先级权限锁定 */
            CUMW_ERROR_PTZ_LOCKING_SELF_NO = 141,	/**< 本身无优先级权限可锁定该PTZ设备 */
            CUMW_ERROR_DEVICE_NO_SUPPORT_RECORD = 142, /**< 设备不支持录像属性 */
            CUMW_ERROR_PTZ_OTHERLOCKED_LOW = 143,	/**< PTZ设备已被其他客户端更低的优先级权限锁定 */
            CUMW_ERROR_FAULT_TYPE = 144,			/**< 操作类型不支持 */
            CUMW_ERROR_DEL_FRONT_RECORD_BEYOND_MAX = 145, /**< 删除历史前端录相文件超过最大文件个数 */
            CUMW_ERROR_DEL_FRONT_SNAP_BEYOND_MAX = 146, /**< 删除历史抓图文件超过最大文件个数 */
            //===========CMS业务类错误码范围(288-320)==========
            CUMW_ERROR_CMS_START_REAL_VIDEO = 288,	/**< 开启实时视频失败 */
            CUMW_ERROR_CMS_QUERY_DEVICE_LIST  = 289,/**< 查询设备列表失败 */
            CUMW_ERROR_CMS_QUERY_DEVICE_PARAM = 290,/**< 查询设备参数失败 */
            CUMW_ERROR_CMS_CHECK_NEW_VERSION = 291,	/**< 升级版本检查失败 */
            CUMW_ERROR_CMS_QUERY_RECORD = 292,	    /**< 查询录象文件失败 */
            CUMW_ERROR_CMS_QURERY_EVENT_RECORD  = 293, /**< 组合查询录象文件失败 */
            CUMW_ERROR_CMS_QURERY_MANUAL_RECORD = 294, /**< 查询手动录象任务失败 */
            CUMW_ERROR_CMS_START_MANUAL_RECORD = 295,	/**< 开启手动录象任务失败 */
            CUMW_ERROR_CMS_STOP_MANUAL_RECORD = 296,	/**< 关闭手动录象任务失败 */
            CUMW_ERROR_CMS_SET_BOOKMARK = 297,	    /**< 添加录像书签失败 */
            CUMW_ERROR_CMS_QURERY_USER_PTZAUTH = 298,  /**< 获取用户优先级列表失败 */
            CUMW_ERROR_CMS_DEVICE_CONTROL = 299,	/**< 远程控制摄像头失败 */
            CUMW_ERROR_CMS_LOCK_PTZDEVICE = 300,	/**< 锁定PTZ设备失败 */
            CUMW_ERROR_CMS_UNLOCK_PTZDEVICE  = 301,	/**< 解锁PTZ设备失败 */
            CUMW_ERROR_CMS_START_RECORD_CHANNEL = 302, /**< 录象回放操作失败 */
            CUMW_ERROR_CMS_PLAY_RECORD_CTRL = 303,	/**< 操作录象回放通道失败 */
            CUMW_ERROR_CMS_DEVICE_STATUS_NOTIFY = 304, /**< 通知设备状态变化失败 */
            CUMW_ERROR_CMS_PTZ_STATUS_NOTIFY  = 305,/**< 通知PTZ状态变化失败 */
            CUMW_ERROR_CMS_MANUAL_RECORD_STATUS_NOTIFY = 306, /**< 通知手动录象状态变化失败 */
            CUMW_ERROR_CMS_QUERY_RECORD_ASYNC = 307,	/**< 查询录象文件失败 */
            CUMW_ERROR_CMS_QUERY_EVENT_RECORD_ASYNC  = 308, /**< 查询事件录象失败 */
            CUMW_ERROR_CMS_ALARM_REPORT = 309,	    /**< 报警上报失败 */
            CUMW_ERROR_CMS_HEART_BEAT   = 310,		/**< 心跳失败 */
            CUMW_ERROR_CMS_CHANGEUSERPASSWD = 311,	/**< 修改用户密码失败 */
            CUMW_ERROR_CMS_USER_DELETE = 312,	    /**< 远端用户删除 */
            CUMW_ERROR_CMS_SET_DEVICE_PARAMETER = 313, /**< 设置设备参数失败 */
            CUMW_ERROR_CMS_QUERY_MOTION_DETECT_PARAMETER = 314, /**< 查询设备动测参数失败 */
            CUMW_ERROR_CMS_GET_SMS_URL = 315,       /**< 获取短信发布平台URL地址失败 */
            CUMW_ERROR_CMS_SET_MOTION_DETECT_PARAMETER = 316, /**< 设置设备动测参数失败 */
            CUMW_ERROR_CMS_RECORD_FILE_NOEXIST = 317,	/**< 查询的录像文件不存在 */
            CUMW_ERROR_CMS_FRONT_PLAYBACK_ALREADY_EXIST = 318,			/**< 前端录像文件已经在回放中 */
            CUMW_ERROR_CMS_PTZ_CONTROL = 319,			/**< 云台控制失败 */
            CUMW_ERROR_CMS_RESTART_DEVICE = 320,		/**< 重启设备失败 */
            CUMW_ERROR_CMS_NO_BUSS_AUTH = 321,
            CUMW_ERROR_CMS_CONSOLE_REGISTER = 322,
            CUMW_ERROR_CMS_SWITCH_VIDEO = 323,			/**< 切换视频失败 */
            CUMW_ERROR_CMS_DCA_PTZ_CONTROL = 324,		/**< 解码板云台控制失败 */
            CUMW_ERROR_CMS_NO_RIGHT_ACCESS_CAMERA = 325,/**< 没有摄像机访问权限 */
            CUMW_ERROR_CMS_NO_RIGHT_ACCESS_MONITOR = 326,/**< 没有监视器访问权限 */
            CUMW_ERROR_CMS_MATRIX_ABNORMAL = 327,		/**< 矩阵异常 */
            CUMW_ERROR_CMS_CAMERA_ABNORMAL = 328,		/**< 摄像机码流异常 */
            CUMW_ERROR_CMS_PTZ_IN_USE = 329,		/**< 摄像机云台被占用 */
            CUMW_ERROR_CMS_PTZ_PHYSICS_CONNECTION = 330,/**< 摄像机云台物理连接断开 */
            CUMW_ERROR_CMS_USERQUIT_FORCED_BY_ADMINISTRATOR = 331,/**< 客户端被管理强制退出 */
            CUMW_ERROR_CMS_PLAYBACK_REACHED_MAXIMUM = 332,/**< CMS超过最大回放数 */
            CUMW_ERROR_CMS_REPORT_FAULT = 333,			/**< 上报故障失败 */
            CUMW_ERROR_CMS_QUERY_ALARMLOG = 334,		/**< 查询报警日志 */
            CUMW_ERROR_CMS_DELETE_RECORDFILE = 335,		/**< 删除录像文件失败 */
            CUMW_ERROR_CMS_QUERY_DEV_VIDEOBLOCK = 336,	/**< 查询设备全局遮蔽失败 */
            CUMW_ERROR_CMS_SET_DEV_VIDEOBLOCK = 337,	/**< 设置设备全局遮蔽失败 */
            CUMW_ERROR_CMS_QUERY_DEV_VIDEOMASK = 338,	/**< 查询设备遮蔽失败 */
            CUMW_ERROR_CMS_SET_DEV_VIDEOMASK = 339,		/**< 设置设备遮蔽失败 */
            CUMW_ERROR_CMS_QUERY_ALARM_ACTION_LOG = 340, /**< 查询报警联动记录数据失败 */
            CUMW_ERROR_CMS_SET_PTZ_PRESET  = 341, /**< 设置预置位信息失败 */
            CUMW_ERROR_CMS_QUERY_PTZ_PRESET = 342, /**< 查询预置位信息失败 */
            CUMW_ERROR_CMS_SET_PTZ_TOUR_INPRESET = 343, /**< 增加轮巡预置位失败 */
            CUMW_ERROR_CMS_GET_PTZ_TOURINFO = 344, /**< 获取预置位轮巡设置信息失败 */
            CUMW_ERROR_CMS_QUERY_PU_SNAPLIST = 345,/**< 查询智能分析抓图记录列表数据失败 */
            CUMW_ERROR_CMS_DELETE_PU_SNAP = 346,/**< 删除智能分析抓图记录失败 */
            CUMW_ERROR_CMS_GET_ARQ_PARAM = 347,/**< 获取主被叫ARQ参数失败 */
            CUMW_ERROR_CMS_PU_NEED_UPDATE = 348,/**< PU需要升级 */
            CUMW_ERROR_CMS_DEVICE_OFFLINE = 349,/**< 设备离线 */
            CUMW_ERROR_CMS_NO_VTDU = 350,/**< 没有可用的VTDU服务 */
            CUMW_ERROR_CMS_CAMERA_VTDU_MAX = 351,/**< 单个VTDU服务上的摄像机视频数已达最大 */
            CUMW_ERROR_CMS_USER_DISABLE = 352,/**< 用户被后台禁止登录 */
            //============业务错误码范围(512-544)==========
            CUMW_ERROR_BUSINESSID_NOEXIST = 512,	/**< 业务已不存在 */
            CUMW_ERROR_BUSINESS_TYPE  = 513,		/**< 操作不允许，业务类型错误 */
            CUMW_ERROR_CAMERA_PLAYING_LOCAL = 514,	/**< 摄像头正在被其他业务使用该解码器 */
            
            CUMW_ERROR_WINDOWS_PLAYING = 515,		/**< 操作不允许，正在播放中 */
            CUMW_ERROR_NOT_AUDIO_PLAYING = 516,		/**< 没有音频播放 */
            CUMW_ERROR_AUDIO_PLAYING = 517,			/**< 当前播放窗口音频正在播放 */
            CUMW_ERROR_CAPTUREBMP_SAVE = 518,		/**< 保存图片文件错误 */
            CUMW_ERROR_STOP_BUSINESS = 519,			/**< 停止业务失败 */
            CUMW_ERROR_STOP_SUBBUSINESS = 520,		/**< 停止业务分支失败 */
            CUMW_ERROR_REVERSEAUDIO_BROADCASTING = 521,/**< 控制混音总开关开启 */
            CUMW_ERROR_REVERSEAUDIO_PARTIAL = 522,	/**< 当前设备没有开启该双向语音通道 */
            CUMW_ERROR_REVERSEAUDIO_RUNNING = 523,	/**< 双向语音通道正在运行 */
            CUMW_ERROR_LOCALRECORDING  = 524,       /**< 操作不允许，客户端本地录像中 */
            CUMW_ERROR_LOCALRECORDING_NO = 525,     /**< 操作不允许，客户端本地录像未开启 */
            CUMW_ERROR_STREAMID_NOEXIST = 526,      /**< 解码器没有此路解码通道 */
            CUMW_ERROR_CHANNEL_PLAYING  = 527,      /**< 解码通道已经在播放中 */
            CUMW_ERROR_CHANNEL_NOPLAYING  = 528,      /**< 解码通道没有在播放中 */
            CUMW_ERROR_CHANNEL_NOT_ONLINE  = 529,      /**< 摄像机不在线 */
            CUMW_ERROR_CAPTUREBMP_PATH_INVALID  = 530,      /**< 抓图文件路径非法 */
			CUMW_ERROR_REVERSEAUDIO_RUNNING_NO = 531, /**< 双向语音通道没有打开 */
			//===========特殊业务错误码：电视墙功能模块==========
            CUMW_ERROR_UNSUPPORT_FUNCTION = 3584,		/**< 功能尚不具备 */
            CUMW_ERROR_TVWALL_ALREADY_START = 3585,		/**< 电视墙功能已经启动 */
            CUMW_ERROR_TVWALL_NOT_START = 3586,			/**< 电视墙功能没有启动 */
            //===========ACD模块错误码(3840-3871)==========
            CUMW_ERROR_ACD_DOM = 3840,/**< 电视墙用户没有获取过DOM */
            CUMW_ERROR_ACD_CTRL = 3841,/**< 没有CTRL控制权限 */
            CUMW_ERROR_ACD_NOTVWALL = 3842,/**< 没有电视墙 */
            CUMW_ERROR_ACD_DECODE_NOTEXIST = 3843,/**< 解码板未绑定 */
            CUMW_ERROR_ACD_NOT_BIND = 3844,/**< 不能绑定 */
            CUMW_ERROR_ACD_NO_TRUNK = 3845,/**< 没有可用TRUNK */
            CUMW_ERROR_ACD_NO_MUID = 3846,/**< 没有可用MUID */
            CUMW_ERROR_ACD_NO_DEVICE = 3847,/**< 没有操作的设备 */
            CUMW_ERROR_ACD_DEVICE_OUTLINE = 3848,/**< 设备已离线 */
            CUMW_ERROR_ACD_NO_PTZ_CONTROL = 3849,/**< 设备没有云台控制权限 */
            /// <summary>
            /// Numbering jumps from 3849 to 3856 here, so 3850 to 3855 have no names.
            /// </summary>
            CUMW_ERROR_ACD_DOWN_WALL_FAILED = 3856, //ACD电视墙下墙失败
            //===========客户端内存错误码(8192-8215)==========
            CUMW_ERROR_MEMORY_DELETE = 8192,	/**< 释放内存失败 */
            CUMW_ERROR_MEMORY_NULL = 8193,		/**< 内存为空 */
            CUMW_ERROR_NOEXIST = 8194,			/**< 指针不存在 */
            CUMW_ERROR_BUSINESS_TYPE_NOEXIST = 8195,	/**< 业务类型不存在 */
            CUMW_ERROR_GET_MODULE_FILE_NAME = 8196,		/**< 获取模块文件名失败 */
            CUMW_ERROR_MEMORY_OVERFLOW = 8197,			/**< 内存溢出 */
            CUMW_ERROR_DYNAMIC_CAST = 8198,				/**< 动态类型转换失败 */
            //===========接入层错误码(24576-24591)==========
            CUMW_ERROR_STACK_SYS = 24577,		/**< 系统错误，如内存错误 */
            CUMW_ERROR_STACK_INIT = 24578,		/**< 没有初始化 */
            CUMW_ERROR_STACK_SEND = 24579,		/**< 发送错误 */
            CUMW_ERROR_STACK_RECV = 24580,		/**< 接收错误 */
            CUMW_ERROR_STACK_WAITRESPTIMEOUT = 24581,	/**< 等待响应超时 */
            CUMW_ERROR_STACK_NOT_CONNECT = 24582,		/**< 没有接入服务器 */
            CUMW_ERROR_STACK_NOT_LOGIN = 24583,			/**< 没有登录接入服务器 */
            CUMW_ERROR_STACK_LOGINED = 24584,			/**< 已登录接入服务器 */
            CUMW_ERROR_STACK_ERROR_INPUT = 24585,		/**< 非法参数 */
            CUMW_ERROR_STACK_CALLBACKREGED = 24586,		/**< 回调函数已注册 */
            CUMW_ERROR_STACK_CALLBACKINITFAILED = 24587,/**< 回调函数初始化失败 */
            CUMW_ERROR_STACK_CALLBACKREGFAILED  = 24588,/**< 回调函数注册失败 */
            CUMW_ERROR_STACK_CONN = 24589,		/**< 连接错误，可能连接超时或者网络问题 */
            CUMW_ERROR_DISCONNECT = 24590,		/**< 接入服务器断开连接 */
            CUMW_ERROR_STACK_MSG_PARSE = 24591,	/**< 报文解析失败 */
            //客户端流管理模块
            CUMW_ERROR_STREAMMGR_GRESSNET_NOEXSIT = 32768, /**< 客户端流接入模块接入类型不对 */
            CUMW_ERROR_STREAMMGR_REMOTEDECODER_NOEXSIT = 32770,	/**< 客户端不存在，请检查接入IP及服务器运行情况 */
            CUMW_ERROR_STREAMMGR_DISTRIBUTEDATAPORT = 32771,		/**< 客户端流分发数据发送端口*/
            
            //客户端流接入模块
            //CGR
            CUMW_ERROR_GRESSNET_TYPE = 36864,			/**< 客户端流接入模块接入类型不对 */
            CUMW_ERROR_LGRESSNET_BNSID_EXSIT= 36865,	/**< CGRESSNET业务ID已经存在 */
            CUMW_ERROR_LGRESSNET_BUSINESSINFO = 36866,	/**< CGRESSNET业务参数错误 */
            CUMW_ERROR_LGRESSNET_BNS_NOT_EXSIT = 36867,	/**< CGRESSNET业务不存在 */
            CUMW_ERROR_LGRESSNET_CLEAR_SWITCHTAB = 36869,/**< CGRESSNET清空转发表出错 */
            CUMW_ERROR_LGRESSNET_CBUSINESS_NULL = 36870,/**< CGRESSNET NULL CBUSINESS */
            CUMW_ERROR_LGRESSNET_RELATION_INITED = 36871,/**< CGRESSNET该交换关系绑定已经存在 */
            CUMW_ERROR_LGRESSNET_EGRESS_NOEXSIT = 36872, /**< CGRESSNET EGRESSTYPE 没有绑定 */
            CUMW_ERROR_LGRESSNET_INGRESS_NOEXSIT = 36873, /**< CGRESSNET INGRESSTYPE 没绑定 */
            //EGRESS DECODER
            CUMW_ERROR_IEGRESS_DECODER_NOTINIT = 40960,	/**< 解码器没有初始化 */
            CUMW_ERROR_IEGRESS_DECODER_NOTFOUND = 40961,/**< 指定名字的至少有一个解码器不存在 */
            CUMW_ERROR_IEGRESS_DECODER_LOAD = 40962,	/**< 解码器加载失败 */
            CUMW_ERROR_IEGRESS_DECODER_MEMORY = 40963,	/**< 解码器内存配置失败 */
            CUMW_ERROR_IEGRESS_DECODER_NOFUNC = 40964,	/**< 没有指定的解码器注册函数被调用 */
            CUMW_ERROR_IEGRESS_DECODER_DLLFUNC = 40965,	/**< 解码器动态加载时函数调用失败 */
            CUMW_ERROR_IEGRESS_VOS_REGHANDLE = 40966,	/**< VOS注册句柄失败 */
            CUMW_ERROR_IEGRESS_TCPCONNECT = 40967,		/**< TCP连接失败 */
            CUMW_ERROR_IEGRESS_SOCKET_RECV = 40968,		/**< socket接收失败 */
            CUMW_ERROR_IEGRESS_SOCKET_CLOSED = 40969,	/**< socket连接关闭 */
            CUMW_ERROR_IEGRESS_THREAD_CREATE = 40970,	/**< 创建线程失败 */
            CUMW_ERROR_IEGRESS_REQUEST_STREAM = 40971,	/**< 发送请求码流报文失败 */
            CUMW_ERROR_IEGRESS_FRAME_LENGTH = 40972,	/**< 错误的媒体帧长度 */
            CUMW_ERROR_IEGRESS_HWND = 40973,            /**< 无效的窗口句柄 */
            CUMW_ERROR_IEGRESS_FILE_NOT_FOUND = 40974,  /**< 录像文件找不到 */
			CUMW_ERROR_IEGRESS_PATH_NOT_FOUND = 40975,  /**< 录像指定的路径找不到 */
			CUMW_ERROR_IEGRESS_CAN_NOT_OPEN_FILE = 40976,/**< 指定的文件不能被打开 */
			CUMW_ERROR_IEGRESS_ACCESS_DENIED = 40977, /**< 拒绝访问 */
			CUMW_ERROR_IEGRESS_FILE_NOT_OPEN = 40978, /**< 录像文件句柄没有打开 */
			CUMW_ERROR_IEGRESS_WRONG_SECTION_NUM = 40979, /**< 录像没有指定的帧 */
			CUMW_ERROR_IEGRESS_END_OF_FILE = 40980, /**< 录像文件到文件尾 */
			CUMW_ERROR_IEGRESS_FAIL_WRITE_FILE = 40981, /**< 写录像文件失败 */
			CUMW_ERROR_IEGRESS_OPER_NOT_ALLOWED = 40982,/**< 不允许指定性结构体操作 */
			CUMW_ERROR_IEGRESS_FAIL_READ_FILE = 40983, /**< 读文件失败 */
			CUMW_ERROR_IEGRESS_DISK_FULL = 40984, /**< 磁盘已满 */
			CUMW_ERROR_IEGRESS_SOCKET_SEND = 40985, /**< 发tcpsend失败 */
			CUMW_ERROR_IEGRESS_FAIL_PARSE_FILE = 40986, /**< 解析文件失败 */
			CUMW_ERROR_IEGRESS_FAIL_COVER_FILE = 40987, /**< 写数据覆盖文件边界 */
            CUMW_ERROR_IEGRESS_INIT_NO = 41216, /**< ERROR没有解码器初始化 */
            CUMW_ERROR_IEGRESS_INIT_UNPREPARE = 41217, /**< 没有文字字幕初始化 */
            CUMW_ERROR_IEGRESS_START_NO = 41218, /**< ERROR解码器没有开启 */
            CUMW_ERROR_IEGRESS_SOCKET_INVALID = 41219,	/**< TCP发送端口的SOCKET无效 */
            CUMW_ERROR_IEGRESS_FILE_NAME_INVALID = 41220,	/**< 文件名无效 */
            CUMW_ERROR_IEGRESS_FILE_NAME_TOO_LONG = 41221,	/**< 文件名太长 */
            //EGRESS AUDIO
            CUMW_ERROR_IEGRESS_WAVEIN_NOT_EXIST = 41472,/**< 没有录音设备文件 */
            CUMW_ERROR_IEGRESS_WAVEIN_OPEN_NO = 41473,	/**< 录音设备没有打开 */
            CUMW_ERROR_IEGRESS_WAVEIN_OPEN_ALREADY = 41474,	/**< 录音设备已经打开 */
            CUMW_ERROR_IEGRESS_WAVEIN_OPEN = 41475,			/**< 录音设备打开失败 */
            CUMW_ERROR_IEGRESS_WAVEIN_PREPARE = 41476,		/**< 录音设备头失败 */
            CUMW_ERROR_IEGRESS_WAVEIN_ADDBUFFER = 41477,	/**< 录音设备缓冲区添加失败 */
            CUMW_ERROR_IEGRESS_WAVEIN_START = 41478,		/**< 录音设备启动失败 */
            CUMW_ERROR_IEGRESS_WAVEIN_STOP = 41479,			/**< 录音设备停止失败 */
            CUMW_ERROR_IEGRESS_WAVEIN_UNPREPARE = 41480,	/**< 录音设备释放头失败 */
            CUMW_ERROR_IEGRESS_WAVEIN_CLOSE = 41481,		/**< 录音设备关闭失败 */
            CUMW_ERROR_IEGRESS_MIXER_NOT_EXIST = 41504,	/**< 混音器设备文件不存在 */
            CUMW_ERROR_IEGRESS_MIXER_OPEN_NO = 41505,/**< 混音器设备没有打开 */
            CUMW_ERROR_IEGRESS_MIXER_OPEN_ALREADY = 41506, /**< 混音器设备已经打开 */
            CUMW_ERROR_IEGRESS_MIXER_OPEN = 41507,	/**< 混音器设备打开失败 */
            CUMW_ERROR_IEGRESS_MIXER_GETDEVCAPS = 41508,/**< 获取混音器能力失败 */
            CUMW_ERROR_IEGRESS_MIXER_LINE_NOT_FOUND = 41509,/**< 混音器线路未找到 */
            CUMW_ERROR_IEGRESS_MIXER_GET_LINE_CTRL = 41510,/**< 获取线路控制失败 */
            CUMW_ERROR_IEGRESS_MIXER_GET_CTRL_DETAIL = 41511,/**< 获取控制描述失败 */
            CUMW_ERROR_IEGRESS_MIXER_CLOSE = 41512,			/**< 混音器设备关闭失败 */
            CUMW_ERROR_IEGRESS_AUDIO_DATA_ENCODE = 41536,	/**< 编码失败 */
            CUMW_ERROR_IEGRESS_AUDIO_DATA_SEND = 41537, /**< 发送编码数据失败 */
            CUMW_ERROR_IEGRESS_AUDIO_NOT_OPEN = 41538,  /**< 编码库未打开 */
            CUMW_ERROR_CACHE_PEEK_FRMAEHEADER = 45056,	/**< 获取帧信息失败 */
            CUMW_ERROR_CACHE_BUFLEN_TOO_SMALL = 45057,	/**< 缓冲区长度太少 */
            CUMW_ERROR_CACHE_READ_TFRAME = 45058,		/**< 读帧错误 */
            CUMW_ERROR_CACHE_INIT_RINGCACHE = 45059,	/**< 初始化缓冲失败 */
            CUMW_ERROR_NO_TVWALL_RIGHT = 45060,			/**< 没有电视墙权限 */
            // 客户端RDM错误码
            CUMW_ERROR_RDMGR_INIT_FAIL = 49152, /**< 客户端RD M初始化失败 */
            CUMW_ERROR_RDMGR_GET_RDAPACKET_FAIL = 49153, /**< 客户端创建RD M报文失败 */
            CUMW_ERROR_RDMGR_SEND_RDAPACKET_FAIL = 49154,/**< 客户端发送RD M报文失败 */
            CUMW_ERROR_RDMGR_WAIT_RDAPACKET_FAIL = 49155,/**< 客户端等待RD M报文失败 */
            CUMW_ERROR_RDMGR_ENCODE_MSG_FAIL = 49156,	/**< 客户端RD M编码消息失败 */
            CUMW_ERROR_RDMGR_DECODE_MSG_FAIL = 49157,	/**< 客户端RD M解码消息失败 */

            CUMW_ERROR_DECODERID_NOEXIST = 53248,
            CUMW_ERROR_DECODERTYPE_NOTMATCH = 53249,
            
            // 其他错误
            CUMW_ERROR_FAIL = 0xffff
        };

        /// <summary>
        /// No StructLayout attribute, but C# structs default to sequential layout with natural
        /// alignment: 12 bytes in a 32-bit process, and 24 in a 64-bit one because the pointer is
        /// aligned to 8 and the struct padded to 8. pNotifyInfo is raw native memory of
        /// ulNotifyInfoLen bytes, readable with Marshal.PtrToStructure or Marshal.Copy.
        /// </summary>
        public struct CUMW_NOTIFY_INFO
        {
            public uint ulNotifyType; /**< 通知类型 */
            public IntPtr pNotifyInfo;      /**< 通知信息 */
            public uint ulNotifyInfoLen; /**< 通知信息长度 */
        };

        /// <summary>
        /// Pack = 1 removes all padding, so Marshal.SizeOf gives 210 bytes in a 32-bit process and
        /// 218 in a 64-bit one, the two IntPtr fields growing from 4 to 8 bytes each.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct IPI_LOGIN
        {
            /// <summary>
            /// Holds a byte count for this struct; Marshal.SizeOf(typeof(IPI_LOGIN)) gives the
            /// packed size above for the running process.
            /// </summary>
            public uint ulStructLen;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CUMW_LEN_IP)]
            public string pszServerIP;								/**< 接入服务器IP地址 */
            public ushort usServerPort;								/**< 接入服务器端口 */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CUMW_LEN_USERDOMAIN)]
            public string pszDomain;									/**< 用户域 */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CUMW_LEN_USERNAME)]
            public string pszUserName;								/**< 用户帐号名 */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CUMW_LEN_PASSWORD)]
            public string pszPassword;								/**< 用户登录口令 */
            /// <summary>
            /// C# long is a signed 64-bit value; its bits are passed through unchanged, so a right
            /// mask with the top bit set reads back as negative here.
            /// </summary>
            public long ullRight;									/**< 用户登录的操作权限 */
            public uint ulAccessInfoCount;                       /**< 接口ACCESSINFO 的数量 */
            /// <summary>
            /// Passed as a bare address: the marshaler does not allocate, copy or free this buffer,
            /// so its memory is owned and released by the caller. If it holds CUMW_ACCESSINFO
            /// records of 339 bytes each, four records need 1356 bytes.
            /// </summary>
            public IntPtr pAccessInfoBuf;								/**< 用户不指定登录接入服务器IP的情况下得到的接入服务器列表 */
            public uint ulAccessInfoBufLen;                           /**< 接入服务器列表长度 */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CUMW_LEN_CMSID)]
            public string pszCMSID;									/**< 登录请求上报接入服务器的CMSID */
            public uint ulAlarmLevelCount;								/**< 接口ALARM_LEVEL 的数量 */
            /// <summary>
            /// Same ownership rule as pAccessInfoBuf; if it holds CUMW_ALARM_LEVEL records, each
            /// takes 132 bytes, so ten need 1320.
            /// </summary>
            public IntPtr pAlarmLeveListBuf;							/**< 告警级别列表 */
            public uint ulAlarmLeveListBufLen;							/**< 告警级别服务器列表长度 */
        };

        /// <summary>
        /// Packed size is 33 + 33 + 16 + 257 = 339 bytes; under CharSet.Ansi each char element
        /// marshals as one byte. ByValArray does not stop at a terminator, so each array keeps any
        /// bytes after the first '\0', and text should be cut there before use. Arrays sent to
        /// native code must have exactly SizeConst elements, or marshaling throws
        /// ArgumentException.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct CUMW_ACCESSINFO
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CUMW_LEN_ACCESSNAME + 1)]
            public char[] AccessName;							/**< 接入服务器名 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CUMW_LEN_ZONEINFO + 1)]
            public char[] ZoneInfo;   
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CUMW_LEN_ACCESSIP + 1)]
            public char[] AccessIP;								/**< 接入服务器IP地址 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CUMW_LEN_ACCESSDESC + 1)]
            public char[] AccessDesc;							/**< 描述性文字 */
        }
        
        /// <summary>
        /// Packed size is 4 + 128 = 132 bytes; because the name array has no reserved terminator
        /// slot, a full-length name arrives with no '\0', and the whole array must be treated as
        /// the bound.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct CUMW_ALARM_LEVEL
        {
            /// <summary>
            /// Declared as a signed 4-byte int despite the ul prefix, so the level is read as
            /// Int32.
            /// </summary>
            public int ulAlarmLevel;						/**< 告警级别 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CUMW_ALARM_LEVEL_NAME_LEN)]
            public char[] szAlarmLevelName;					/**< 告警级别名称 */
        }

        /// <summary>
        /// Packed size is 48 bytes in a 32-bit process and 52 in a 64-bit one. Passed by ref, this
        /// non-blittable struct is copied to native memory before the call and copied back after,
        /// so counts and lengths the native side writes become visible in the managed copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct IPI_GETDEVICELIST
        {
            public uint ulStructLen;							/**< 结构体长度 */
            public int lQueryType;								/**< 查询方式 */
            /// <summary>
            /// Must be a char[20] exactly; a shorter ID is padded with '\0' up to 20 elements, and
            /// a shorter array makes the call throw ArgumentException during marshaling.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CUMW_LEN_DEVICEID)]
            public char[] pszDeviceGroupID;						/**< 设备组ID，用于指定要查询的设备组 */
            public int lSync;									/**< 是否为同步查询：0 异步查询 1 同步查询 */
            public uint ulDeviceCount;								/**< 设备数量 */
            /// <summary>
            /// Caller-owned native buffer, as with the login lists. If it holds CUMW_DEVICEINFO
            /// records at 188 bytes each, ten devices need 1880 bytes, and record i starts at
            /// IntPtr.Add(pDevListInfoBuf, i * 188).
            /// </summary>
            public IntPtr pDevListInfoBuf;						/**< 获得包含了DEVINFO信息的设备列表存放地址 */
            public uint ulDevListInfoBufLen;						/**< 设备列表长度 */
            public uint ulTotalLens;								/**< 设备数量总长度 */
            public uint ulOnlineLens;							/**< 设备在线状况长度 */
        }
        
        /*! \brief     设备结构体
        *
        * 描述设备的基本信息
        * \ingroup	 通用结构体
        */
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct CUMW_DEVICEINFO
        {
            /// <summary>
            /// Packed layout is 4 + 4 + 21 + 21 + 129 + 1 + 8 = 188 bytes, with no pointers, so the
            /// size is the same in 32-bit and 64-bit processes.
            /// </summary>
            public uint ulGroupType;               /**< 设备样组类型 */
            public uint ulDeviceType;              /**< 子设备类型 */
            /// <summary>
            /// ByValTStr reads up to the first '\0' within the 21 bytes, so the managed string
            /// holds at most 20 characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CUMV_DEV_ID_LENGTH)]
            public string pszID;       /**< 设备ID */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CUMV_DEV_ID_LENGTH)]
            public string pszParentID;				/**< 设备父ID */
            /// <summary>
            /// Kept as raw bytes rather than a string, so no code page is applied during
            /// marshaling; the caller decodes the bytes up to the first zero with an Encoding of
            /// its choice.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CUMW_LEN_DEVICENAME + 1)]
            public byte[] pszName;					    /**< 名称 */
            /// <summary>
            /// One byte at offset 179, right after the 129-byte name.
            /// </summary>
            public byte ucStatus;					    /**< 在线状态 */
            /// <summary>
            /// With Pack = 1 this 8-byte field sits unaligned at offset 180, which the marshaler
            /// handles during the copy.
            /// </summary>
            public long ullDeviceRight;					/**< 设备权限 */

        }
        //查询设备列表类型
        public enum CUMW_DEVICE_LIST_QUERY_TYPE
		{
			/// <summary>
			/// The bound members 0 and 9 bracket the real query types 1 through 8, so a range check
			/// excludes both ends.
			/// </summary>
			CUMW_DEVICE_LIST_QUERY_TYPE_VALUE_START = 0,	/**< 查询方式合法取值起点 */
			CUMW_DEVICE_LIST_QUERY_TYPE_ROOT = 1,			/**< 根域 */
			CUMW_DEVICE_LIST_QUERY_TYPE_CHILD = 2,			/**< 根域及子域 */
			CUMW_DEVICE_LIST_QUERY_TYPE_ROOT_NOSUBDEV = 3,	/**< 根域不含子设备 */
			CUMW_DEVICE_LIST_QUERY_TYPE_CHILD_NOSUBDEV = 4, /**< 根域及子域不含子设备 */
			CUMW_DEVICE_LIST_QUERY_TYPE_SUBDEV = 5,			/**< 仅查询子设备 */
			CUMW_DEVICE_LIST_QUERY_TYPE_PARENTGROUP_LIST = 6,/**< 只查询所给设备组的以及所在域下的子域 */
			CUMW_DEVICE_LIST_QUERY_TYPE_MAIN_SUBDEV = 7,	/**< 查询所有无设备ID映射的设备信息 */
			CUMW_DEVICE_LIST_QUERY_TYPE_ONCE = 8,			/**< 查询当前域中的设备信息 */
			
			CUMW_DEVICE_LIST_QUERY_TYPE_VALUE_END = 9		/**< 查询方式合法取值终点 */
		};


        public enum SCCDevType
        {
            /// <summary>
            /// Members after 3 are numbered implicitly: SERIALPORT 4, PTZ 5, ASSISTANT 6, ALARM_IN
            /// 7, ALARM_OUT 8, AUDIO_IN 9, AUDIO_OUT 10, then OTHER jumps to 255. A uint such as
            /// CUMW_DEVICEINFO.ulDeviceType must be cast, and values 11 to 254 cast without error
            /// but have no name.
            /// </summary>
            NSS_DEVICE_TYPE_MASTER = 0, 			/**< 设备主类型 */
            NSS_DEVICE_TYPE_LENS = 1,			/**< 镜头类型 */
            NSS_DEVICE_TYPE_VIDEOENCODER = 2,		/**< 视频编码器类型 */
            NSS_DEVICE_TYPE_VIDEODECODER = 3,		/**< 视频解码器类型 */
            NSS_DEVICE_TYPE_SERIALPORT,				/**< 串口类型 */
            NSS_DEVICE_TYPE_PTZ,					/**< 云台类型 */
            NSS_DEVICE_TYPE_ASSISTANT,				/**< 补光灯类型 */
            NSS_DEVICE_TYPE_ALARM_IN,				/**< 报警输入类型 */
            NSS_DEVICE_TYPE_ALARM_OUT,				/**< 报警输出类型 */
            NSS_DEVICE_TYPE_AUDIO_IN,				/**< 音频输入类型 */
            NSS_DEVICE_TYPE_AUDIO_OUT,				/**< 音频输出类型 */
            NSS_DEVICE_TYPE_OTHER = 255 			/**< 其它类型 */
        }
        

        /// <summary>
        /// Only byte-sized members, so the default alignment adds no padding and the struct is
        /// exactly 21 + 1 = 22 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct DevStateData
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string pszDeviceID;							/**< 设备编号 */
            public byte ucDeviceStatus;					//每个BIT表示一种业务 BIT0表示监控， BIT2表示回放 /**< 设备状态 */
        }
        
        //枚举设备状态
        public enum DeviceState
        {
            /// <summary>
            /// DELETE (0x30) equals PAUSE (0x10) combined with ACTIVE (0x20), so testing a status
            /// with (s &amp; PAUSE) != 0 or HasFlag(PAUSE) is also true for DELETE; telling these
            /// three apart needs an exact comparison of the masked value.
            /// </summary>
            DEVICE_STATUS_START	= 0x01,		/**< 监控业务使用 */
            DEVICE_STATUS_STOT	= 0x02,		/**< 录像回放使用 */
            DEVICE_STATUS_PAUSE	= 0x010,	/**< 订阅的设备通道不在线需要上报暂停通知 */
            DEVICE_STATUS_ACTIVE = 0x020,	/**< 订阅的设备通道上线了需要上报恢复通知 */
            DEVICE_STATUS_DELETE = 0x030	/**< 告警关联的设备DEVICE删除了，需要上报此状态 */
        };

        //通用通知
        public struct NomalErrorData
        {
            /// <summary>
            /// Default sequential layout with one Int32 gives a 4-byte struct, so a payload of that
            /// length can be read with Marshal.PtrToStructure.
            /// </summary>
            public Int32 ErrorCode;
        };

        //通知类型 Notify
        public enum NotifyCallBackType
        {
            /// <summary>
            /// Only the first member is given a value; the rest count up by one, so DevStateNotify
            /// is 2, AlarmAndLinkNotify 5 and RecordFileChangeReportNotify 23 (0x17), matching the
            /// hex notes. Inserting a member in the middle would renumber every later one.
            /// </summary>
            NomalErrorNotify = 0x00000000,	/**< 客户端通用错误通知 */
            RecordFullNotify,		//0x00000001	/**< 指定磁盘录像空间已满通知 */
            DevStateNotify,			//0x00000002	/**< 指定设备状态通知回调函数 */
            StreamingMediaStateNotify,	//0x00000003	/**< 流媒体状态通知回调函数 */
            AnyRespDevSearchNotify,		//0x00000004	/**< 客户端查询未知响应通知 */
            AlarmAndLinkNotify,		//0x00000005	/**< 告警联动通知 */
            AnyRespSearchTimeRecordNotify,	//0x00000006	/**< 客户端查询时间段录象文件未知响应通知 */
            AnyRespSearchEventRecordNotify,	//0x00000007	/**< 客户端查询指定类型录象文件未知响应通知 */
            PTZLockStateNotify,				//0x00000008	/**< 通知PTZ设备已经被别人锁定 */
            HandRecordNotify,				//0x00000009	/**< 手动录象状态通知 */
            RecordPlaybackProgressNotify,	//0x0000000A	/**< 回放进度通知 */
            RecordDownloadProgressNotify,	//0x0000000B	/**< 下载录象进度通知 */
            RemotingDecoderStateNotify,		//0x0000000C	/**< 远端解码器状态改变通知（出现故障情况） */
            VideoDataStreamNotify,			//0x0000000D	/**< 视频数据流改变通知，操作状态等等 */
            TvWallLocalRecoderFullNotify,	//0x0000000E	/**< 电视墙业务录像空间满 */
            VideoDataStreamInfoReportNotify,	//0x0000000F	/**< 视频数据流改变信息上报，码率等等 */
            FrameLossReportNotify,			//0x00000010	/**< 客户端丢包统计信息通知 */
            NomalAnyReportNotify,			//0x00000011	/**< 客户端回调函数上报未知响应 */
            DevRightStateChangeNotify,		//0x00000012	/**< 设备授权状态改变通知 */
            ModeControlSwitchVideoRequestNotify,//0x00000013 客户端模式控制请求切换视频
            ModeControlPTZCtrlReqNotify,	//0x00000014	/**< 客户端模式控制PTZ请求 */
            MediaTotalInformationNotify,	//0x00000015	/**< 接收到媒体数据信息 */
            StationAlarmChangeNotify,		//0x00000016	/**< 报警机通知变化*/
            RecordFileChangeReportNotify	//0x00000017
        };


        //目录浏览结点类型
        public enum NodeType
        {
            /// <summary>
            /// Numbering starts at 1 and runs to LIST_TYPE_VROLE = 10, so default(NodeType) is 0,
            /// which matches no member.
            /// </summary>
            LIST_TYPE_ZONE_DOMAIN = 1,	/**< 全局域结点类型 */
            LIST_TYPE_CLIENT_DOMAIN,	/**< 客户域结点类型 */
            LIST_TYPE_DEPT_DOMAIN,		/**< 部门域结点类型 */
            LIST_TYPE_USER_GROUP,		/**< 用户组结点类型 */
            LIST_TYPE_DEVICE_GROUP,		/**< 设备组结点类型 */
            LIST_TYPE_USER,				/**< 用户结点类型 */
            LIST_TYPE_MANAGER,			/**< 被管理用户结点类型 */
            LIST_TYPE_DEVICE,			/**< 设备结点类型 */
            LIST_TYPE_ROLE,				/**< 角色结点类型 */
            LIST_TYPE_VROLE				/**< 监视角色类型 */
        };

        //回调定义的类型
        public enum NSS_CALLBACK
        {
            /// <summary>
            /// Values run from 1 to 6, so 0, the default, is not a named callback kind.
            /// </summary>
            NSS_CALLBACK_ACCESSSTACK_REPORTPACKET = 1,	/**< 接入层上报的数据 */
            NSS_CALLBACK_ACCESSSTACK_REPORTALARM,		/**< 接入层上报的告警 */
            NSS_CALLBACK_MEDIASTACK_REPORTPACKET,		/**< 媒体层上报的数据，除了媒体数据外 */
            NSS_CALLBACK_ACCESSSTACK_ASYNCPACKET,		/**< 接入层上报的异步包 */
            NSS_CALLBACK_MEDIASTACK_ASYNCPACKET,		/**< 媒体层上报的异步包 */
            NSS_CALLBACK_ACCESSSTACK_REPORTERROR		/**< 接入层上报的错误消息 */
        };
        
        //通知回调函数
        public delegate Int32 UnifyCallBack(ref CUMW_NOTIFY_INFO pParaInfo, IntPtr pUserData);

        //授权通知的ID类型
        private enum AUTH_NOTIFY_ID_TYPE
        {
            NSS_IDTYPE_USER = 0,             /**< 用户类型 */
            NSS_IDTYPE_DEVICE = 1,       /**< 设备类型 */
            NSS_IDTYPE_DEVICE_GROUP = 2,  /**< 设备组类型 */
            NSS_IDTYPE_ADMIN_USER = 3,         /**< 管理用户类型 */
            NSS_IDTYPE_CLIENT_DOMAIN = 4,    /**< 客户域类型 */
            NSS_IDTYPE_MAX = 5	
        }


        //报警回调函数
        public delegate Int32 PCALLBACK_NOTIFYPACKET_ALARMMSG(ref CNssPacket cnssPacket, IntPtr pUserData);
        //错误报告回调函数
        public delegate Int32 PCALLBACK_NOTIFYPACKET_ERRORREPORT(Int32 lErrorType, IntPtr pUserData);

        /// <summary>
        /// Pack = 1 with one Int32 gives a 4-byte struct, which is the size it adds when embedded
        /// in CNssPacket.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VOS_Event
        {
            public Int32 EventHandle;
        }

        #endregion

        #region Dails
        //初始化报警监听器
        [DllImport(CONST_SCC_SDK_PATH)]
        public static extern int GIE_AlarmCenter_Init();
        //释放初始化报警监听器
        [DllImport(CONST_SCC_SDK_PATH)]
        public static extern int GIE_AlarmCenter_Free();

        #endregion

        #region Methods

        //登录接入服务器
        [DllImport(CONST_SCC_SDK_PATH)]
        public static extern int GIE_AlarmCenter_Login(ref IPI_LOGIN pParaInfo);
        /// <summary>
        /// With no CharSet on the DllImport, each string goes out as an ANSI, null-terminated char*
        /// copied for the call. Unlike the IPI_LOGIN fields, nothing here caps the length, so full
        /// text of any size is passed as is.
        /// </summary>
        [DllImport(CONST_SCC_SDK_PATH)]
        public static extern Int32 GIE_AlarmCenter_LoginEx(string sServerIP, /**< 指定服务器IP地址 */
		                                           int nPort,		/**< 指定服务器端口地址 */
		                                           string sUserName,	/**< 登录用户名 */
		                                           string sPasswd,		/**< 登录密码 */
		                                           string sDomainID);	/**< 登录的域名，取值范围可参考CUMW_LEN_USERDOMAIN */
    
    
        //登出接入服务器
        [DllImport(CONST_SCC_SDK_PATH)]
		public static extern Int32 GIE_AlarmCenter_Logout();
    
        /// <summary>
        /// The ref struct is copied in and copied back; pDevListInfoBuf inside it is only an
        /// address, so the caller allocates it before the call and frees it after reading.
        /// </summary>
        [DllImport(CONST_SCC_SDK_PATH)]
        public static extern Int32 GIE_AlarmCenter_GetDeviceList(ref IPI_GETDEVICELIST  pParaInfo);
    
    
        /// <summary>
        /// The marshaler turns pfunCallBack into a native function pointer but does not keep the
        /// delegate alive, so the delegate must stay referenced from a field for as long as native
        /// code may call it; otherwise garbage collection can free it and a later callback crashes
        /// the process. pUserData is an opaque IntPtr passed through unchanged.
        /// </summary>
        [DllImport(CONST_SCC_SDK_PATH)]
        public static extern Int32 GIE_AlarmCenter_RegisterCallBack(uint ulFunType, UnifyCallBack pfunCallBack, IntPtr pUserData);
    

        //多服务器登录
        [DllImport(CONST_SCC_SDK_PATH)]
        public static extern Int32 GIE_AlarmCenter_MultiLogin_Ex(string sServerIP, int nPort, string sUserName, string sPasswd, string sDomainID);
    
    
        /// <summary>
        /// Takes an Int32 hLoginID, selecting one login where GIE_AlarmCenter_Logout takes no
        /// argument.
        /// </summary>
        [DllImport(CONST_SCC_SDK_PATH)]
        public static extern Int32 GIE_AlarmCenter_LogoutEx(Int32 hLoginID);
    
    
        /// <summary>
        /// Same marshaling and buffer ownership as GIE_AlarmCenter_GetDeviceList, with the query
        /// tied to the login given by hLoginID.
        /// </summary>
        [DllImport(CONST_SCC_SDK_PATH)]
        public static extern Int32 GIE_AlarmCenter_GetDeviceListEx(Int32 hLoginID, ref IPI_GETDEVICELIST pParaInfo);
    
        /// <summary>
        /// Same delegate lifetime rule as GIE_AlarmCenter_RegisterCallBack, applied per hLoginID,
        /// so each registered delegate needs its own lasting reference.
        /// </summary>
        [DllImport(CONST_SCC_SDK_PATH)]
        public static extern Int32 GIE_AlarmCenter_RegisterCallBackEx(Int32 hLoginID, uint ulFunType, UnifyCallBack pfunCallBack, IntPtr pUserData);

        #endregion


    }
}
