/*
 * Supplies shared constants and nothing else: string holders for replay speed labels, device model
 * names, language codes and names, a local marker and control ids, plus integer enums for message
 * codes, record and download states, camera commands, permissions, window states and result codes.
 * No type here keeps state or runs logic; callers only compare or store the values. Const strings
 * and enum values are compiled into the code that uses them, so a changed value reaches another
 * assembly only after that assembly is rebuilt. Alias names compare equal to the member whose
 * value they share and carry no DescriptionAttribute, so a Description lookup through an alias
 * finds none.
 */
using System.ComponentModel;

namespace torroRix.Comm
{

    namespace Enums
    {
        /// <summary>
        /// 播放速度
        /// </summary>
        public class ScaleReplay
        {
            /// <summary>
            /// Each label carries its rate as text rather than as a number, e.g. "1/4X" is a
            /// quarter of Normal and "16X" sixteen times it, so any numeric use of these values
            /// needs parsing first.
            /// </summary>
            public const string SiFen1Scale = "1/4X";
            /// <summary>
            /// Below Normal the labels halve once per step, from "1/2X" down to "1/4X"; no slower
            /// label is defined.
            /// </summary>
            public const string ErFen1Scale = "1/2X";
            /// <summary>
            /// Normal is the 1X reference point; the faster labels double from it in turn.
            /// </summary>
            public const string Normal = "1X";
            public const string Scale2 = "2X";
            /// <summary>
            /// 4X and 8X sit between 2X and 16X, each twice the label before it, so the labels span
            /// a 64-fold range from "1/4X" to "16X".
            /// </summary>
            public const string Scale4 = "4X";
            public const string Scale8 = "8X";
            /// <summary>
            /// Highest rate among these labels; nothing beyond sixteen times is defined.
            /// </summary>
            public const string Scale16 = "16X";
        }
        /// <summary>
        /// 设备型号
        /// </summary>
        public class DeviceModel
        {
            /// <summary>
            /// Model ids are plain strings, and C# == on strings is an ordinal, case-sensitive
            /// match, so "nvr001" would not equal NVR001.
            /// </summary>
            public const string ZALTABEX001 = "ZALTABEX001";
            public const string NVR001 = "NVR001";
            public const string M600 = "M600";
            /// <summary>
            /// This "JW" string is unrelated in type to ConnectType.JW, which is the integer 7; the
            /// two cannot be compared directly.
            /// </summary>
            public const string JW = "JW";
        }

        /// <summary>
        /// 语言类型0
        /// </summary>
        public class LanguageType
        {
            /// <summary>
            /// Codes are lowercase with an underscore, a different form from the hyphenated culture
            /// names that CultureInfo works with.
            /// </summary>
            public const string CONST_ZH = "zh_cn";
            /// <summary>
            /// Only these two language codes are defined here.
            /// </summary>
            public const string CONST_EN = "en_us";
        }

        /// <summary>
        /// 语言类型中文显示0
        /// </summary>
        public class LanguageTypeName
        {
            /// <summary>
            /// These display names pair with LanguageType only by naming, CONST_CN_NAME with
            /// CONST_ZH and CONST_EN_NAME with CONST_EN; no code here ties them together.
            /// </summary>
            public const string CONST_CN_NAME = "中文";
            /// <summary>
            /// Each language name is stored in its own language, so the two values differ in script
            /// as well as in text.
            /// </summary>
            public const string CONST_EN_NAME = "English";
        }

        /// <summary>
        /// 常量
        /// </summary>
        public class Const
        {
            /// <summary>
            /// A single shared marker string; compared with ==, it matches only the exact,
            /// case-sensitive text.
            /// </summary>
            public const string CONST_LOCAL = "Local";
        }

        /// <summary>
        /// 菜单控制ID
        /// </summary>
        public class SystemControl
        {
            /// <summary>
            /// Control ids are decimal strings in three ranges: 10000 to 10006 here, 20000 to 20006
            /// for the CONST_VIDEO_ names, and 30000 upward for configuration and download.
            /// </summary>
            public const string CONST_MENU = "10000";
            public const string CONST_TOOLBAR = "10001";
            public const string CONST_LOGO = "10002";
            public const string CONST_TITLEBAR = "10003";
            public const string CONST_CONFIGNEMU = "10004";
            public const string CONST_TEMPLATEID = "10005";
            /// <summary>
            /// The 1000x range stops at 10006; the next id jumps to 20000 instead of continuing at
            /// 10007.
            /// </summary>
            public const string CONST_MAIN = "10006";

            /// <summary>
            /// Video ids count up by one from 20000 in declaration order.
            /// </summary>
            public const string CONST_VIDEO_VIDEOTOOLBAR = "20000";
            public const string CONST_VIDEO_DEVICETREE = "20001";
            public const string CONST_VIDEO_VIDEOMONITOR = "20002";
            public const string CONST_VIDEO_VIDEOWINDOW = "20003";
            public const string CONST_VIDEO_SEARCH_VIDEORECORD = "20004";
            public const string CONST_VIDEO_UPDATEDE_VICENAME = "20005";
            /// <summary>
            /// Last id of the video range, 20006.
            /// </summary>
            public const string CONST_VIDEO_ADD_TIME_DOWNLOADTASK = "20006";

            /// <summary>
            /// The configuration range opens at 30000; because the ids are strings, ordinal text
            /// order matches numeric order only while the strings have equal length.
            /// </summary>
            public const string CONST_CONFIG_LOCALCONFIG = "30000";
            public const string CONST_CONFIG_SYSCONFIGMAIN = "30001";
            public const string CONST_CONFIG_TEMPLATECONFIGMAIN = "30002";

            public const string CONST_CONFIG_VIDEO_TEMPLATE_CONFIG = "30002";
            /// <summary>
            /// CONST_DOWNLOAD_LIST continues this range at 30003.
            /// </summary>
            public const string CONST_DOWNLOAD_LIST = "30003";
        }
        /// <summary>
        /// 设备树节点显示图片
        /// </summary>
        public enum DevTreeImageType
        {
            /// <summary>
            /// Values run from 0 to 4 without gaps, so default(DevTreeImageType) is Accout.
            /// </summary>
            [Description("帐户")]
            Accout = 0,
            /// <summary>
            /// ZoneArea is 1 and Organization 2 here, while ObjectType gives the same names 201 and
            /// 205, so converting between the two enums by number lands on a different member or on
            /// none.
            /// </summary>
            [Description("区域")]
            ZoneArea = 1,
            [Description("机构")]
            Organization = 2,
            /// <summary>
            /// CameraDefault 3 and CameraOffline 4 differ only by value; their Description texts
            /// mark the camera as online and offline.
            /// </summary>
            [Description("摄像机在线")]
            CameraDefault = 3,
            /// <summary>
            /// Value 4 also carries the alias LOGOUT, so Enum.ToString on 4 may return either name.
            /// </summary>
            [Description("摄像机离线")]
            CameraOffline = 4,
            // Names used by the other parts; another spelling of a member takes that member's value.
            LOGOUT = CameraOffline,
        }
        /// <summary>
        /// 录像设置类别
        /// </summary>
        public enum RecordServer
        {
            /// <summary>
            /// DeviceRecord 0 and StroeServer 2 carry Description text; Buffered 1, Info_Server 3
            /// and UnknownServer 4 are declared afterwards without it.
            /// </summary>
            [Description("设备")]
            DeviceRecord = 0,
            /// <summary>
            /// Values are explicit, so StroeServer stays 2 even though Buffered, declared later,
            /// takes 1; declaration order has no effect on any value here.
            /// </summary>
            [Description("存储服务器")]
            StroeServer = 2,
            // Names used by the other parts; another spelling of a member takes that member's value.
            Buffered = 1,
            /// <summary>
            /// Info_Server 3 and UnknownServer 4 make RecordServer a contiguous range from 0 to 4.
            /// </summary>
            Info_Server = 3,
            UnknownServer = 4,
        }
        /// <summary>
        /// 录像类型
        /// </summary>
        public enum RecordType
        {
            /// <summary>
            /// AllRecord is 255 and declared first, yet default(RecordType) is PlanRecord 0, not
            /// AllRecord, so an unset field reads as PlanRecord.
            /// </summary>
            [Description("所有录像")]
            AllRecord = 255,
            /// <summary>
            /// PlanRecord 0 can also be reached through the alias Normal.
            /// </summary>
            [Description("定时录像")]
            PlanRecord = 0,
            /// <summary>
            /// MoveAlarmRecord 1 is a record kind, not an AlarmType; AlarmType.MoveAlarm is 2, so
            /// the two cannot be swapped by number.
            /// </summary>
            [Description("移动侦测")]
            MoveAlarmRecord = 1,
            [Description("报警触发")]
            TouchAlarmRecord = 2,
            /// <summary>
            /// ManMadeRecord 3 ends the specific kinds 0 to 3; 4 to 254 have no name, so
            /// Enum.IsDefined is false for them.
            /// </summary>
            [Description("手动录像")]
            ManMadeRecord = 3,
            // Names used by the other parts; another spelling of a member takes that member's value.
            Normal = PlanRecord,
            /// <summary>
            /// AndAlarm shares 255 with AllRecord, so one switch cannot hold case labels for both:
            /// duplicate case values do not compile.
            /// </summary>
            AndAlarm = AllRecord,
            /// <summary>
            /// With three names on 255, Enum.GetName for that value returns one of them, and which
            /// one is not fixed.
            /// </summary>
            UnKnow = AllRecord,
        }
        /// <summary>
        /// 录像标志
        /// </summary>
        public enum RecordFlag
        {
            /// <summary>
            /// CheckRecord is 0, so an unset RecordFlag reads as CheckRecord, which is also named
            /// Record.
            /// </summary>
            CheckRecord = 0,
            /// <summary>
            /// NoCheck 1 is the only positive flag.
            /// </summary>
            NoCheck = 1,
            /// <summary>
            /// Other is -1, below the default 0; casting the int -1 yields Other.
            /// </summary>
            Other = -1,
            // Names used by the other parts; another spelling of a member takes that member's value.
            Record = CheckRecord,
            /// <summary>
            /// Reality equals NoCheck 1, so tests against either name match the same value.
            /// </summary>
            Reality = NoCheck,
        }
        /// <summary>
        /// 消息通讯Picbox大小类型
        /// </summary>
        public enum EffectType
        {
            /// <summary>
            /// Only normal has an explicit value; the rest follow implicitly, giving LeftAndRight
            /// 1, TopAndDown 2 and TopAndDownAndLeftAndRigth 3.
            /// </summary>
            normal = 0,
            LeftAndRight,
            TopAndDown,
            /// <summary>
            /// This value comes from position alone: inserting a member above it would change it
            /// from 3 to 4.
            /// </summary>
            TopAndDownAndLeftAndRigth
        }

        /// <summary>
        /// 消息通讯定义
        /// </summary>
        public enum MsgType
        {
            /// <summary>
            /// None is 0, the value of an unset field. Codes mostly come in request/response pairs,
            /// the request odd and its response the next even number, e.g. RequestOpenVideo 1001
            /// and ResponseOpenVideo 1002; the main blocks start at 1, 1001, 3001 and 5001, and no
            /// member takes 1005 or 1006. Values do not follow declaration order: 1039 to 1085 are
            /// declared after 1138. Parity does not hold from 3011 to 3020, where each response is
            /// odd and its request even, e.g. ResponseDeleteCamera 3011 and RequestDeleteCamera
            /// 3012.
            /// </summary>
            None = 0,
            /// <summary>
            /// 开启布防请求
            /// </summary>
            [Description("开启布防请求")]
            RequestStartAlarmSubscribe = 1,            
            /// <summary>
            /// 开启布防响应
            /// </summary>
            [Description("开启布防响应")]
            ResponseStartAlarmSubscribe = 2,           
            /// <summary>
            /// 撤防请求
            /// </summary>
            [Description("撤防请求")]
            RequestStopAlarmSubscribe = 3,            
            /// <summary>
            /// 撤防响应
            /// </summary>
            [Description("撤防响应")]
            ResponseStopAlarmSubscribe = 4,
            /// <summary>
            /// 打开系统配置主界面请求
            /// </summary>
            [Description("打开系统配置主界面请求")]
            RequestOpenSysConfigMain = 5,           
            /// <summary>
            /// 打开系统配置主界面响应
            /// </summary>
            [Description("打开系统配置主界面响应")]
            ResponseOpenSysConfigMain = 6,          
            /// <summary>
            /// 打开本地配置主界面请求
            /// </summary>
            [Description("打开本地配置主界面请求")]
            RequestOpenLocalConfigFrom = 7,          
            /// <summary>
            /// 打开本地配置主界面响应
            /// </summary>
            [Description("打开本地配置主界面响应")]
            ResponseOpenLocalConfigFrom = 8,           
            /// <summary>
            /// 打开模板配置主界面请求
            /// </summary>
            [Description("打开模板配置主界面请求")]
            RequestOpenVideoTemplateConfigFrom = 9,          
            /// <summary>
            /// 打开模板配置主界面响应
            /// </summary>
            [Description("打开模板配置主界面响应")]
            ResponseOpenVideoTemplateConfigFrom = 10,          
            /// <summary>
            /// 更新视频主机配置请求
            /// </summary>
            [Description("更新视频主机配置请求")]
            RequestUpdateDeviceConfig = 11,          
            /// <summary>
            /// 更新视频主机配置响应
            /// </summary>
            [Description("更新视频主机配置响应")]
            ResponseUpdateDeviceConfig = 12,           
            /// <summary>
            /// 增加视频主机配置请求
            /// </summary>
            [Description("增加视频主机配置请求")]
            RequestAddDeviceConfig = 13,
            /// <summary>
            /// 增加视频主机配置响应
            /// </summary>
            [Description("增加视频主机配置响应")]
            ResponseAddDeviceConfig = 14,
            /// <summary>
            /// 删除视频主机配置请求
            /// </summary>
            [Description("删除视频主机配置请求")]
            RequestDelDeviceConfig = 15,
            /// <summary>
            /// 删除视频主机配置响应
            /// </summary>
            [Description("删除视频主机配置响应")]
            ResponseDelDeviceConfig = 16,
            /// <summary>
            /// 设备状态请求
            /// </summary>
            [Description("设备状态请求")]
            RequestDeviceState = 17,
            /// <summary>
            /// 设备状态响应
            /// </summary>
            [Description("设备状态响应")]
            ResponseDeviceState = 18,
            /// <summary>
            /// 增加视频轮巡模板配置请求
            /// </summary>
            [Description("增加视频轮巡模板配置请求")]
            RequestAddVideoTemplateConfig = 19,
            /// <summary>
            /// 增加视频轮巡模板配置返回
            /// </summary>
            [Description("增加视频轮巡模板配置返回")]
            ResponseAddVideoTemplateConfig = 20,
            /// <summary>
            /// 更新视频轮巡模板配置请求
            /// </summary>
            [Description("更新视频轮巡模板配置请求")]
            RequestUpdateVideoTemplateConfig = 21,
            /// <summary>
            /// 更新视频轮巡模板配置请求返回
            /// </summary>
            [Description("更新视频轮巡模板配置请求返回")]
            ResponseUpdateVideoTemplateConfig = 22,
            /// <summary>
            /// 删除视频轮巡模板配置请求
            /// </summary>
            [Description("更新视频轮巡模板配置请求")]
            RequestDelVideoTemplateConfig = 23,
            /// <summary>
            /// 删除视频轮巡模板配置请求返回
            /// </summary>
            [Description("删除视频轮巡模板配置请求返回")]
            ResponseDelVideoTemplateConfig = 24,
            /// <summary>
            /// 启动视频轮巡模板请求
            /// </summary>
            [Description("启动视频轮巡模板请求")]
            RequestStartVideoTemplate = 25,
            /// <summary>
            /// 启动视频轮巡模板请求返回
            /// </summary>
            [Description("启动视频轮巡模板请求返回")]
            ResponseStartVideoTemplate = 26,
            /// <summary>
            /// 停止视频轮巡请求
            /// </summary>
            [Description("停止视频轮巡请求")]
            RequestStopVideoTemplate = 27,
            /// <summary>
            /// 停止视频轮巡请求返回
            /// </summary>
            [Description("停止视频轮巡请求返回")]
            ResponseStopVideoTemplate = 28,
            /// <summary>
            /// 获取正在录像的个数请求
            /// </summary>
            [Description("获取正在录像的个数请求")]
            RequestGetRecordCount = 29,
            /// <summary>
            /// 获取正在录像的个数返回
            /// </summary>
            [Description("获取正在录像的个数返回")]
            ResponseGetRecordCount = 30,
            /// <summary>
            /// 获取正在下载的录像个数请求
            /// </summary>
            [Description("获取正在下载的录像个数请求")]
            RequestGetDownloadCount = 31,
            /// <summary>
            /// 获取正在下载的录像个数返回
            /// </summary>
            [Description("获取正在下载的录像个数返回")]
            ResponseGetDownloadCount = 32,
            /// <summary>
            /// 是否展开右边栏请求
            /// </summary>
            [Description("是否展开右边栏请求")]
            RequestExpandableSplitter = 33,
            /// <summary>
            /// 是否展开右边栏响应
            /// </summary>
            [Description("是否展开右边栏响应")]
            ResponseExpandableSplitter = 34,
            /// <summary>
            /// 打开视频请求
            /// </summary>
            [Description("打开视频请求")]
            RequestOpenVideo = 1001,            
            /// <summary>
            /// 打开视频响应
            /// </summary>
            [Description("打开视频响应")]
            ResponseOpenVideo = 1002,            
            /// <summary>
            /// 关闭视频请求
            /// </summary>
            [Description("关闭视频请求")]
            RequestCloseSelectVideo = 1003,
            /// <summary>
            /// 关闭视频响应
            /// </summary>
            [Description("关闭视频响应")]
            ResponseCloseSelectVideo = 1004,
            /// <summary>
            /// 抓图请求
            /// </summary>
            [Description("抓图请求")]
            RequestCatchPic = 1007,
            /// <summary>
            /// 抓图响应
            /// </summary>
            [Description("抓图响应")]
            ResponseCatchPic = 1008,
            /// <summary>
            /// 开始录像请求
            /// </summary>
            [Description("开始录像请求")]
            RequestStartRecord = 1009,
            /// <summary>
            /// 开始录像响应
            /// </summary>
            [Description("开始录像响应")]
            ResponseStartRecord = 1010,
            /// <summary>
            /// 停止录像请求
            /// </summary>
            [Description("停止录像请求")]
            RequestStopRecord = 1011,
            /// <summary>
            /// 停止录像响应
            /// </summary>
            [Description("停止录像响应")]
            ResponseStopRecord = 1012,
            /// <summary>
            /// 视频全屏显示请求
            /// </summary>
            [Description("视频全屏显示请求")]
            RequestFullScreen = 1013,
            /// <summary>
            /// 视频全屏显示响应
            /// </summary>
            [Description("视频全屏显示响应")]
            ResponseFullScreen = 1014,
            /// <summary>
            /// 播放录像请求
            /// </summary>
            [Description("播放视频请求")]
            RequestRePlayVideo = 1015,
            /// <summary>
            /// 播放录像响应
            /// </summary>
            [Description("播放视频响应")]
            ResponseRePlayVideo = 1016,
            /// <summary>
            /// 停止录像播放请求
            /// </summary>
            [Description("停止录像播放视请求")]
            RequestStopReVideo = 1017,
            /// <summary>
            /// 停止录像播放响应
            /// </summary>
            [Description("停止录像播放视响应")]
            ResponseStopReVideo = 1018,
            /// <summary>
            /// 单帧播放请求
            /// </summary>
            [Description("单帧播放请求")]
            RequestVideoSingFrame = 1019,
            /// <summary>
            /// 单帧播放响应
            /// </summary>
            [Description("单帧播放响应")]
            ResponseVideoSingFrame = 1020,
            /// <summary>
            /// 快速播放请求
            /// </summary>
            [Description("快速播放请求")]
            RequestScalePlay = 1021,
            /// <summary>
            /// 快速播放响应
            /// </summary>
            [Description("快速播放响应")]
            ResponseScalePlay = 1022,
            /// <summary>
            ///恢复播放请求
            /// </summary>
            [Description("恢复播放请求")]
            RequestResumeRePlay = 1023,
            /// <summary>
            ///恢复播放响应
            /// </summary>
            [Description("恢复播放响应")]
            ResponseResumeRePlay = 1024,
            /// <summary>
            ///暂停播放请求
            /// </summary>
            [Description("暂停播放请求")]
            RequestPauseReplay = 1025,
            /// <summary>
            /// 暂停播放响应
            /// </summary>
            [Description("暂停播放响应")]
            ResponsePauseReplay = 1026,
            /// <summary>
            /// 下载完成请求
            /// </summary>
            [Description("下载完成请求")]
            RequestDownLoadComplete = 1027,
            /// <summary>
            /// 下载完成响应
            /// </summary>
            [Description("下载完成响应")]
            ResponseDownLoadComplete = 1028,
            /// <summary>
            /// 云台控制请求
            /// </summary>
            [Description("云台控制请求")]
            RequestVideoPtz = 1029,
            /// <summary>
            /// 云台控制响应
            /// </summary>
            [Description("云台控制响应")]
            ResponseVideoPtz = 1030,
            /// <summary>
            /// 打开预置位请求
            /// </summary>
            [Description("打开预置位请求")]
            RequestGoToVideoPreset = 1101,
            /// <summary>
            /// 打开预置位响应
            /// </summary>
            [Description("打开预置位响应")]
            ResponseGoToVideoPreset = 1102,
            /// <summary>
            /// 窗口状态请求
            /// </summary>
            [Description("窗口状态返回请求")]
            RequestWindowState = 1103,
            /// <summary>
            /// 窗口状态响应
            /// </summary>
            [Description("窗口状态返回响应")]
            ResposeWindowState = 1104,
            /// <summary>
            /// 设置视频窗口数请求
            /// </summary>
            [Description("设置视频窗口数请求")]
            RequestSetVideoWindowNum = 1105,
            /// <summary>
            /// 设置视频窗口数响应
            /// </summary>
            [Description("设置视频窗口数响应")]
            ResposeSetVideoWindowNum = 1106,
            /// <summary>
            /// 查询录像请求
            /// </summary>
            [Description("查询录像请求")]
            RequestRecordSearch = 1107,
            /// <summary>
            /// 查询录像响应
            /// </summary>
            [Description("查询录像响应")]
            ResponseRecordSearch = 1108,
            /// <summary>
            /// 对讲请求
            /// </summary>
            [Description("开启对讲请求")]
            RequestStartTalk = 1109,
            /// <summary>
            /// 对讲响应
            /// </summary>
            [Description("开启对讲响应")]
            ResponseStartTalk = 1110,
            /// <summary>
            /// 停止对讲请求
            /// </summary>
            [Description("停止对讲请求")]
            RequestStopTalk = 1111,
            /// <summary>
            /// 停止对讲响应
            /// </summary>
            [Description("停止对讲响应")]
            ResponseStopTalk = 1112,
            /// <summary>
            /// 连续抓图请求
            /// </summary>
            [Description("连续抓图请求")]
            RequestSeriesCatchPictureStart = 1113,
            /// <summary>
            /// 连续抓图响应
            /// </summary>
            [Description("连续抓图响应")]
            ResponseSeriesCatchPictureStart = 1114,
            /// <summary>
            /// 开始声音请求
            /// </summary>
            [Description("开启开声请求")]
            RequestOpenSound = 1115,
            /// <summary>
            /// 开始声音响应
            /// </summary>
            [Description("开启声音响应")]
            ResponseOpenSoud = 1116,
            /// <summary>
            /// 停止声音请求
            /// </summary>
            [Description("停止声音请求")]
            RequestCloseSound = 1117,
            /// <summary>
            /// 停止声音响应
            /// </summary>
            [Description("停止声音响应")]
            ResponseCloseSound = 1118,
            /// <summary>
            /// 设置开始播放录像的时间请求
            /// </summary>
            [Description("设置开始播放录像的时间请求")]
            RequestSetRePlayTime = 1119,
            /// <summary>
            /// 设置开始播放录像的时间响应
            /// </summary>
            [Description("设置开始播放录像的时间响应")]
            ResponseSetRePlayTime = 1120,
            /// <summary>
            /// 获取当前视频插件选择的窗口号请求
            /// </summary>
            [Description("获取当前视频插件选择的窗口号请求")]
            RequestGetCurrentSelectWindowIndex = 1121,
            /// <summary>
            /// 获取当前视频插件选择的窗口号响应
            /// </summary>
            [Description("获取当前视频插件选择的窗口号响应")]
            ResponseGetCurrentSelectWindowIndex = 1122,
            /// <summary>
            /// 播放历史录像功能请求
            /// </summary>
            [Description("开始播放历史录像功能请求")]
            RequestStartRePlay = 1123,
            /// <summary>
            /// 播放历史录像功能响应
            /// </summary>
            [Description("开始播放历史录像功能响应")]
            ResponseStartRePlay = 1124,
            /// <summary>
            /// 鼠标单击窗口请求
            /// </summary>
            [Description("鼠标单击窗口请求")]
            RequestDownWindow = 1125,
            /// <summary>
            /// 鼠标单击窗口响应
            /// </summary>
            [Description("鼠标单击窗口响应")]
            ResponseDownWindow = 1126,
            /// <summary>
            /// 获取设备树请求
            /// </summary>
            [Description("获取设备树列表请求")]
            RequestDeviceTree = 1127,
            /// <summary>
            /// 获取设备树响应
            /// </summary>
            [Description("获取设备树列表响应")]
            ResponseDeviceTree = 1128,
            /// <summary>
            /// 关闭所有视频请求
            /// </summary>
            [Description("关闭所有视频请求")]
            RequestCloseAllVideo = 1129,
            /// <summary>
            /// 关闭所有视频响应
            /// </summary>
            [Description("关闭所有视频响应")]
            ResponseCloseAllVideo = 1130,
            /// <summary>
            /// 修改设备名称请求
            /// </summary>
            [Description("修改设备名称请求")]
            RequestSetDeviceName = 1131,
            /// <summary>
            /// 修改设备名称响应
            /// </summary>
            [Description("修改设备名称响应")]
            ResponseSetDeviceName = 1132,
            /// <summary>
            /// OCX连续抓图结束
            /// </summary>
            [Description("连续抓图结束")]
            RequestSeriesCatchPictureComplete = 1135,
            /// <summary>
            /// 连续抓结束
            /// </summary>
            [Description("连续抓结束")]
            ResponseSeriesCatchPictureComplete = 1136,
            /// <summary>
            /// 拖动视频窗格请求
            /// </summary>
            [Description("拖动视频窗格请求")]
            RequestDrawWindowIndex = 1137,
            /// <summary>
            /// 拖动视频窗格响应
            /// </summary>
            [Description("拖动视频窗格响应")]
            ResponseDrawWindowIndex = 1138,
            /// <summary>
            /// 开始下载请求
            /// </summary>
            [Description("开始下载请求")]
            RequestDownLoadStart = 1039,
            /// <summary>
            /// 开始下载响应
            /// </summary>
            [Description("开始下载响应")]
            ResponseDownLoadStart = 1040,
            /// <summary>
            /// 下载进度请求
            /// </summary>
            [Description("下载进度请求")]
            RequestDownLoadPos = 1041,
            /// <summary>
            /// 下载进度返回
            /// </summary>
            [Description("下载进度返回响应")]
            ResponseDownLoadPos = 1042,
            /// <summary>
            /// 取消下载请求
            /// </summary>
            [Description("下载进度请求")]
            RequestCannelDownLoad = 1043,
            /// <summary>
            /// 取消下载响应
            /// </summary>
            [Description("下载进度返回响应")]
            ResponseCannelDownLoad = 1044,
            /// <summary>
            /// 本地播放请求
            /// </summary>
            [Description("本地播放请求")]
            RequestLocalReplay = 1045,
            /// <summary>
            /// 本地播放响应
            /// </summary>
            [Description("本地播放响应")]
            ResponseLocalReplay = 1046,
            /// <summary>
            /// 退出服务器登录请求
            /// </summary>
            [Description("退出服务器登录请求")]
            RequestLogOutServer = 1047,
            /// <summary>
            /// 退出服务器登录响应
            /// </summary>
            [Description("退出服务器登录响应")]
            ResponseLogOutServer = 1048,
            /// <summary>
            /// 服务器登录请求
            /// </summary>
            [Description("服务器登录请求")]
            RequestLoginServer = 1049,
            /// <summary>
            /// 服务器登录响应
            /// </summary>
            [Description("服务器登录响应")]
            ResponseLoginServer = 1050,

            /// <summary>
            /// 改变语言
            /// </summary>
            RequestChangeLanguage = 1051,
            /// <summary>
            /// The pairs from 1051 to 1056 carry no DescriptionAttribute, so a Description lookup
            /// for RequestChangeLanguage, ResponseChangeLanguage and their neighbours finds none.
            /// </summary>
            ResponseChangeLanguage = 1052,

            /// <summary>
            /// 更新本地配置
            /// </summary>
            RequestUpdateLocalConfig = 1053,
            /// <summary>
            /// ResponseUpdateLocalConfig 1054 is the even partner of RequestUpdateLocalConfig 1053.
            /// </summary>
            ResponseUpdateLocalConfig = 1054,
            /// <summary>
            /// 更新模板参数
            /// </summary>
            RequestRefreshTemplateData = 1055,
            /// <summary>
            /// ResponseRefreshTemplateData 1056 ends this unattributed run; the polling close pair
            /// from 1057 carries Description text again.
            /// </summary>
            ResponseRefreshTemplateData = 1056,
            /// <summary>
            /// 关闭视频请求(用于轮巡)
            /// </summary>
            [Description("关闭视频请求(用于轮巡)")]
            RequestCloseSelectVideoForPolling = 1057,
            /// <summary>
            /// 关闭视频响应(用于轮巡)
            /// </summary>
            [Description("关闭视频响应(用于轮巡)")]
            ResponseCloseSelectVideoForPolling = 1058,
            /// <summary>
            /// 关闭所有视频请求(用于轮巡)
            /// </summary>
            [Description("关闭所有视频请求(用于轮巡)")]
            RequestCloseAllVideoForPolling = 1059,
            /// <summary>
            /// 关闭所有视频响应(用于轮巡)
            /// </summary>
            [Description("关闭所有视频响应(用于轮巡)")]
            ResponseCloseAllVideoForPolling = 1060,
            /// <summary>
            /// 获取当前用户下的所有本地录像请求
            /// </summary>
            [Description("获取当前用户下的所有本地录像列表请求")]
            RequestUserLocalRecording = 1061,
            /// <summary>
            /// 获取当前用户下的所有本地录像响应
            /// </summary>
            [Description("获取当前用户下的所有本地录像列表响应")]
            ResponseUserLocalRecording = 1062,
            /// <summary>
            /// 获取下载信息请求
            /// </summary>
            [Description("获取下载信息请求")]
            RequestRecordDownloadMsg = 1063,
            /// <summary>
            /// 获取下载信息响应
            /// </summary>
            [Description("获取下载信息响应")]
            ResponseRecordDownloadMsg = 1064,
            /// <summary>
            /// 重新下载请求
            /// </summary>
            [Description("获取下载信息请求")]
            RequestDownloadAgain = 1065,
            /// <summary>
            /// 重新下载响应
            /// </summary>
            [Description("获取下载信息请求响应")]
            ResponseDownloadAgain = 1066,
            /// <summary>
            /// 断点续传下载请求
            /// </summary>
            [Description("断点续传下载请求")]
            RequestDownloadContinue = 1067,
            /// <summary>
            /// 断点续传下载响应
            /// </summary>
            [Description("断点续传下载响应")]
            ResponseDownloadContinue = 1068,
            /// <summary>
            /// 添加下载记录通知请求
            /// </summary>
            [Description("添加下载记录通知请求")]
            RequestAddDownloadRecordInform = 1069,
            /// <summary>
            /// 添加下载记录通知响应
            /// </summary>
            [Description("添加下载记录通知响应")]
            ResponseAddDownloadRecordInform = 1070,

            /// <summary>
            /// 设置下载路径请求
            /// </summary>
            [Description("设置下载路径请求")]
            RequestSetDownloadPath = 1071,
            /// <summary>
            /// 设置下载路径响应
            /// </summary>
            [Description("设置下载路径响应")]
            ResponseSetDownloadPath = 1072,

            /// <summary>
            /// 获取下载路径请求
            /// </summary>
            [Description("获取下载路径请求")]
            RequestGetDownloadPath = 1073,
            /// <summary>
            /// 获取下载路径响应
            /// </summary>
            [Description("获取下载路径响应")]
            ResponseGetDownloadPath = 1074,

            /// <summary>
            /// 下载失败请求
            /// </summary>
            [Description("下载失败请求")]
            RequestDownloadFail = 1075,

            /// <summary>
            /// 下载失败响应
            /// </summary>
            [Description("下载失败响应")]
            ResponseDownloadFail = 1076,
            /// <summary>
            /// 删除视频主机通知请求
            /// </summary>
            [Description("删除视频主机通知请求")]
            RequestDeleteVideoHost = 1077,

            /// <summary>
            /// 删除视频主机通知响应
            /// </summary>
            [Description("删除视频主机通知响应")]
            ResponseDeleteVideoHost = 1078,
            /// <summary>
            /// 返回文件名通知请求
            /// </summary>
            [Description("返回文件名通知请求")]
            RequestDownloadPathResp = 1079,

            /// <summary>
            /// 返回文件名通知响应
            /// </summary>
            [Description("返回文件名通知响应")]
            ResponseDownloadPathResp = 1080,

            /// <summary>
            ///  设置视频参数请求
            /// </summary>
            [Description("设置视频参数请求")]
            RequestSetVideoParam = 10781,

            /// <summary>
            ///  设置视频参数请求返回
            /// </summary>
            [Description("设置视频参数请求返回")]
            ResponseSetVideoParam = 1082,

            /// <summary>
            ///  获取视频参数请求
            /// </summary>
            [Description("设置视频参数请求")]
            RequestGetVideoParam = 10783,

            /// <summary>
            ///  获取视频参数请求返回
            /// </summary>
            [Description("设置视频参数请求返回")]
            ResponseGetVideoParam = 1084,

            /// <summary>
            /// 刷新设备树列表响应
            /// </summary>
            [Description("刷新设备树列表响应")]
            ResponseRefreshDeviceTree = 1085,


            /// <summary>
            /// 增加摄像机请求
            /// </summary>
            [Description("增加摄像机请求")]
            RequestAddCamera = 3001,

            /// <summary>
            /// 增加摄像机响应
            /// </summary>
            [Description("增加摄像机响应")]
            ResponseAddCamera = 3002,
            /// <summary>
            /// 修改摄像机请求
            /// </summary>
            [Description("修改摄像机请求")]
            RequestEditCamera = 3003,
            /// <summary>
            /// 修改摄像机响应
            /// </summary>
            [Description("修改摄像机响应")]
            ResponseEditCamera = 3004,

            /// <summary>
            /// 视频画面请求
            /// </summary>
            [Description("视频画面请求")]
            RequesWindowCount = 3005,

            /// <summary>
            /// 视频画面响应
            /// </summary>
            [Description("视频画面响应")]
            ResponseWindowCount = 3006,

            /// <summary>
            /// 设备扫描请求
            /// </summary>
            [Description("设备扫描请求")]
            RequestScan = 3007,
            /// <summary>
            /// 设备扫描响应
            /// </summary>
            [Description("设备扫描响应")]
            ResponseScan = 3008,
            /// <summary>
            /// 设置参数
            /// </summary>
            [Description("设置参数")]
            RequestSetParam = 3009,

            /// <summary>
            /// 设置参数响应
            /// </summary>
            [Description("设备扫描响应")]
            ResponseSetParamn = 3010,

            /// <summary>
            /// 保存最的打开视频的记录请求
            /// </summary>
            [Description("保存最的打开视频的记录请求")]
            RequestLastOpenVideoSave = 3021,

            /// <summary>
            /// 保存最的打开视频的记录响应
            /// </summary>
            [Description("保存最的打开视频的记录响应")]
            ResponseLastOpenVideoSave = 3022,
            /// <summary>
            /// 删除摄像机响应
            /// </summary>
            [Description("增加摄像机响应")]
            ResponseDeleteCamera = 3011,

            /// <summary>
            /// 删除摄像机请求
            /// </summary>
            [Description("修改摄像机请求")]
            RequestDeleteCamera = 3012,
            /// <summary>
            /// 旋转响应
            /// </summary>
            [Description("旋转响应")]
            ResponseEffect = 3013,
            /// <summary>
            /// 旋转请求
            /// </summary>
            [Description("旋转请求")]
            RequestEffect = 3014,

            /// <summary>
            /// 加载权限响应
            /// </summary>
            [Description("加载权限响应")]
            ResponseRole = 3015,
            /// <summary>
            /// 加载权限请求
            /// </summary>
            [Description("加载权限请求")]
            RequestRole = 3016,

            /// <summary>
            /// 打开最后操作的视频响应
            /// </summary>
            [Description("打开最后操作的视频响应")]
            ResponseOpenLastOp = 3017,
            /// <summary>
            /// 打开最后操作的视频请求
            /// </summary>
            [Description("打开最后操作的视频请求")]
            RequestOpenLastOp = 3018,
            /// <summary>
            /// 设置录像地址响应
            /// </summary>
            [Description("设置视频录像或抓图路径响应")]
            ResponseSetVideoAndImagePath = 3019,
            /// <summary>
            /// 设置录像地址请求
            /// </summary>
            [Description("设置视频录像或抓图路径请求")]
            RequestVideoAndImagePath = 3020,
            // Message types used by the other parts, numbered in the order of the files that use them.
            EXPOSURE_ENG_CPKTEST = 5001,
            /// <summary>
            /// From EXPOSURE_ENG_CPKTEST at 5001 each member takes the next integer, one per line,
            /// up to getHostXmlInfo at 5285; parity carries no meaning in this block, values are
            /// explicit, so a new member needs a free number, and 5286 is the first one above the
            /// block.
            /// </summary>
            SYSTEM_MIG_TREE = 5002,
            SYSTEM_SHOW_CPLIST = 5003,
            Message_ToDisplay_Config_HighGet = 5004,
            Message_ToDisplay_Config_HighSet = 5005,
            CHANGE_CAMERAPARAM = 5006,
            /// <summary>
            /// GET_CAMERAPARAM 5007 is a MsgType code and has no numeric link to
            /// CamerParam.GET_CAMERA_PARAM 0x2029.
            /// </summary>
            GET_CAMERAPARAM = 5007,
            VideoAndAudioMessage = 5008,
            PlatformManualCameraGet = 5009,
            PlatformManualCameraSet = 5010,
            /// <summary>
            /// GetBoardCommParamRequest 5011 and SetBoardCommParamRequest 5012 are both requests;
            /// no response name for either appears in this enum.
            /// </summary>
            GetBoardCommParamRequest = 5011,
            SetBoardCommParamRequest = 5012,
            /// <summary>
            /// MsgType.EN_DVS_GET_PTZ is 5013 while CamerParam.EN_DVS_GET_PTZ is 0x2011 (8209), so
            /// the shared name does not mean a shared value.
            /// </summary>
            EN_DVS_GET_PTZ = 5013,
            EN_DVS_SET_PTZ = 5014,
            REQUEST_VIDEO_GET = 5015,
            REQUEST_VIDEO_SET = 5016,
            Instu_READ = 5017,
            Instu_SET = 5018,
            CM20_10_CloseLocalParaForm = 5019,
            /// <summary>
            /// Here a request can be even: GetVideoParamReq 5020 pairs with GetVideoParamRes 5021,
            /// and SetVideoParamReq 5022 with SetVideoParamRes 5023.
            /// </summary>
            GetVideoParamReq = 5020,
            GetVideoParamRes = 5021,
            SetVideoParamReq = 5022,
            SetVideoParamRes = 5023,
            MsgType_CameraSet_Res = 5024,
            MsgType_NetSet_Res = 5025,
            MsgType_VideoSet_Res = 5026,
            /// <summary>
            /// OP_AddCamera 5027 to OP_VideoPlayBack 5053 stand in alphabetical order, so
            /// neighbouring values need not be related operations.
            /// </summary>
            OP_AddCamera = 5027,
            OP_AddDeviceConfig = 5028,
            OP_AddNode = 5029,
            OP_ConnectAllCamera = 5030,
            OP_DeleteCamera = 5031,
            OP_DoRefrash = 5032,
            OP_EditCamera = 5033,
            OP_GetDeviceTree = 5034,
            OP_GetOpenVideoCount = 5035,
            OP_GetWindowCount = 5036,
            /// <summary>
            /// OP_LogOut 5037 is one of several logout codes, alongside RequestLogOutServer 1047,
            /// LogoutReq 5124 and OperateLogout 5140, each a different number.
            /// </summary>
            OP_LogOut = 5037,
            OP_LogOutSuccess = 5038,
            OP_QueryVideoSetting = 5039,
            OP_RecordCancle = 5040,
            OP_RecordLogOutCheck = 5041,
            OP_RecordOutRecord = 5042,
            OP_RecordSearchGetRecordDT = 5043,
            OP_RecordSearchRefrashVideoWindow = 5044,
            OP_RecordSearchVideoChange = 5045,
            OP_RecordSearchVideoShow = 5046,
            OP_RefreshRole = 5047,
            OP_SendPzt = 5048,
            OP_UpadateCamerName = 5049,
            OP_UpdateDeviceConfig = 5050,
            OP_VideoClose = 5051,
            OP_VideoOpen = 5052,
            OP_VideoPlayBack = 5053,
            /// <summary>
            /// PI_GetWindowCount 5054 and PI_SetWindowCount 5055 differ in value from
            /// RS_SetWindowCount 5062 and OP_GetWindowCount 5036.
            /// </summary>
            PI_GetWindowCount = 5054,
            PI_SetWindowCount = 5055,
            /// <summary>
            /// RS_AddCamera 5056 to RS_VideoOpen 5065 are in alphabetical order as well.
            /// </summary>
            RS_AddCamera = 5056,
            RS_Device_State = 5057,
            RS_Device_State_Change = 5058,
            RS_EditCamera = 5059,
            RS_GetRecord_ShowMsg = 5060,
            RS_RecordLogOutCheck = 5061,
            RS_SetWindowCount = 5062,
            RS_UpdateVideoHost = 5063,
            RS_VideoClose = 5064,
            RS_VideoOpen = 5065,
            EN_DVS_BEENPTZCTRL_VALUE = 5066,
            EN_GET_SERVECONFIG_VALUE = 5067,
            MsgType_VideoPara = 5068,
            SetPTZContianButtonTip = 5069,
            /// <summary>
            /// Chinese identifiers are legal C# names and fill 5070 to 5085 like any others;
            /// references must match their exact characters.
            /// </summary>
            停止录像下载请求 = 5070,
            停止录像回放指令响应 = 5071,
            停止录像回放请求 = 5072,
            录像下载失败事件 = 5073,
            录像下载完成事件 = 5074,
            录像下载指令响应 = 5075,
            录像回放指令响应 = 5076,
            录像查看响应 = 5077,
            播放录像指令请求 = 5078,
            修改录像服务器系统配置_返回 = 5079,
            录像服务器录像计划_返回 = 5080,
            录像服务器状态_返回 = 5081,
            录像服务器磁盘信息_返回 = 5082,
            录像服务器系统配置_返回 = 5083,
            查询录像_请求 = 5084,
            查询录像_返回 = 5085,
            CannelDownLoadRecordVideo = 5086,
            ResultCannelDownLoadRecordVideo = 5087,
            ResultDelteRecordVideoFinished = 5088,
            ResultDownLoadRecordVideoPos = 5089,
            ResultFinishedDownLoadRecordVideo = 5090,
            ResultStartDownLoadRecordVideo = 5091,
            /// <summary>
            /// CannelDownLoad 5092, CannelDownLoadRecordVideo 5086 and RequestCannelDownLoad 1043
            /// are three distinct values despite the shared wording.
            /// </summary>
            CannelDownLoad = 5092,
            CannelDownLoadReturn = 5093,
            CheckSetDownloadPath = 5094,
            /// <summary>
            /// DeleteVideoHost 5095 has no numeric link to RequestDeleteVideoHost 1077.
            /// </summary>
            DeleteVideoHost = 5095,
            DownLoadAgain = 5096,
            DownLoadAgainError = 5097,
            DownLoadRecordReturn = 5098,
            DownLoadRecordStop = 5099,
            ErroDownLoad = 5100,
            RefreshDownLoadTask = 5101,
            SendData = 5102,
            SendDataReturn = 5103,
            SetDownloadPath = 5104,
            StartAddDownLoadTask = 5105,
            /// <summary>
            /// From ActiveVideoMonitorResp 5106 to VideoCtrlSetLanguageReq 5186 the names stand in
            /// alphabetical order, so a Req and its Resp are adjacent only when their names sort
            /// together, as with GetDeviceListReq 5111 and GetDeviceListResp 5112.
            /// </summary>
            ActiveVideoMonitorResp = 5106,
            DisplayEffectReq = 5107,
            DownloadGetCateGroupInfoResp = 5108,
            ElectronicMapPtzControlReq = 5109,
            ElectronicMapPtzControlResp = 5110,
            GetDeviceListReq = 5111,
            GetDeviceListResp = 5112,
            GetDownLoadStatusResp = 5113,
            GetDownLoadTaskListReq = 5114,
            GetDownLoadTaskListResp = 5115,
            GetRecordListReq = 5116,
            GetRecordListResp = 5117,
            GetRecordLocalPathReq = 5118,
            GetRecordLocalPathResp = 5119,
            GetVideoHostListResp = 5120,
            GetWorkStationRecordListReq = 5121,
            GetWorkStationRecordListResp = 5122,
            InitDownRecordHandleResp = 5123,
            LogoutReq = 5124,
            OperateAutUploadStartReq = 5125,
            OperateAutUploadStartResp = 5126,
            OperateCameraResp = 5127,
            OperateCatchVideoPicReq = 5128,
            OperateCloseAllVideolReq = 5129,
            OperateCloseAllVideolResp = 5130,
            OperateCloseCurrentWndVideoReq = 5131,
            OperateCloseSonReq = 5132,
            OperateCloseSonResp = 5133,
            OperateCloseVideoReq = 5134,
            OperateCloseVideoResp = 5135,
            OperateDownRecord = 5136,
            OperateDownRecordResp = 5137,
            OperateFastforwardReq = 5138,
            OperateFastforwardResp = 5139,
            OperateLogout = 5140,
            OperateOffLineDownRecord = 5141,
            OperateOffLineDownRecordResp = 5142,
            OperateOffLineStopAutUploadReq = 5143,
            OperateOffLineStopAutUploadResp = 5144,
            OperateOnlyTalkStartReq = 5145,
            OperateOnlyTalkStartResp = 5146,
            OperateOnlyTalkStopReq = 5147,
            OperateOpenSonReq = 5148,
            OperatePausePlayRecordReq = 5149,
            OperatePlayOneVideoReq = 5150,
            OperatePlayRecordByTimeReq = 5151,
            OperatePlayRecordByTimeResp = 5152,
            OperatePlayVideoListByCameraIdReq = 5153,
            OperateSingFramePlayRecordReq = 5154,
            OperateSingFramePlayRecordResp = 5155,
            OperateStopPlayRecordReq = 5156,
            OperateStopPlayRecordResp = 5157,
            OperateVideoList = 5158,
            OperateVideoOpenResp = 5159,
            OperateWindowClearByIndexReq = 5160,
            OperateWindowClearByIndexResp = 5161,
            OperateWindowClearResp = 5162,
            QueryPlayingStreamCenterIndexReq = 5163,
            QueryPlayingStreamCenterIndexResp = 5164,
            RealVideoIndexChangedResp = 5165,
            SaveLastOperateReq = 5166,
            SaveVideoInfo = 5167,
            SetCameraNameReq = 5168,
            SetCameraNameResp = 5169,
            SetFunScreenReq = 5170,
            SetRecordLocalPathReq = 5171,
            SetVideoAndPicturePathReq = 5172,
            SetWindowNumReq = 5173,
            StartDeviceSearchReq = 5174,
            StartRecordFilesReq = 5175,
            StartRecordFilesResp = 5176,
            StartResumeDownLoadReq = 5177,
            StopDownLoadOperateWebReq = 5178,
            StopDownLoadOperateWebResp = 5179,
            StopDownLoadResp = 5180,
            StopRecordFilesReq = 5181,
            VideoCtrlContinueResp = 5182,
            VideoCtrlResetPasswordReq = 5183,
            VideoCtrlResetPasswordResp = 5184,
            VideoCtrlResp = 5185,
            VideoCtrlSetLanguageReq = 5186,
            /// <summary>
            /// CloseVideo 5187 starts another alphabetical run that ends at UpdateWindowState 5204.
            /// </summary>
            CloseVideo = 5187,
            ComplateDownLoad = 5188,
            CompleteContinueCatchPic = 5189,
            DownLoadNoRecordFile = 5190,
            /// <summary>
            /// OpenVideo 5191 and CloseVideo 5187 are separate values from RequestOpenVideo 1001
            /// and RequestCloseSelectVideo 1003.
            /// </summary>
            OpenVideo = 5191,
            ResultSetWindowNumTwo = 5192,
            SearchHistoryRecord = 5193,
            SearchProgessEnd = 5194,
            /// <summary>
            /// The four SendResultOperateMove codes from 5195 to 5198 follow the alphabetical order
            /// Down, Left, Right, Up.
            /// </summary>
            SendResultOperateMoveDown = 5195,
            SendResultOperateMoveLeft = 5196,
            SendResultOperateMoveRight = 5197,
            SendResultOperateMoveUp = 5198,
            SetStateInfo = 5199,
            UpdateDevice = 5200,
            UpdateDownloadFilePath = 5201,
            UpdateLeftTree = 5202,
            UpdateVideoMenu = 5203,
            UpdateWindowState = 5204,
            /// <summary>
            /// CatchPictureSuccess 5205 starts a short alphabetical run that ends at
            /// WindowIndexChanged 5210.
            /// </summary>
            CatchPictureSuccess = 5205,
            CloseVideoRecordSuccess = 5206,
            DownLoadRecordPercent = 5207,
            OpenContinuePictureSuccess = 5208,
            OpenVideoRecordSuccess = 5209,
            WindowIndexChanged = 5210,
            EnumGieApi = 5211,
            MsgGetDevice = 5212,
            MsgOpenRealplay = 5213,
            MsgShowWindowNum = 5214,
            MsgVideoPlayed = 5215,
            VideoActiveXDownClick = 5216,
            VideoPausetPaly = 5217,
            VideoRePlayback = 5218,
            VideoResumePlay = 5219,
            VideoStartCall = 5220,
            VideoStartListenIn = 5221,
            VideoStopCall = 5222,
            VideoStopListenIn = 5223,
            Model_State_Response = 5224,
            Model_Text_Response = 5225,
            Video_Close_Response = 5226,
            Video_DownLoad_Continue_Response = 5227,
            Video_DownLoad_Response = 5228,
            GetSetDeviceConfigParams = 5229,
            /// <summary>
            /// RecordDownloadPath 5230 and RecordDownloadPathCallBack 5231 differ from
            /// RequestSetDownloadPath 1071 and RequestGetDownloadPath 1073.
            /// </summary>
            RecordDownloadPath = 5230,
            RecordDownloadPathCallBack = 5231,
            SetRecordFilesPathResult = 5232,
            保存下载路径 = 5233,
            保存下载路径成功 = 5234,
            请求上一次设置的文件下载路径信息 = 5235,
            请求上次设置的下载路径成功 = 5236,
            /// <summary>
            /// Res_GetDeviceTree 5237 and UCMonitorTree_GetDeviceTree 5238 are distinct from
            /// RequestDeviceTree 1127 and OP_GetDeviceTree 5034.
            /// </summary>
            Res_GetDeviceTree = 5237,
            UCMonitorTree_GetDeviceTree = 5238,
            Cmd_InitRole = 5239,
            Cmd_SetWindowState = 5240,
            Cmd_VideoWindow = 5241,
            Cmd_VideoWindowChangeSplitWindowCount = 5242,
            /// <summary>
            /// Req_CatchPicture 5243 to Req_VideoStopTalk 5259 are in alphabetical order; the Res_
            /// names follow from 5260.
            /// </summary>
            Req_CatchPicture = 5243,
            Req_OpenConfigForm = 5244,
            Req_OpenForm = 5245,
            Req_UpdateLanguage = 5246,
            Req_VideoAllClose = 5247,
            Req_VideoClose = 5248,
            Req_VideoFullScreen = 5249,
            Req_VideoPause = 5250,
            Req_VideoPlay = 5251,
            Req_VideoReconvertScale = 5252,
            Req_VideoRecordStart = 5253,
            Req_VideoRecordStop = 5254,
            Req_VideoStartListen = 5255,
            Req_VideoStartTalk = 5256,
            Req_VideoStop = 5257,
            Req_VideoStopListen = 5258,
            Req_VideoStopTalk = 5259,
            /// <summary>
            /// Res_ConnectDevice 5260 and Res_DisConnectDevice 5261 have no Req_ counterparts in
            /// this enum.
            /// </summary>
            Res_ConnectDevice = 5260,
            Res_DisConnectDevice = 5261,
            Res_OpenForm = 5262,
            /// <summary>
            /// Res_StartAlarmTemplate 5263 and Res_StopAlarmTemplate 5264 are separate from
            /// ResponseStartAlarmSubscribe 2 and ResponseStopAlarmSubscribe 4.
            /// </summary>
            Res_StartAlarmTemplate = 5263,
            Res_StopAlarmTemplate = 5264,
            Download_Add = 5265,
            /// <summary>
            /// Device_Video_Login 5266 and Device_Video_Login_Response 5267 are adjacent because
            /// their names sort together.
            /// </summary>
            Device_Video_Login = 5266,
            Device_Video_Login_Response = 5267,
            ChairmanUpdated = 5268,
            ClerkUpdated = 5269,
            SignedInPresence = 5270,
            /// <summary>
            /// The Vote codes from 5271 to 5282 are in alphabetical order, with digits sorting
            /// before letters, so Vote2ValueReq comes first.
            /// </summary>
            Vote2ValueReq = 5271,
            Vote2ValueResult = 5272,
            VoteMemberGroupReq = 5273,
            VoteMemberGroupScoreResult = 5274,
            VoteMemberGroupYesNoResult = 5275,
            VoteMemberReq = 5276,
            VoteMemberReqEx = 5277,
            VoteMemberResult = 5278,
            VoteScoreReq = 5279,
            VoteScoreReqEx = 5280,
            VoteScoreResult = 5281,
            VoteScoreResultEx = 5282,
            /// <summary>
            /// StopDownload 5283 is separate from StopDownLoadResp 5180 and DownLoadRecordStop
            /// 5099.
            /// </summary>
            StopDownload = 5283,
            downloadRecord = 5284,
            getHostXmlInfo = 5285,
        }

        /// <summary>
        /// 通道类型
        /// </summary>
        public enum ChannelType
        {
            /// <summary>
            /// DvsVideoChannel 0 is also LocalChannel, so default(ChannelType) reads as either
            /// name.
            /// </summary>
            DvsVideoChannel = 0, // 视频通道
            DvsAlarmInputChannel = 1,// 报警输入通道
            /// <summary>
            /// Only three channel kinds exist, 0 to 2; an int outside them casts to an unnamed
            /// ChannelType without an error.
            /// </summary>
            DvsAlarmOutputChannel = 2, //报警输出通道
            // Names used by the other parts; another spelling of a member takes that member's value.
            LocalChannel = DvsVideoChannel,
        }
        /// <summary>
        /// 报警类型
        /// </summary>
        public enum AlarmType
        {
            /// <summary>
            /// None is 0 and no member takes 1; the alarm codes are 2, 33, 34 and 35, so a raw code
            /// such as 3 casts to an unnamed AlarmType and Enum.IsDefined returns false for it.
            /// </summary>
            None = 0,
            /// <summary>
            ///  移动侦测报警
            /// </summary>
            [Description("移动报警")]
            MoveAlarm = 2,
            /// <summary>
            /// GPIO报警
            /// </summary>
            [Description("GPIO报警")]
            GPIOAlarm = 33,
            /// <summary>
            ///  移动侦测解除
            /// </summary>
            [Description("移动报警撤防")]
            CanncelMoveAlarm = 34,
            /// <summary>
            /// GPIO解除
            /// </summary>
            [Description("GPIO报警撤防")]
            CanncelGPIOAlarm = 35,
        }

        /// <summary>
        /// 录像回放下载状态
        /// </summary>
        public enum DownloadState
        {
            /// <summary>
            /// 暂无状态
            /// </summary>
            none = 0,
            /// <summary>
            /// 下载中
            /// </summary>
            Downloading = 1,
            /// <summary>
            /// 取消下载
            /// </summary>
            CancleDownloading = 2,
            /// <summary>
            /// 完成下载
            /// </summary>
            DownloadComplete = 3,
            /// <summary>
            /// 等待下载
            /// </summary>
            WaiDownload = 4,
            /// <summary>
            /// 下载出错
            /// </summary>
            DownloadFail = 5,
            /// <summary>
            /// 停止下载
            /// </summary>
            StopDownloading = 6,
            /// <summary>
            /// 正在执行下载
            /// </summary>
            Runing = 7,
            /// <summary>
            /// 未下载完成
            /// </summary>
            Unfinished = 8,
            /// <summary>
            /// 重新下载
            /// </summary>
            DownloadAgain = 9,
            // Names used by the other parts; another spelling of a member takes that member's value.
            Downloadding = Downloading,
            /// <summary>
            /// Cannceled equals CancleDownloading 2 and Downloadding equals Downloading 1, so each
            /// pair reads back as one value.
            /// </summary>
            Cannceled = CancleDownloading,
            Completed = DownloadComplete,
            /// <summary>
            /// DownloadSuccess and Completed both equal DownloadComplete 3.
            /// </summary>
            DownloadSuccess = DownloadComplete,
            /// <summary>
            /// Waiting and Waidown both equal WaiDownload 4, the state that DownloadTaskModel gives
            /// a new task.
            /// </summary>
            Waiting = WaiDownload,
            Waidown = WaiDownload,
            /// <summary>
            /// Fail and Failed equal DownloadFail 5.
            /// </summary>
            Fail = DownloadFail,
            Failed = DownloadFail,
            /// <summary>
            /// Pause equals StopDownloading 6, so a paused task and a stopped task hold the same
            /// value.
            /// </summary>
            Pause = StopDownloading,
            /// <summary>
            /// Running equals Runing 7, which stays distinct from Downloading 1.
            /// </summary>
            Running = Runing,
            /// <summary>
            /// Interruption and RunTask both share Unfinished 8.
            /// </summary>
            Interruption = Unfinished,
            RunTask = Unfinished,
            /// <summary>
            /// StartDownloading equals DownloadAgain 9, not Downloading 1 or Runing 7.
            /// </summary>
            StartDownloading = DownloadAgain,
            /// <summary>
            /// FileExists, NoRecordFile and Expired are new values 10 to 12 beyond the documented 0
            /// to 9.
            /// </summary>
            FileExists = 10,
            /// <summary>
            /// NoRecordFile 11 is separate from DownloadFail 5, so a check against Fail does not
            /// match it.
            /// </summary>
            NoRecordFile = 11,
            /// <summary>
            /// Expired 12 is the highest DownloadState value.
            /// </summary>
            Expired = 12,
        }

        /// <summary>
        /// Lowercase none and capitalised None are separate C# identifiers; here both are 0, as is
        /// NotSet, so default(LocalRecordType) matches all three.
        /// </summary>
        public enum LocalRecordType
        {
            none = 0,
            /// <summary>
            /// UserRcord 1, AlarmRecord 2 and PlanRecord 3 follow without gaps.
            /// </summary>
            UserRcord = 1,
            AlarmRecord = 2,
            /// <summary>
            /// LocalRecordType.PlanRecord is 3 while RecordType.PlanRecord is 0, so converting
            /// between the enums by number changes the meaning.
            /// </summary>
            PlanRecord = 3,
            // Names used by the other parts; another spelling of a member takes that member's value.
            None = none,
            NotSet = none,
            /// <summary>
            /// StrategyRecord shares 3 with PlanRecord.
            /// </summary>
            StrategyRecord = PlanRecord,
        }

        /// <summary>
        ///  摄像机配置参数命令
        /// </summary>
        public enum CamerParam
        {
            /// <summary>
            /// Values are written like decimal digits in hex: after 0x2009 comes 0x2010 (8208
            /// decimal), and 0x200A to 0x200F have no name.
            /// </summary>
            SET_PARAM_NETWORK = 0x2000,
            /// <summary>
            /// Up to 0x2013 each SET is even and its GET the next odd value, e.g. SET_PARAM_NETWORK
            /// 0x2000 and GET_PARAM_NETWORK 0x2001.
            /// </summary>
            GET_PARAM_NETWORK = 0x2001,
            SET_PARAM_USERINFO = 0x2002,
            GET_PARAM_USERINFO = 0x2003,
            SET_PARAM_DDNS = 0x2004,
            GET_PARAM_DDNS = 0x2005,
            SET_PARAM_FTP = 0x2006,
            GET_PARAM_FTP = 0x2007,
            SET_PARAM_MAIL = 0x2008,
            GET_PARAM_MAIL = 0x2009,
            SET_PARAM_PTZ = 0x2010,
            /// <summary>
            /// GET_PARAM_PTZ 0x2011 (8209 decimal) gains three more names among the aliases below.
            /// </summary>
            GET_PARAM_PTZ = 0x2011,
            SET_PARAM_WIFI = 0x2012,
            GET_PARAM_WIFI = 0x2013,
            /// <summary>
            /// GET_PARAM_WIFI_LIST 0x2014 has no SET partner, so parity flips after it:
            /// SET_PARAM_DATETIME is 0x2015 and GET_PARAM_DATETIME 0x2016.
            /// </summary>
            GET_PARAM_WIFI_LIST = 0x2014,
            SET_PARAM_DATETIME = 0x2015,
            GET_PARAM_DATETIME = 0x2016,
            SET_PARAM_ALARM = 0x2017,
            GET_PARAM_ALARM = 0x2018,
            /// <summary>
            /// GET_ALARM_NOTIFY stands apart at 0x4001, outside the 0x20xx, 0x27xx and 0x28xx runs.
            /// </summary>
            GET_ALARM_NOTIFY = 0x4001,
            /// <summary>
            /// From 0x2019 the GET comes first and the SET follows: GET_PARAM_RECORDPATH 0x2019,
            /// then SET_PARAM_RECORDPATH 0x2020.
            /// </summary>
            GET_PARAM_RECORDPATH = 0x2019,

            /// <summary>
            /// SET_PARAM_RECORDPATH 0x2020 is 8224 decimal, not 2020; the 0x prefix makes every
            /// value here hexadecimal.
            /// </summary>
            SET_PARAM_RECORDPATH = 0x2020,
            /// <summary>
            /// GET_PARAM_RECORDSCH 0x2021 and SET_PARAM_RECORDSCH 0x2022 keep the GET-then-SET
            /// order.
            /// </summary>
            GET_PARAM_RECORDSCH = 0x2021,
            SET_PARAM_RECORDSCH = 0x2022,

            /// <summary>
            /// The same GET-then-SET order holds for SDFORMAT, BILL and ELECTRICITY_CUT, from
            /// 0x2023 to 0x2028.
            /// </summary>
            GET_PARAM_SDFORMAT = 0x2023,
            SET_PARAM_SDFORMAT = 0x2024,
            GET_PARAM_BILL = 0x2025,
            SET_PARAM_BILL = 0x2026,
            GET_PARAM_ELECTRICITY_CUT = 0x2027,
            SET_PARAM_ELECTRICITY_CUT = 0x2028,
            /// <summary>
            /// GET_CAMERA_PARAM 0x2029 has no SET partner.
            /// </summary>
            GET_CAMERA_PARAM = 0x2029,

            /// <summary>
            /// 0x2700 to 0x2704 are single commands without GET/SET pairing; GET_PARAM_STATUS
            /// 0x2701 is the only GET among them.
            /// </summary>
            REBOOT_EDV = 0x2700,
            GET_PARAM_STATUS = 0x2701,
            SET_PARAM_ALIAS = 0x2702,
            GET_RECORD_FILE = 0x2703,
            /// <summary>
            /// SET_PARAM_IR 0x2704 is the last value of the 0x27xx run.
            /// </summary>
            SET_PARAM_IR = 0x2704,
            // Names used by the other parts; another spelling of a member takes that member's value.
            C_DVS_GET_LANINFO = GET_PARAM_NETWORK,
            /// <summary>
            /// The names from C_DVS_GET_LANINFO to C_DVS_GET_STATUS resolve to values already named
            /// above; from C_DVS_GET_RESOLUTION onward new numbers are written.
            /// </summary>
            C_DVS_SET_LANINFO = SET_PARAM_NETWORK,
            /// <summary>
            /// C_DVS_GET_DDNS and CamerParam_GET_DDNS both equal GET_PARAM_DDNS 0x2005.
            /// </summary>
            C_DVS_GET_DDNS = GET_PARAM_DDNS,
            C_DVS_SET_DDNS = SET_PARAM_DDNS,
            CamerParam_GET_DDNS = GET_PARAM_DDNS,
            C_DVS_GET_FTP_INFO = GET_PARAM_FTP,
            C_DVS_SET_FTP_INFO = SET_PARAM_FTP,
            /// <summary>
            /// FtpGetCfg and FtpSetCfg equal the FTP pair 0x2007 and 0x2006.
            /// </summary>
            FtpGetCfg = GET_PARAM_FTP,
            FtpSetCfg = SET_PARAM_FTP,
            /// <summary>
            /// C_DVS_GET_EMAIL_INFO and EMAIL_G equal GET_PARAM_MAIL 0x2009; the matching SET names
            /// equal 0x2008.
            /// </summary>
            C_DVS_GET_EMAIL_INFO = GET_PARAM_MAIL,
            C_DVS_SET_EMAIL_INFO = SET_PARAM_MAIL,
            EMAIL_G = GET_PARAM_MAIL,
            EMAIL_S = SET_PARAM_MAIL,
            /// <summary>
            /// C_DVS_GET_SAVE_PICDIR and C_DVS_SET_SAVE_PICDIR take the PTZ pair 0x2011 and 0x2010,
            /// the same values as EN_DVS_GET_PTZ and EN_DVS_SET_PTZ below.
            /// </summary>
            C_DVS_GET_SAVE_PICDIR = GET_PARAM_PTZ,
            C_DVS_SET_SAVE_PICDIR = SET_PARAM_PTZ,
            /// <summary>
            /// With three names on 0x2011, Enum.ToString of that value may print any of
            /// GET_PARAM_PTZ, C_DVS_GET_SAVE_PICDIR or EN_DVS_GET_PTZ.
            /// </summary>
            EN_DVS_GET_PTZ = GET_PARAM_PTZ,
            EN_DVS_SET_PTZ = SET_PARAM_PTZ,
            /// <summary>
            /// C_DVS_GET_WLAN and C_DVS_SET_WLAN, like the WIFI_ON_OFF_PARAM names below, equal the
            /// WiFi pair 0x2013 and 0x2012.
            /// </summary>
            C_DVS_GET_WLAN = GET_PARAM_WIFI,
            C_DVS_SET_WLAN = SET_PARAM_WIFI,
            /// <summary>
            /// C_DVS_GET_TALK_STATUS and WIFI_ON_OFF_SET_GET both resolve to GET_PARAM_WIFI_LIST
            /// 0x2014.
            /// </summary>
            C_DVS_GET_TALK_STATUS = GET_PARAM_WIFI_LIST,
            WIFI_ON_OFF_PARAM_GET = GET_PARAM_WIFI,
            WIFI_ON_OFF_PARAM_SET = SET_PARAM_WIFI,
            WIFI_ON_OFF_SET_GET = GET_PARAM_WIFI_LIST,
            C_DVS_GET_SYSTIME = GET_PARAM_DATETIME,
            C_DVS_SET_SYSTIME = SET_PARAM_DATETIME,
            /// <summary>
            /// TIME_ACK is the GET value 0x2016 and TIME_REQ the SET value 0x2015, the same as the
            /// SYSTIME pair above.
            /// </summary>
            TIME_ACK = GET_PARAM_DATETIME,
            TIME_REQ = SET_PARAM_DATETIME,
            /// <summary>
            /// The SD_SCHEDULE and AlarmParm names map to the alarm pair 0x2018 and 0x2017, not to
            /// the record schedule pair 0x2021 and 0x2022.
            /// </summary>
            C_DVS_GET_SD_SCHEDULE = GET_PARAM_ALARM,
            C_DVE_SET_SD_SCHEDULE = SET_PARAM_ALARM,
            ParamGetAlarmParm = GET_PARAM_ALARM,
            ParamSetAlarmParm = SET_PARAM_ALARM,
            /// <summary>
            /// C_NET_GET_VERSIONINFO and DeviceInfoGet share GET_CAMERA_PARAM 0x2029.
            /// </summary>
            C_NET_GET_VERSIONINFO = GET_CAMERA_PARAM,
            DeviceInfoGet = GET_CAMERA_PARAM,
            /// <summary>
            /// C_DVS_GET_FORMAT and C_DVS_SET_FORMAT equal 0x2023 and 0x2024.
            /// </summary>
            C_DVS_GET_FORMAT = GET_PARAM_SDFORMAT,
            C_DVS_SET_FORMAT = SET_PARAM_SDFORMAT,
            /// <summary>
            /// C_DVS_GET_STATUS shares 0x2701 with GET_PARAM_STATUS.
            /// </summary>
            C_DVS_GET_STATUS = GET_PARAM_STATUS,
            /// <summary>
            /// From here to C_DVS_STOP_TALK the values are new, 0x2800 to 0x280E, one step per
            /// line, e.g. C_DVS_SET_OPT is 0x280A, 10250 decimal.
            /// </summary>
            C_DVS_GET_RESOLUTION = 0x2800,
            C_DVS_SET_RESOLUTION = 0x2801,
            /// <summary>
            /// C_DVS_GET_IMAGEPAR 0x2802 has no SET partner.
            /// </summary>
            C_DVS_GET_IMAGEPAR = 0x2802,
            /// <summary>
            /// GET-then-SET pairs run from C_DVS_GET_CPCCONFIN 0x2803 through C_DVS_SET_OPT 0x280A,
            /// each GET odd and its SET the next even value.
            /// </summary>
            C_DVS_GET_CPCCONFIN = 0x2803,
            C_DVS_SET_CPCCONFIN = 0x2804,
            C_DVS_GET_SYSINFO = 0x2805,
            C_DVS_SET_SYSINFO = 0x2806,
            C_DVS_GET_REMOTEADDR = 0x2807,
            C_DVS_SET_REMOTEADDR = 0x2808,
            C_DVS_GET_OPT = 0x2809,
            C_DVS_SET_OPT = 0x280A,
            C_DVS_START_OPT = 0x280B,
            C_DVS_STOP_OPT = 0x280C,
            /// <summary>
            /// C_DVS_START_TALK 0x280D and C_DVS_STOP_TALK 0x280E have no numeric link to the
            /// talk-status alias at 0x2014.
            /// </summary>
            C_DVS_START_TALK = 0x280D,
            C_DVS_STOP_TALK = 0x280E,
        }

        /// <summary>
        ///  摄像机视频格式
        /// </summary>
        public enum VideoFormat
        {
            /// <summary>
            /// No member is 0, so default(VideoFormat) has no name; H264 is 1 and VF_HD a separate
            /// 2.
            /// </summary>
            H264 = 1,
            // Names used by the other parts; another spelling of a member takes that member's value.
            VF_HD = 2,
        }

        /// <summary>
        /// 摄像机音频格式    
        /// </summary>
        public enum AudioFormat
        {
            /// <summary>
            /// SPEEX to MP3 run from 1 to 8 in declaration order; default(AudioFormat) is 0 and has
            /// no name.
            /// </summary>
            SPEEX = 1,
            g711 = 2,
            g722 = 3,
            g723 = 4,
            /// <summary>
            /// g726 is 5; AF_G726 further down is a separate 9, so the two never compare equal.
            /// </summary>
            g726 = 5,
            g7286 = 6,
            g729 = 7,
            MP3 = 8,
            // Names used by the other parts; another spelling of a member takes that member's value.
            AF_G726 = 9,
        }

        /// <summary>
        /// 摄像机连接类型
        /// </summary>
        public enum ConnectType
        {
            /// <summary>
            /// p2p连接方式
            /// </summary>
            P2P = 1, // p2p直连
            /// <summary>
            /// tutk连接方式
            /// </summary>
            TUTK = 2, //tutk服务器
            /// <summary>
            /// CMS连接方式
            /// </summary>
            CMS = 3, //cms服务器
            /// <summary>
            /// ONVIF连接方式
            /// </summary>
            ONVIF = 4,
            /// <summary>
            /// 视频文件连接方式
            /// </summary>
            LOCAL = 5,
            /// <summary>
            /// CUSDK连接方式
            /// </summary>
            CUSDK = 6,
            /// <summary>
            /// JW连接方式
            /// </summary>
            JW = 7,
            // Names used by the other parts; another spelling of a member takes that member's value.
            Direct = 8,
            /// <summary>
            /// Document 9 and the members after it, like Direct 8, are new values rather than
            /// aliases, so JW 7, JWPlayer 10 and JW_Direct 11 never compare equal.
            /// </summary>
            Document = 9,
            JWPlayer = 10,
            JW_Direct = 11,
            /// <summary>
            /// Replay 12 is a ConnectType and differs from WindowState.Replay, which is 2.
            /// </summary>
            Replay = 12,
            /// <summary>
            /// TD_VIDEO 13 is the highest value; no member is 0, so default(ConnectType) matches no
            /// name.
            /// </summary>
            TD_VIDEO = 13,
        }

        /// <summary>
        /// 摄像机云台命令
        /// </summary>
        public enum VideoPtzCommand
        {

            /// <summary>
            /// 焦距调大
            /// </summary>
            FocalEnlarge = 18,
            /// <summary>
            /// 焦距调小
            /// </summary>
            FocalLessen = 17,
            /// <summary>
            /// 焦点前调
            /// </summary>
            FocusForthcome = 19,
            /// <summary>
            /// 焦点后调
            /// </summary>
            Focusback = 20,
            /// <summary>
            /// 光圈增大
            /// </summary>
            LightRingEnlarge = 15,
            /// <summary>
            /// 光圈减小
            /// </summary>
            LightRingLessen = 16,
            /// <summary>
            /// 云台上
            /// </summary>
            CameraUp = 21,
            /// <summary>
            /// 云台下
            /// </summary>
            CameraDown = 22,
            /// <summary>
            /// 云台左
            /// </summary>
            CameraLeft = 23,
            /// <summary>
            /// 云台右
            /// </summary>
            CameraRight = 24,
            /// <summary>
            /// 左上
            /// </summary>
            TopLeft = 25,
            /// <summary>
            /// 右上
            /// </summary>
            TopRight = 26,
            /// <summary>
            /// 左下
            /// </summary>
            DownLeft = 27,
            /// <summary>
            /// 右下
            /// </summary>
            DownRight = 28,
            /// <summary>
            /// 左右巡视
            /// </summary>
            LeftAndRight = 29,
            /// <summary>
            /// 上下巡视
            /// </summary>
            TopAndDown = 30,
            /// <summary>
            /// 转到中央
            /// </summary>
            centre = 31,

            /// <summary>
            ///  设置预知点第一点
            /// </summary>
            SetForeknowledgePlace = 40,
            /// <summary>
            ///  清理预知点第一点
            /// </summary>
            ClearForeknowledgePlace = 41,
            /// <summary>
            ///  调到预知点
            /// </summary>
            GotoForeknowledgePlace = 42,
            /// <summary>
            ///  设置亮度
            /// </summary>
            SetBright = 43,
            /// <summary>
            /// 设置对比度
            /// </summary>
            SetContrast = 44,
            /// <summary>
            /// 设置饱和度
            /// </summary>
            SetSat = 45,
            /// <summary>
            /// 设置色调
            /// </summary>
            SetHue = 46,
            /// <summary>
            /// 红外灯
            /// </summary>
            IR = 14,
            // Names used by the other parts; another spelling of a member takes that member's value.
            Up = CameraUp,
            /// <summary>
            /// The direction names map to CameraUp through CameraRight, 21 to 24; LeftTop and
            /// RightTop cover TopLeft 25 and TopRight 26, while DownLeft and DownRight have no
            /// alias.
            /// </summary>
            Down = CameraDown,
            Left = CameraLeft,
            Right = CameraRight,
            LeftTop = TopLeft,
            RightTop = TopRight,
            /// <summary>
            /// ZoomInc and ZoomAdd both equal FocalEnlarge 18, and ZoomDec and ZoomMinus
            /// FocalLessen 17, so the larger number is the enlarging command.
            /// </summary>
            ZoomInc = FocalEnlarge,
            ZoomAdd = FocalEnlarge,
            ZoomDec = FocalLessen,
            ZoomMinus = FocalLessen,
            /// <summary>
            /// FocusInc and FocuseAdd equal FocusForthcome 19; FocusDec and FocuseMinus equal
            /// Focusback 20.
            /// </summary>
            FocusInc = FocusForthcome,
            FocuseAdd = FocusForthcome,
            FocusDec = Focusback,
            FocuseMinus = Focusback,
            /// <summary>
            /// SetPresetbit is 40 and GotoPresetbit 42; ClearForeknowledgePlace 41 has no
            /// preset-style alias.
            /// </summary>
            SetPresetbit = SetForeknowledgePlace,
            GotoPresetbit = GotoForeknowledgePlace,
            /// <summary>
            /// Bright, Contrast, Sat and Hue equal SetBright to SetHue, 43 to 46 in that order.
            /// </summary>
            Bright = SetBright,
            Contrast = SetContrast,
            Sat = SetSat,
            Hue = SetHue,
            /// <summary>
            /// PtzAutoScan equals LeftAndRight 29.
            /// </summary>
            PtzAutoScan = LeftAndRight,
            /// <summary>
            /// CaptureWiper 47 and PTZSpeedInc 48 are new values after SetHue 46; 0 to 13 and 32 to
            /// 39 have no name, so default(VideoPtzCommand) is unnamed.
            /// </summary>
            CaptureWiper = 47,
            PTZSpeedInc = 48,
        }

        /// <summary>
        /// 云台动作 开始或停止
        /// </summary>
        public enum VideoPtzState
        {
            /// <summary>
            /// 开始动作
            /// </summary>
            Start = 0x0,
            /// <summary>
            /// 停止动作
            /// </summary>
            Stop = 0x1
        }

        /// <summary>
        /// 权限类型
        /// </summary>
        public enum PermissionType
        {
            /// <summary>
            /// None is 0; the rights 1 to 4 are contiguous, and RecordSearch jumps to 30.
            /// </summary>
            None = 0,
            /// <summary>
            /// 实时视频
            /// </summary>
            RealtimeVideo = 1,
            /// <summary>
            /// 录像下载
            /// </summary>
            RecordDownload = 2,
            /// <summary>
            /// 录像回放
            /// </summary>
            RecordPlayback = 3,
            /// <summary>
            /// 云台控制
            /// </summary>
            PTZ = 4,

            /// <summary>
            /// RecordSearch 30 lies outside 1 to 4, so a range test such as value &lt;= PTZ leaves
            /// it out.
            /// </summary>
            RecordSearch = 30,
            // Names used by the other parts; another spelling of a member takes that member's value.
            View = RealtimeVideo,
            /// <summary>
            /// View, RealTime, REALTIME_VIEW and Direct all equal RealtimeVideo 1, so a stored 1
            /// matches every one of these names.
            /// </summary>
            RealTime = RealtimeVideo,
            REALTIME_VIEW = RealtimeVideo,
            /// <summary>
            /// Direct here is 1, unrelated to ConnectType.Direct, which is 8.
            /// </summary>
            Direct = RealtimeVideo,
            Control = PTZ,
            控制 = PTZ,
            /// <summary>
            /// MGTruntimecfg and DoRemoteCFG equal PTZ 4, as do Control and 控制.
            /// </summary>
            MGTruntimecfg = PTZ,
            DoRemoteCFG = PTZ,
            /// <summary>
            /// LocalRecord and Download equal RecordDownload 2, while ServerRecord below is
            /// RecordPlayback 3.
            /// </summary>
            LocalRecord = RecordDownload,
            Download = RecordDownload,
            下载录像 = RecordDownload,
            ServerRecord = RecordPlayback,
            /// <summary>
            /// Play, 回放, 播放录像 and Replay_Msg all equal RecordPlayback 3.
            /// </summary>
            Play = RecordPlayback,
            回放 = RecordPlayback,
            播放录像 = RecordPlayback,
            Replay_Msg = RecordPlayback,
            /// <summary>
            /// WholeRecord and 检索录像 equal RecordSearch 30.
            /// </summary>
            WholeRecord = RecordSearch,
            检索录像 = RecordSearch,
        }

        /// <summary>
        /// 窗口状态
        /// </summary>
        public enum WindowState
        {
            /// <summary>
            /// Free 0 is the default and is also named None and Normal.
            /// </summary>
            Free = 0,
            RealVideoPlay = 1,
            ReVideoPlay = 2,
            LocalVideoPlay = 3,
            /// <summary>
            /// DrawToNoRecordPlay 4 is also named RecordIsNull.
            /// </summary>
            DrawToNoRecordPlay = 4,
            // Names used by the other parts; another spelling of a member takes that member's value.
            None = Free,
            Normal = Free,
            /// <summary>
            /// IsRealPlay, RealVideo and Monitor all equal RealVideoPlay 1.
            /// </summary>
            IsRealPlay = RealVideoPlay,
            RealVideo = RealVideoPlay,
            Monitor = RealVideoPlay,
            /// <summary>
            /// IsReplay, Replay and VideoReplay all equal ReVideoPlay 2; LocalVideoPlay 3 has no
            /// alias.
            /// </summary>
            IsReplay = ReVideoPlay,
            Replay = ReVideoPlay,
            VideoReplay = ReVideoPlay,
            RecordIsNull = DrawToNoRecordPlay,
            /// <summary>
            /// NotConnect to VideoRecord_Pause are new states 5 to 14, one per line.
            /// </summary>
            NotConnect = 5,
            /// <summary>
            /// Download 6 is a window state, unrelated to PermissionType.Download, which is 2.
            /// </summary>
            Download = 6,
            BufferAndPlaying = 7,
            Open = 8,
            /// <summary>
            /// States are consecutive numbers, not distinct bits, so combining two with | yields
            /// another state's value, e.g. Open 8 | Selected 9 gives 9.
            /// </summary>
            Selected = 9,
            Single = 10,
            Show = 11,
            OnlyShow = 12,
            /// <summary>
            /// Replay_Stop 13 is distinct from Replay 2.
            /// </summary>
            Replay_Stop = 13,
            VideoRecord_Pause = 14,
        }
        /// <summary>
        /// 下载任务类型
        /// </summary>
        public enum DownloadTaskType
        {
            /// <summary>
            /// 按时间点下载
            /// </summary>
            TimeTask = 0,
            /// <summary>
            /// 只下载一次任务
            /// </summary>
            OnceTask = 1,
            // Names used by the other parts; another spelling of a member takes that member's value.
            Schedule = TimeTask,
            /// <summary>
            /// crontab, like Schedule, equals TimeTask 0, the default of an unset field.
            /// </summary>
            crontab = TimeTask,
            Once = OnceTask,
            /// <summary>
            /// usable and Once equal OnceTask 1.
            /// </summary>
            usable = OnceTask,
            /// <summary>
            /// Media 2 is a third, separate task type.
            /// </summary>
            Media = 2,
        }

        /// <summary>
        /// Date, Day and EveryDay all equal FullDay 0, so DateType holds only two distinct values,
        /// 0 and Week 1.
        /// </summary>
        public enum DateType
        {
            FullDay = 0,
            Week = 1,
            Date = FullDay,
            Day = FullDay,
            EveryDay = FullDay,
        }

        /// <summary>
        /// 错误码
        /// </summary>
        public enum ErrorCode
        {
            /// <summary>
            /// None 0 equals neither Erro 1 nor Success 2, so an unset code reads as neither
            /// outcome.
            /// </summary>
            None = 0,
            Erro = 1,
            /// <summary>
            /// Success 2 has nine aliases below, Error_None among them.
            /// </summary>
            Success = 2,



            /// <summary>
            /// 初始化成功
            /// </summary>
            InitSuccess = 100,
            /// <summary>
            /// 初始化失败
            /// </summary>
            InitError = 101,
            /// <summary>
            /// 注册回调失败
            /// </summary>
            RegCallBakErro = 102,
            /// <summary>
            /// 布防成功
            /// </summary>
            ArmSuccess = 103,
            /// <summary>
            /// 布防失败
            /// </summary>
            ArmErro = 104,
            /// <summary>
            /// 撤防成功
            /// </summary>
            DArmSuccess = 105,
            /// <summary>
            /// 撤防失败
            /// </summary>
            DearmError = 106,

            /// <summary>
            /// 打开视频成功
            /// </summary>
            Video_OPenRealVideoSuccess = 400,
            /// <summary>
            /// 打开视频失败
            /// </summary>
            Video_OpenRealVideoErro = 401,
            /// <summary>
            /// 设置窗口数成功
            /// </summary>
            Video_SetVideoWindowNumSuccess = 402,

            /// <summary>
            /// 设置窗口数失败
            /// </summary>
            Video_SetVideoWindowNumErro = 403,
            // Names used by the other parts; another spelling of a member takes that member's value.
            OK = Success,
            /// <summary>
            /// SUCCESS, success and Success differ only in case; C# keeps them as separate
            /// identifiers holding the same 2.
            /// </summary>
            SUCCESS = Success,
            success = Success,
            Succeed = Success,
            Successful = Success,
            SystemSuccess = Success,
            调用方法成功 = Success,
            鉴权成功 = Success,
            /// <summary>
            /// Error_None is 2, equal to Success, not to None 0 or Erro 1.
            /// </summary>
            Error_None = Success,
            /// <summary>
            /// Error, error, Fail and Failed all equal Erro 1.
            /// </summary>
            Error = Erro,
            error = Erro,
            Fail = Erro,
            Failed = Erro,
            /// <summary>
            /// Warn 3 and Remind 4 are new values between the 0 to 2 outcomes and the init codes
            /// from 100.
            /// </summary>
            Warn = 3,
            Remind = 4,
        }
        /// <summary>
        /// 对象类型
        /// </summary>
        public enum ObjectType
        {
            /// <summary>
            /// Camera 1, ZoneArea 201 and Organization 205 are sparse and no member is 0, so
            /// default(ObjectType) has no name.
            /// </summary>
            [Description("摄像机")]
            Camera = 1,
            /// <summary>
            /// ZoneArea 201 and Organization 205 leave 202 to 204 unnamed.
            /// </summary>
            [Description("区域")]
            ZoneArea = 201,
            [Description("机构")]
            Organization = 205
        }
        /// <summary>
        /// No member is 0: default(DeviceState) matches neither OnLine 1 nor OffLine 2.
        /// </summary>
        public enum DeviceState
        {
            /// <summary>
            /// 设备在线
            /// </summary>
            [Description("设备在线")]
            OnLine = 1,
            /// <summary>
            /// 设备离线
            /// </summary>
           [Description("设备离线")]
            OffLine = 2,
            // Names used by the other parts; another spelling of a member takes that member's value.
            DS_OFFLINE = OffLine,
            /// <summary>
            /// Disconnect equals OffLine 2, as does DS_OFFLINE.
            /// </summary>
            Disconnect = OffLine,
            /// <summary>
            /// Connecting equals OnLine 1, so a device marked Connecting compares equal to one that
            /// is online.
            /// </summary>
            Connecting = OnLine,
        }

        /// <summary>
        /// SERVER_PLATFORM is 0 and each member after it takes the next integer implicitly, 1
        /// through 7 in declaration order.
        /// </summary>
        public enum FactoryType
        {
          


            /// <summary>
            /// SERVER_PLATFORM is written as 0x00000000, plain 0, and is the value of an unset
            /// FactoryType.
            /// </summary>
            [Description("服务器平台设备")]
            SERVER_PLATFORM = 0x00000000,
            [Description("GIE")]
            GIE,
            [Description("威迪视")]
            WIDVS,
            [Description(" 波粒")]
            BOLI,
            [Description("景阳")]
            JY,
            [Description("安尼")]
            ANNI,
            [Description("慧眼视讯")]
            SZNV,
            /// <summary>
            /// The last implicit value is 7; NET_DVR and DHSZHT are written as 8 and 9, so adding a
            /// member before this point would push a later implicit value to 8 and make it alias
            /// NET_DVR.
            /// </summary>
            [Description("瑞彩")]
            REECAM,
           
            
            // Names used by the other parts; another spelling of a member takes that member's value.
            NET_DVR = 8,
            /// <summary>
            /// DHSZHT 9 is the highest FactoryType value.
            /// </summary>
            DHSZHT = 9,
        }

        /// <summary>
        /// 图片质量
        /// </summary>
        public enum ImageQuality
        {
            /// <summary>
            /// none 0 is the default; from Highest 1 down to Lowest 6 a larger number names a lower
            /// quality, e.g. Low 4 is below Medium 3.
            /// </summary>
            [Description("")]
            none = 0,
            [Description("最高")]
            Highest = 1,
            [Description("较高")]
            Hightest = 2,
            [Description("中等")]
            Medium = 3,
            [Description("低")]
            Low = 4,
            [Description("较低")]
            Lower = 5,
            [Description("最低")]
            Lowest = 6
        }
        /// <summary>
        /// ViewUser 0 is the default, so an unset UserType reads as ViewUser.
        /// </summary>
        public enum UserType
        {
            //观看用户 
            ViewUser = 0, //观看用户 
            //操作用户 
            Operater = 1, //操作用户 
            //管理员用户 
            SysManager = 2, //管理员用户 
            // Names used by the other parts; another spelling of a member takes that member's value.
            Views = ViewUser,
            /// <summary>
            /// User and Views both equal ViewUser 0.
            /// </summary>
            User = ViewUser,
            SystemUser = Operater,
            /// <summary>
            /// ViceAdmin and SystemUser equal Operater 1, not SysManager 2.
            /// </summary>
            ViceAdmin = Operater,
            Administrators = SysManager,
            /// <summary>
            /// SUPER_ADMIN shares 2 with Administrators and SysManager.
            /// </summary>
            SUPER_ADMIN = SysManager,
        }

        /// <summary>
        /// 布局方式
        /// </summary>
        public enum LayoutType
        {
            /// <summary>
            /// 3:1比例
            /// </summary>
            LAYOUT_3_1 = 0,
            /// <summary>
            /// 1:3布局
            /// </summary>
            LAYOUT_1_3 = 1,

        }

        /// <summary>
        /// No 0 is the default, so a fresh CheckRightFlag field holds No until it is set to Yes 1.
        /// </summary>
        public enum CheckRightFlag
        {
            No = 0,
            Yes = 1,
            // Names used by the other parts; another spelling of a member takes that member's value.
            Y = Yes,
            /// <summary>
            /// N, NoRight and Uncheck, with None below, all equal No 0; Y above equals Yes 1.
            /// </summary>
            N = No,
            /// <summary>
            /// None here is CheckRightFlag 0; comparing it with ErrorCode.None or another 0-valued
            /// None needs an explicit cast, since enums of different types do not compare directly.
            /// </summary>
            None = No,
            NoRight = No,
            Uncheck = No,
            /// <summary>
            /// CheckAgain and OnceCheck both equal Yes 1, so a stored value cannot tell them apart.
            /// </summary>
            CheckAgain = Yes,
            OnceCheck = Yes,
        }
    }
}
