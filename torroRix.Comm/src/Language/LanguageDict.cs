using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace torroRix.Comm.Language
{
    /// <summary>
    /// 语言工具类
    /// </summary>
    public class LanguageDict
    {
        /// <summary>
        /// Loads the texts for the language currently set in the run configuration. It passes true
        /// so that a missing file is created from the built-in defaults instead of returning null.
        /// </summary>
        public static LanguageDict GetDefaultLanguageDictByXmlFile()
        {
            // The path depends on the configured language, so each language has its own folder and
            // its own Language.xml.
            string fullFileName = GetDefaultLanguageDictXmlFile();
            // Callers of this method never get null back. At worst they get an instance holding
            // the built-in Chinese defaults.
            return GetLanguageDictByXmlFile(fullFileName, true);
        }

        /// <summary>
        /// Builds the path &lt;startup folder&gt;\Language\&lt;UseLanguage&gt;\Language.xml and
        /// creates the folder if it is missing. For example, a language value of "en" gives
        /// &lt;startup folder&gt;\Language\en\Language.xml.
        /// </summary>
        private static string GetDefaultLanguageDictXmlFile()
        {
            // The language value is joined into the path as it stands. Whatever it holds becomes
            // the folder name under Language.
            string directoryPath = System.Windows.Forms.Application.StartupPath + "\\Language\\" + LocalConfig.RunConfig.UseLanguage;
            // The folder has to exist before UpdateLanguageKeyObject opens a StreamWriter in it.
            // Without it, writing the default file would throw, and the error would only be
            // logged.
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
            // Only the folder is created here. The file itself is written later, by
            // GetLanguageDictByXmlFile, when it is absent.
            return directoryPath + "\\Language.xml";
        }

        /// <summary>
        /// 通过Xml文件获取对象
        /// </summary>
        /// <param name="fillFulllName"></param>
        /// <param name="isDefaultLanguageType"></param>
        public static LanguageDict GetLanguageDictByXmlFile(string fillFulllName, bool isDefaultLanguageType)
        {
            // A fresh instance already holds every built-in default through the field
            // initializers. It is returned unchanged when the default file has to be written or
            // when reading fails.
            LanguageDict languageKeyObject = new LanguageDict();
            // The stream is declared outside the try block so that the finally block can release
            // it when deserializing throws.
            FileStream stream = null;
            try
            {
                // There are three outcomes. An existing file is read, a missing file of the
                // default language is written from defaults, and any other missing file gives
                // null.
                if (File.Exists(fillFulllName))
                {
                    // FileMode.Open requires the file to exist, which the File.Exists check just
                    // ensured.
                    stream = new FileStream(fillFulllName, FileMode.Open, FileAccess.Read);
                    // XmlSerializer maps each public string field to an XML element of the same
                    // name. Renaming a field therefore changes which element it reads.
                    XmlSerializer serializer = new XmlSerializer(typeof(LanguageDict));
                    // 从xml磁盘中取对象
                    languageKeyObject = (LanguageDict)serializer.Deserialize(stream);
                    // The stream is closed here and disposed again in finally. Disposing a
                    // FileStream twice has no further effect.
                    stream.Close();
                    stream.Dispose();
                }
                else if (isDefaultLanguageType)
                {
                    // The defaults are written to the file path of the configured language, not to
                    // the name passed in. The returned object keeps the built-in texts.
                    UpdateLanguageKeyObject(languageKeyObject, GetDefaultLanguageDictXmlFile());
                }
                else
                {
                    // Null is returned only for a missing file when isDefaultLanguageType is
                    // false. Callers that pass false must handle null.
                    return null;
                }
            }
            catch (Exception e)
            {
                LogManager.WriteErrorLog("Create xml file error!" + e.ToString());
            }
            finally
            {
                // The stream stays null if the file did not exist or if opening it failed, so it
                // is disposed only when it was actually opened.
                if (stream != null)
                {
                    stream.Dispose();
                }
            }

            // The result is either the deserialized file or the built-in defaults. Null is
            // returned only by the early return above.
            return languageKeyObject;
        }

        /// <summary>
        /// 更新语言XML文件
        /// </summary>
        /// <param name="pObjects"></param>
        /// <param name="xmlFilePath"></param>
        public static bool UpdateLanguageKeyObject(LanguageDict pObjects, string xmlFilePath)
        {
            // The writer is declared outside the try block so that the finally block can release
            // it when serializing throws.
            TextWriter textWriter = null;
            try
            {
                // Serializing with the same type used for reading keeps the element names matched
                // to the field names. A file written here can therefore be read back by
                // GetLanguageDictByXmlFile.
                XmlSerializer serializer = new XmlSerializer(typeof(LanguageDict));
                // StreamWriter overwrites any existing file at this path. Its default UTF-8
                // encoding keeps the Chinese texts intact.
                textWriter = new StreamWriter(xmlFilePath);
                // Every public field is written, so the resulting file lists every key with its
                // current text. Translators can edit that file in place.
                serializer.Serialize(textWriter, pObjects);
                // The writer is closed here and disposed again in finally. A second Dispose has no
                // further effect.
                textWriter.Close();
                textWriter.Dispose();
            }
            catch (Exception e)
            {
                LogManager.WriteErrorLog("Update xml file error!" + e.ToString());
            }
            finally
            {
                // The writer stays null only if creating it failed, for example because the folder
                // was missing or access was denied.
                if (textWriter != null)
                {
                    textWriter.Dispose();
                }
            }
            // True is returned on every path, including when the write failed. A failure can only
            // be seen in the error log.
            return true;
        }

        /// <summary>
        /// From here on, every public string field is one display text. Its field name is the XML
        /// element name in Language.xml, and its initializer is the built-in Chinese default.
        /// </summary>
        public string KEY_SOFTNAME = "Video Client";
        /// <summary>
        /// 密码
        /// </summary>
        public string KEY_PWD = "密码";

        /// <summary>
        /// 记住密码
        /// </summary>
        public string KEY_REMEMBER_PWD = "记住密码";

        /// <summary>
        /// 登录
        /// </summary>
        public string KEY_LOGIN = "登录";

        /// <summary>
        /// 就绪
        /// </summary>
        public string KEY_READY = "就绪";

        /// <summary>
        /// 版本号
        /// </summary>
        public string KEY_VERSION = "版本号：";

        /// <summary>
        /// 旧密码
        /// </summary>
        public string KEY_OLD_PWD = "原密码";

        /// <summary>
        /// 密码不正确
        /// </summary>
        public string KEY_OLD_ERROR = "密码不正确";

        /// <summary>
        /// 新密码
        /// </summary>
        public string KEY_NEW_PWD = "新密码";

        /// <summary>
        /// 密码长度不够
        /// </summary>
        public string KEY_PWD_LENGTH_ERROR = "密码长度不能小于6个字符";

        /// <summary>
        /// 密码格式
        /// </summary>
        public string KEY_PWD_FORMAT = "密码由6-16个字符组成，区分大小写(不能是9位以下的纯数字，不能包含空格)";

        /// <summary>
        /// 确认新密码
        /// </summary>
        public string KEY_CONFIRM_NEW_PWD = "确认新密码";

        /// <summary>
        /// 两次输入的密码不一致
        /// </summary>
        public string KEY_TWO_PWD_NOSAME = "两次输入的密码不一致";

        /// <summary>
        /// 保存
        /// </summary>
        public string KEY_OK = "保存";

        /// <summary>
        /// 取消
        /// </summary>
        public string KEY_CANCLE = "取消";

        /// <summary>
        /// 请输入旧密码
        /// </summary>
        public string KEY_ENTER_OLD_PWD = "请输入旧密码";

        /// <summary>
        /// 密码修改成功
        /// </summary>
        public string KEY_CHANGED_PWD_SUCCESS = "密码修改成功";

        /// <summary>
        /// 密码不能包含空格
        /// </summary>
        public string KEY_PWD_CANNOT_CONTAIN_SPACES = "密码不能包含空格";

        /// <summary>
        /// 密码不能是9位以下的纯数字
        /// </summary>
        public string KEY_PWD_CANNOT_LESS_9_PURE_DIGITAL = "密码不能是9位以下纯数字";

        /// <summary>
        /// 新旧密码不能相同
        /// </summary>
        public string KEY_NEW_OLD_PWD_CANNOT_SAME = "新旧密码不能相同";

        /// <summary>
        /// 选择摄像机
        /// </summary>
        public string KEY_SELECT_CAMERA = "选择摄像机";

        /// <summary>
        /// 初始化图标列表出现异常
        /// </summary>
        public string KEY_INIT_ICO_EXCEPTION = "初始化图标列表出现异常";

        /// <summary>
        /// 加载设备列表出现异常
        /// </summary>
        public string KEY_LOAD_DEVICE_EXCEPTION = "加载设备列表出现异常";

        /// <summary>
        /// 供应商
        /// </summary>
        public string KEY_SUPPLIER = "供应商";

        /// <summary>
        /// 设备类型
        /// </summary>    
        public string KEY_DEVICE_TYPE = "设备类型";

        /// <summary>
        /// IP
        /// </summary>
        public string KEY_IPADRESS = "IP";

        /// <summary>
        /// 端口
        /// </summary>
        public string KEY_PORT = "端口";

        /// <summary>
        /// 备注
        /// </summary>
        public string KEY_DESC = "备注";

        /// <summary>
        /// 设备ID
        /// </summary>
        public string KEY_DEVICE_ID = "设备ID";

        /// <summary>
        /// 设备名称
        /// </summary>
        public string KEY_DEVICE_NAME = "设备名称";

        /// <summary>
        /// 用户名
        /// </summary>
        public string KEY_USER_NAME = "用户名";

        /// <summary>
        ///修改成功
        /// </summary>
        public string KEY_UPDATE_SUCCESS = "修改成功";

        /// <summary>
        /// IP(或域名)不能为空
        /// </summary>
        public string KEY_IPADRESS_CANNOT_NULL = "IP(或域名)不能为空";

        /// <summary>
        /// 端口格式不正确
        /// </summary>
        public string KEY_PORT_FORMAT_ERROR = "端口格式不正确";

        /// <summary>
        /// 用户名不能为空
        /// </summary>
        public string KEY_USER_NAME_CANNOT_NULL = "用户名不能为空";

        /// <summary>
        /// 密码不能为空
        /// </summary>
        public string KEY_PWD_CANNOT_NULL = "密码不能为空";

        /// <summary>
        /// 视频主机名称
        /// </summary>
        public string KEY_VIDEOHOST_NAME = "视频主机名称";

        /// <summary>
        /// 存储单元
        /// </summary>
        public string KEY_STORE_CELL = "存储单元";

        /// <summary>
        /// 添加
        /// </summary>
        public string KEY_ADD = "添加";

        /// <summary>
        /// 删除
        /// </summary>
        public string KEY_DEL = "删除";

        /// <summary>
        /// 退出
        /// </summary>
        public string KEY_CLOSE = "退出";

        /// <summary>
        /// 名称
        /// </summary>
        public string KEY_NAME = "名称";

        /// <summary>
        /// 设备
        /// </summary>
        public string KEY_DEVICE = "设备";

        /// <summary>
        /// 全选
        /// </summary>
        public string KEY_SELECT_ALL = "全选";

        /// <summary>
        /// 删除摄像机
        /// </summary>
        public string KEY_DEL_CAMERA = "删除摄像机";

        /// <summary>
        /// 添加摄像机
        /// </summary>
        public string KEY_ADD_CAMERA = "添加摄像机";

        /// <summary>
        /// 窗口
        /// </summary>
        public string KEY_WIN1 = "窗口1";

        /// <summary>
        /// KEY_WIN1 to KEY_WIN16 are labels for windows 1 to 16, one field per window number.
        /// </summary>
        public string KEY_WIN2 = "窗口2";

        public string KEY_WIN3 = "窗口3";

        public string KEY_WIN4 = "窗口4";

        public string KEY_WIN5 = "窗口5";

        public string KEY_WIN6 = "窗口6";

        public string KEY_WIN7 = "窗口7";

        public string KEY_WIN8 = "窗口8";

        public string KEY_WIN9 = "窗口9";

        public string KEY_WIN10 = "窗口10";

        public string KEY_WIN11 = "窗口11";

        public string KEY_WIN12 = "窗口12";

        public string KEY_WIN13 = "窗口13";

        public string KEY_WIN14 = "窗口14";

        public string KEY_WIN15 = "窗口15";

        public string KEY_WIN16 = "窗口16";

        /// <summary>
        /// 编辑
        /// </summary>
        public string KEY_EDIT = "编辑";

        /// <summary>
        /// 请选择要编辑的行
        /// </summary>
        public string KEY_SELECT_EDIT_LINE = "请选择要编辑的行";

        /// <summary>
        /// 请选择要删除的行
        /// </summary>
        public string KEY_SELECT_DEL_LINE = "请选择要删除的行";

        /// <summary>
        /// 确认删除选择的行
        /// </summary>
        public string KEY_CONFIRM_DEL_LINE = "确认删除选择的行";

        /// <summary>
        /// 系统配置
        /// </summary>
        public string KEY_SYSTEM_CONFIG = "系统配置";

        /// <summary>
        /// 鼠标键盘无动作
        /// </summary>
        public string KEY_MOUSE_OR_KEY_NO_ACTION = "鼠标键盘无动作";

        /// <summary>
        /// 若鼠标键盘超过以下设定时间无任何动作，则自动锁屏
        /// </summary>
        public string KEY_AUTO_LOCK_SCREEN = "若鼠标键盘超过以下设定时间无任何动作，则自动锁屏";

        /// <summary>
        /// 启用声音报警
        /// </summary>
        public string KEY_ENABLE_SOUND_ALARM = "启用声音报警";

        /// <summary>
        /// 设备管理
        /// </summary>
        public string KEY_DEVICE_MGR = "设备管理";

        /// <summary>
        /// 视频主机
        /// </summary>
        public string KEY_VIDEO_HOST = "视频主机";

        /// <summary>
        /// 分组管理
        /// </summary>
        public string KEY_GROUP_MGR = "分组管理";

        /// <summary>
        /// 安全管理
        /// </summary>
        public string KEY_SECURITY_MGR = "安全管理";

        /// <summary>
        /// 角色管理
        /// </summary>
        public string KEY_ROLE_MGR = "角色管理";

        /// <summary>
        /// 修改密码
        /// </summary>
        public string KEY_UPDATE_PWD = "修改密码";

        /// <summary>
        /// 摄像机设置
        /// </summary>
        public string KEY_PARAMETER_MGR = "摄像机设置";

        /// <summary>
        /// 系统参数
        /// </summary>
        public string KEY_SYS_PARAMETER = "系统参数";

        /// <summary>
        /// 系统图标
        /// </summary>
        public string KEY_SYS_ICO = "系统图标";

        /// <summary>
        /// 设置下载开始时间
        /// </summary>
        public string KEY_SET_DOWNLOAD_STARTTIME = "设置下载开始时间";

        /// <summary>
        /// 设置下载结束时间
        /// </summary>
        public string KEY_SET_DOWNLOAD_ENDTIME = "设置下载结束时间";

        /// <summary>
        /// 下载选中录像
        /// </summary>
        public string KEY_DOWNLOAD_SELECT = "下载选中录像";

        /// <summary>
        /// 删除下载区域
        /// </summary>
        public string KEY_DEL_DOWNLOAD_ZONE = "删除下载区域";

        /// <summary>
        /// 下载所有录像
        /// </summary>
        public string KEY_DEL_ALL_RECORD = "下载所有录像";

        /// <summary>
        /// 停止下载
        /// </summary>
        public string KEY_CANCLE_DOWNLOAD = "停止下载";

        /// <summary>
        /// 打开下载目录
        /// </summary>
        public string KEY_OPEN_DOWNLOAD_FOLDER = "打开下载目录";

        /// <summary>
        /// 录像路径
        /// </summary>
        public string KEY_RECORD_PATH = "录像路径";

        /// <summary>
        /// 正在执行，请稍等．．．
        /// </summary>
        public string KEY_PLEASE_WAIT = "正在执行，请稍等．．．";

        /// <summary>
        /// 存储服务器
        /// </summary>
        public string KEY_NVR = "存储服务器";

        /// <summary>
        /// 设备在线
        /// </summary>
        public string KEY_DEVICE_ONLINE = "设备在线";

        /// <summary>
        /// 设备离线
        /// </summary>
        public string KEY_DEVICE_OFFLINE = "设备离线";

        /// <summary>
        /// 所有录像
        /// </summary>
        public string KEY_ALL_RECORD = "所有录像";

        /// <summary>
        /// 定时录像
        /// </summary>
        public string KEY_TIME_RECORD = "定时录像";

        /// <summary>
        /// 移动侦测
        /// </summary>
        public string KEY_MOTION_DETECTION = "移动侦测";

        /// <summary>
        /// 报警触发
        /// </summary>
        public string KEY_ALARM_TRIGGER = "报警触发";

        /// <summary>
        /// 手动录像
        /// </summary>
        public string KEY_HAND_RECORD = "手动录像";

        /// <summary>
        /// 服务器平台设备
        /// </summary>
        public string KEY_SERVER_PLATFORM_DEVICE = "服务器平台设备";

        /// <summary>
        /// 1/4X
        /// </summary>
        public string KEY_SCALE_1_4 = "1/4X";

        /// <summary>
        /// 1/2X
        /// </summary>
        public string KEY_SCALE_1_2 = "1/2X";

        /// <summary>
        /// 1X
        /// </summary>
        public string KEY_SCALE_1 = "1X";

        /// <summary>
        /// 2X
        /// </summary>
        public string KEY_SCALE_2 = "2X";

        /// <summary>
        /// 4X
        /// </summary>
        public string KEY_SCALE_4 = "4X";

        /// <summary>
        /// 8X
        /// </summary>
        public string KEY_SCALE_8 = "8X";

        /// <summary>
        /// 16X
        /// </summary>
        public string KEY_SCALE_16 = "16X";

        /// <summary>
        /// 中文
        /// </summary>
        public string KEY_CHINESE = "中文";

        /// <summary>
        /// 文件路径
        /// </summary>
        public string KEY_FILE_PATH = "文件路径";

        /// <summary>
        /// 函数名
        /// </summary>
        public string KEY_FUNCTION_NAME = "函数名";

        /// <summary>
        /// 代码行
        /// </summary>
        public string KEY_CODE_LINE = "代码行";

        /// <summary>
        /// 调试信息
        /// </summary>
        public string KEY_DEBUG_INFO = "调试信息";

        /// <summary>
        /// 错误信息
        /// </summary>
        public string KEY_ERROR_INFO = "错误信息";

        /// <summary>
        /// 系统提示
        /// </summary>
        public string KEY_SYS_HINT = "系统提示";

        /// <summary>
        /// 设备配置
        /// </summary>
        public string KEY_DEVICE_SCAN = "设备配置";

        /// <summary>
        /// 录像检索
        /// </summary>
        public string KEY_RECORD_SEARCH = "录像检索";

        /// <summary>
        /// 摄像机
        /// </summary>
        public string KEY_CAMERA = "摄像机";

        /// <summary>
        /// 开始时间
        /// </summary>
        public string KEY_STARTTIME = "开始时间";

        /// <summary>
        /// 结束时间
        /// </summary>
        public string KEY_ENDTIME = "结束时间";

        /// <summary>
        /// 录像来源
        /// </summary>
        public string KEY_LOCATION = "录像来源";

        /// <summary>
        /// 录像类型
        /// </summary>
        public string KEY_RECORD_TYPE = "录像类型";

        /// <summary>
        /// 检索
        /// </summary>
        public string KEY_SEARCH = "检索";

        /// <summary>
        /// 播放
        /// </summary>
        public string KEY_PLAY = "播放";

        /// <summary>
        /// 下载
        /// </summary>
        public string KEY_DOWNLOAD = "下载";

        /// <summary>
        /// 录像检索的开始时间不能大于结束时间！
        /// </summary>
        public string KEY_RECORD_SEARCH_TIME_ERROR = "录像检索的开始时间不能大于结束时间！";

        /// <summary>
        /// 开始时间不能大于结束时间
        /// </summary>
        public string KEY_STARTTIME_CANNOT_MORETHAN_ENDTIME = "开始时间不能大于结束时间！";

        /// <summary>
        /// 时间不能超过24小时
        /// </summary>
        public string KEY_TIME_CANNOT_MORETHAN_24HOURS = "起止时间不能超过24小时！";

        /// <summary>
        /// 修改名称
        /// </summary>
        public string KEY_UPDATE_NAME = "修改名称";

        /// <summary>
        /// 刷新
        /// </summary>
        public string KEY_REFRESH = "刷新";

        /// <summary>
        /// 扫描
        /// </summary>
        public string KEY_SCAN = "扫描";

        /// <summary>
        /// 我的设备
        /// </summary>
        public string KEY_MY_DEVICE = "我的设备";

        /// <summary>
        /// 打开视频
        /// </summary>
        public string KEY_OPEN_VIDEO = "打开视频";

        /// <summary>
        /// 关闭视频
        /// </summary>
        public string KEY_CLOSE_VIDEO = "关闭视频";

        /// <summary>
        /// 详细
        /// </summary>
        public string KEY_DETAIL = "详细";

        /// <summary>
        /// 登出
        /// </summary>
        public string KEY_LOGOUT = "登出";

        /// <summary>
        /// 设置
        /// </summary>
        public string KEY_SET_PRESETTINGBIT = "设置";

        /// <summary>
        /// 调用
        /// </summary>
        public string KEY_GO_PRESETTINGBIT = "调用";

        /// <summary>
        /// 亮度
        /// </summary>
        public string KEY_LUMINANCE = "亮度";

        /// <summary>
        /// 对比度
        /// </summary>
        public string KEY_CONTRAST = "对比度";

        /// <summary>
        /// 饱和度
        /// </summary>
        public string KEY_SATURATION = "饱和度";

        /// <summary>
        /// 色调
        /// </summary>
        public string KEY_HUE = "色调";

        /// <summary>
        /// 光圈
        /// </summary>
        public string KEY_APERTURE = "光圈";

        /// <summary>
        /// 聚焦
        /// </summary>
        public string KEY_FOCUS = "聚焦";

        /// <summary>
        /// 重新下载
        /// </summary>
        public string KEY_REDOWNLOAD = "重新下载";

        /// <summary>
        /// 视频通道名称
        /// </summary>
        public string KEY_CAMERA_NAME = "视频通道名称";

        /// <summary>
        /// 下载进度
        /// </summary>
        public string KEY_DOWNLOADPOS = "下载进度";

        /// <summary>
        /// 操作
        /// </summary>
        public string KEY_OPERATE = "操作";

        /// <summary>
        /// 请选择要停止下载的记录！
        /// </summary>
        public string KEY_SELECT_CANCLE_DOWNLOAD_RECORD = "请选择要停止下载的记录！";

        /// <summary>
        /// 确定停止当前录像下载
        /// </summary>
        public string KEY_CONFIRM_CANCLE_DOWNLOAD = "确定停止当前录像下载？";

        /// <summary>
        /// 无录像文件
        /// </summary>
        public string KEY_NO_RECORD_FILE = "无录像文件,下载失败！";

        /// <summary>
        /// 录像下载完成
        /// </summary>
        public string KEY_DOWNLOAD_COMPLETE = "录像下载完成";

        /// <summary>
        /// 录像目录
        /// </summary>
        public string KEY_RECORD_SAVE_FOLDER = "录像目录";

        /// <summary>
        /// 图片目录
        /// </summary>
        public string KEY_PIC_PATH = "图片目录";

        /// <summary>
        /// 窗口
        /// </summary>
        public string KEY_WINDOW = "窗口";

        /// <summary>
        /// 连续抓拍完成
        /// </summary>
        public string KEY_CONTINUE_CATCH_COMPLETE = "连续抓拍完成";

        /// <summary>
        /// 正在抓拍
        /// </summary>
        public string KEY_CATCHING = "正在抓拍…";

        /// <summary>
        /// 正在录像
        /// </summary>
        public string KEY_RECORDING = "正在录像…";

        /// <summary>
        /// 录像文件路径
        /// </summary>
        public string KEY_RECORD_FILE_PATH = "录像文件路径";

        /// <summary>
        /// 开启本地录像失败
        /// </summary>
        public string KEY_LOCALE_RECORD_ERROR = "开启本地录像失败";

        /// <summary>
        /// 已经停止录像
        /// </summary>
        public string KEY_STOP_RECORD = "已经停止录像";

        /// <summary>
        /// 停止录像失败
        /// </summary>
        public string KEY_STOP_RECORD_FAIL = "停止录像失败";

        /// <summary>
        /// 登录成功
        /// </summary>
        public string KEY_LOGIN_SUCCESS = "登录成功";

        /// <summary>
        /// 登出失败
        /// </summary>
        public string KEY_LOGOUT_ERROR = "登出失败";

        /// <summary>
        /// 登出成功
        /// </summary>
        public string KEY_LOGOUT_SUCCESS = "登出成功";

        /// <summary>
        /// 获取列表失败
        /// </summary>
        public string KEY_GET_DEVICELIST_ERROR = "获取列表失败";

        /// <summary>
        /// 打开视频成功
        /// </summary>
        public string KEY_OPEN_VIDEO_SUCCESS = "打开视频成功";

        /// <summary>
        /// 打开视频失败
        /// </summary>
        public string KEY_OPEN_VIDEO_ERROR = "打开视频失败";

        /// <summary>
        /// 设置通道参数时失败
        /// </summary>
        public string KEY_SET_CHANNEL_PARAMETER_ERROR = "设置通道参数时失败";

        /// <summary>
        /// 开启喊话成功
        /// </summary>
        public string KEY_START_TALKING_SUCCESS = "开启喊话成功";

        /// <summary>
        /// 开启喊话失败
        /// </summary>
        public string KEY_START_TALKING_ERROR = "开启喊话失败";

        /// <summary>
        /// 停止喊话成功
        /// </summary>
        public string KEY_STOP_TALKING_SUCCESS = "停止喊话成功";

        /// <summary>
        /// 停止喊话失败
        /// </summary>
        public string KEY_STOP_TALKING_ERROR = "停止喊话失败";

        /// <summary>
        /// 开启收听成功
        /// </summary>
        public string KEY_START_LISTEN_SUCCESS = "开启收听成功";

        /// <summary>
        /// 开启收听失败
        /// </summary>
        public string KEY_START_LISTEN_ERROR = "开启收听失败";

        /// <summary>
        /// 停止收听成功
        /// </summary>
        public string KEY_STOP_LISTEN_SUCCESS = "停止收听成功";

        /// <summary>
        /// 停止收听失败
        /// </summary>
        public string KEY_STOP_LISTEN_ERROR = "停止收听失败";

        /// <summary>
        /// 播放录像成功
        /// </summary>
        public string KEY_PLAY_RECORD_SUCCESS = "播放录像成功";

        /// <summary>
        /// 播放录像失败
        /// </summary>
        public string KEY_PLAY_RECORD_ERROR = "播放录像失败";

        /// <summary>
        /// 设置录像参数时失败
        /// </summary>
        public string KEY_SET_RECORD_PARAMETER_ERROR = "设置录像参数时失败";

        /// <summary>
        /// 恢复录像播放成功
        /// </summary>
        public string KEY_RECOVER_RECORD_PLAY_SUCCESS = "恢复录像播放成功";

        /// <summary>
        /// 恢复录像播放失败
        /// </summary>
        public string KEY_RECOVER_RECORD_PLAY_ERROR = "恢复录像播放失败";

        /// <summary>
        /// 暂停录像成功
        /// </summary>
        public string KEY_RECORD_SUCCESS = "暂停录像成功";

        /// <summary>
        /// 暂停录像失败
        /// </summary>
        public string KEY_RECORD_ERROR = "暂停录像失败";

        /// <summary>
        /// 停止播放录像成功
        /// </summary>
        public string KEY_STOP_PLAY_RECORD_SUCCESS = "停止播放录像成功";

        /// <summary>
        /// 停止播放录像失败
        /// </summary>
        public string KEY_STOP_PLAY_RECORD_ERROR = "停止播放录像失败";

        /// <summary>
        /// 当前选中窗口正在下载录像，若在此窗口打开视频，将会停止下载录像是否继续？
        /// </summary>
        public string KEY_OPENVIDEO_WARM = "当前选中窗口正在下载录像，若在此窗口打开视频，将会停止下载录像\n是否继续？";

        /// <summary>
        /// This is a second confirmation text, shown when the selected window already has video
        /// open.
        /// </summary>
        public string KEY_OPENVIDEO_WARM2 = "当前选中窗口已打开视频，是否替换此视频？";

        /// <summary>
        /// 关闭窗口成功
        /// </summary>
        public string KEY_CLOSE_WINDOW_SUCCESS = "关闭窗口成功";

        /// <summary>
        /// 下载视频失败
        /// </summary>
        public string KEY_DOWNLOAD_ERROR = "下载视频失败";

        /// <summary>
        /// 正在下载视频...
        /// </summary>
        public string KEY_DOWNLOAD_RECORD = "正在下载视频...";

        /// <summary>
        /// 停止录像下载成功
        /// </summary>
        public string KEY_CANCLE_DOWNLOAD_SUCCESS = "停止录像下载成功";

        /// <summary>
        /// 停止录像下载失败
        /// </summary>
        public string KEY_CANCLE_DOWNLOAD_ERROR = "停止录像下载失败";

        /// <summary>
        /// SD卡录像回放
        /// </summary>
        public string KEY_VIDEO_PLAYBACK = "SD卡录像回放";

        /// <summary>
        /// 告警信息
        /// </summary>
        public string KEY_ALARM_INFO = "告警信息";

        /// <summary>
        /// 操作信息
        /// </summary>
        public string KEY_OPERATE_INFO = "操作信息";

        /// <summary>
        /// 下载列表
        /// </summary>
        public string KEY_DOWNLOAD_LIST = "下载列表";

        /// <summary>
        /// 录像下载完成
        /// </summary>
        public string KEY_RECORD_DOWNLOAD_COMPLETE = "录像下载完成";

        /// <summary>
        /// 执行云台命令成功
        /// </summary>
        public string KEY_PTZ_SUCCESS = "执行云台命令成功";

        /// <summary>
        /// 执行云台命令失败
        /// </summary>
        public string KEY_PTZ_ERROR = "执行云台命令失败";

        /// <summary>
        /// 窗口无实时视频
        /// </summary>
        public string KEY_WINDOW_NO_VIDEO = "窗口无实时视频";

        /// <summary>
        /// 无需重复打开
        /// </summary>
        public string KEY_NO_REOPEN = "无需重复打开";

        /// <summary>
        /// 录像查询成功
        /// </summary>
        public string KEY_RECORD_QUERY_SUCCESS = "录像查询成功";

        /// <summary>
        /// 无录像文件
        /// </summary>
        public string KEY_RECORD_QUERY_FAIL = "录像查询失败,无录像文件";

        /// <summary>
        /// 播放录像失败
        /// </summary>
        public string KEY_PLAY_RECORD_FAIL = "播放录像失败";

        /// <summary>
        /// 暂停播放录像成功
        /// </summary>
        public string KEY_PAUSE_PLAY_SUCCESS = "暂停播放录像成功";

        /// <summary>
        /// 暂停播放录像失败
        /// </summary>
        public string KEY_PAUSE_PLAY_FAIL = "暂停播放录像失败";

        /// <summary>
        /// 单侦播放录像成功
        /// </summary>
        public string KEY_SINGLE_PLAY_SUCCESS = "单侦播放录像成功";

        /// <summary>
        /// 单侦播放录像失败
        /// </summary>
        public string KEY_SINGLE_PLAY_ERROR = "单侦播放录像失败";

        /// <summary>
        /// 快进成功
        /// </summary>
        public string KEY_SPEED_SUCCESS = "快进成功";

        /// <summary>
        /// 快进失败
        /// </summary>
        public string KEY_SPEED_FAIL = "快进失败";

        /// <summary>
        /// 恢复录像播放失败
        /// </summary>
        public string KEY_RECOVER_RECORD_PLAY_FAIL = "恢复录像播放失败";

        /// <summary>
        /// 正在下载录像...
        /// </summary>
        public string KEY_DOWNLOADING = "正在下载录像...";

        /// <summary>
        /// 录像下载失败
        /// </summary>
        public string KEY_DOWNLOAD_FAIL = "录像下载失败";

        /// <summary>
        /// 修改设备名称失败
        /// </summary>
        public string KEY_UPDATE_NAME_FAIL = "修改设备名称失败";

        /// <summary>
        /// 修改设备名称失败,所需参数不正确
        /// </summary>
        public string KEY_UPDATE_NAME_PARAMETER_ERROR = "修改设备名称失败,所需参数不正确";

        /// <summary>
        /// 当前窗口正在进行录像回放,确认要播放新的录像吗？
        /// </summary>
        public string KEY_CONFIRM_PLAY_NEW_RECORD = "当前窗口正在进行录像回放,确认要播放新的录像吗？";

        /// <summary>
        /// 实时视频
        /// </summary>
        public string KEY_REALTIME_VIDEO = "实时视频";

        /// <summary>
        /// 本地设置
        /// </summary>
        public string KEY_LOCALE_SET = "本地设置";

        /// <summary>
        /// 视频模板配置
        /// </summary>
        public string KEY_VIDEO_TEMPLATE_CONFIG = "视频模板配置";

        /// <summary>
        /// 关闭当前
        /// </summary>
        public string KEY_CLOSE_CURRENT = "关闭当前";

        /// <summary>
        /// 关闭所有
        /// </summary>
        public string KEY_CLOSE_ALL = "关闭所有";

        /// <summary>
        /// 全屏
        /// </summary>
        public string KEY_FULLSCREEN = "全屏";

        /// <summary>
        /// 抓拍
        /// </summary>
        public string KEY_CATCH = "抓拍";

        /// <summary>
        /// 录像
        /// </summary>
        public string KEY_RECORD = "录像";

        /// <summary>
        /// 喊话
        /// </summary>
        public string KEY_TALKING = "喊话";

        /// <summary>
        /// 收听
        /// </summary>
        public string KEY_LISTEN = "收听";

        /// <summary>
        /// 停止
        /// </summary>
        public string KEY_STOP = "停止";

        /// <summary>
        /// 单帧
        /// </summary>
        public string KEY_SINGLE_FRAME = "单帧";

        /// <summary>
        /// 暂停</summary>
        public string KEY_PAUSE = "暂停";

        /// <summary>
        /// 停止喊话
        /// </summary>
        public string KEY_STOP_TALKING = "停止喊话";

        /// <summary>
        /// 停止收听
        /// </summary>
        public string KEY_STOP_LISTEN = "停止收听";

        /// <summary>
        /// 本地配置
        /// </summary>
        public string KEY_LOCAL_CONFIG = "本地配置";

        /// <summary>
        /// 语言
        /// </summary>
        public string KEY_LANGUAGE = "语言";

        /// <summary>
        /// 您确认退出客户端软件吗？
        /// </summary>
        public string KEY_CONFIRM_EXIT = "您确认退出客户端软件吗？";

        /// <summary>
        /// 客户端软件已经启动！
        /// </summary>
        public string KEY_CLIENT_STARTED = "客户端软件已经启动！";

        /// <summary>
        /// 已停止下载！
        /// </summary>
        public string KEY_CANCLE_DOWNLOADED = "已停止下载！";

        /// <summary>
        /// 确认要删除此记录吗？
        /// </summary>
        public string KEY_CONFIRM_DEL_RECORD = "确认要删除此记录吗？";

        /// <summary>
        /// 时间
        /// </summary>
        public string KEY_TIME = "时间";

        /// <summary>
        /// 消息内容
        /// </summary>
        public string KEY_MESSAGE_CONTENT = "消息内容";

        /// <summary>
        /// 系统消息
        /// </summary>
        public string KEY_SYSTEM_MESSAGE = "系统消息";

        /// <summary>
        /// 窗口数
        /// </summary>
        public string KEY_WINDOW_COUNT = "窗口数";

        /// <summary>
        /// 保存
        /// </summary>
        public string KEY_SAVE = "保存";

        /// <summary>
        /// 请选择窗口
        /// </summary>
        public string KEY_PLEASE_SELECT_WINDOW = "请选择窗口";

        /// <summary>
        /// 名称不能为空
        /// </summary>
        public string KEY_NAME_CANNOT_NULL = "名称不能为空";

        /// <summary>
        /// 保存成功
        /// </summary>
        public string KEY_SAVE_SUCCESS = "保存成功";

        /// <summary>
        /// 启动
        /// </summary>
        public string KEY_STARTUP = "启动";

        /// <summary>
        /// 基本设置
        /// </summary>
        public string KEY_BASE_SET = "基本设置";

        /// <summary>
        /// 常规设置
        /// </summary>
        public string KEY_OFTEN_SET = "常规设置";

        /// <summary>
        /// 删除所有
        /// </summary>
        public string KEY_CLEAR_CAMERA = "删除所有";

        /// <summary>
        /// 用户名已存在
        /// </summary>
        public string KEY_USER_EXISTS = "用户名已存在";

        /// <summary>
        /// 清空
        /// </summary>
        public string KEY_CLEAN = "清空";

        /// <summary>
        /// 此时间段内的录像正在下载
        /// </summary>
        public string KEY_DOWNLOADING_CURRENT_RECORD = "此时间段内的录像正在下载！";

        /// <summary>
        /// 请打开视频后再执行此操作
        /// </summary>
        public string KEY_DO_AFTER_OPENED_VIDEO = "请打开视频后再执行此操作！";

        /// <summary>
        /// 已选
        /// </summary>
        public string KEY_SELECTED = "已选";

        /// <summary>
        /// 视频预览
        /// </summary>
        public string KEY_VIEW_VIDEO = "视频预览";

        /// <summary>
        /// 登录失败
        /// </summary>
        public string KEY_LOGIN_ERRO = "登录失败";

        /// <summary>
        /// 关闭视频成功
        /// </summary>
        public string KEY_CLOSE_VIDEO_SUCCESS = "关闭视频成功";

        /// <summary>
        /// 关闭视频失败
        /// </summary>
        public string KEY_CLOSE_VIDEO_ERRO = "关闭视频失败";

        /// <summary>
        /// 已存在
        /// </summary>
        public string KEY_ALREADY_EXISTS = "已存在";

        /// <summary>
        /// 不能为空,最多16个字符
        /// </summary>
        public string KEY_NAME_RULE = "(不能为空,最多16个字符)";

        /// <summary>
        /// The range 10 to 500 is only part of the displayed hint. Editing it here changes the text
        /// but no check in this class.
        /// </summary>
        public string KEY_CAROUSE_TIME = "(只能是10到500之间的数字)";

        /// <summary>
        /// The range 5 to 120 is only part of the displayed hint. Editing it here changes the text
        /// but no check in this class.
        /// </summary>
        public string KEY_SCREEN_SAVERS = "(只能是5到120之间的数字)";

        /// <summary>
        /// 当前窗口正在录像中，确认要停止录像并关闭视频吗？
        /// </summary>
        public string KEY_CLOSE_RECORD_VIDEO = "当前窗口正在录像中，确认要停止录像并关闭视频吗？";

        /// <summary>
        /// 号窗口正在录像，退出后将停止录像！确认要退出吗?
        /// </summary>
        public string KEY_CLOSE_RECORDING = ".号窗口正在录像，退出后将停止录像！\n\n 确认要退出吗？";

        /// <summary>
        /// 退出系统时将关闭所有正在下载的录像,是否退出系统
        /// </summary>
        public string KEY_CLOSE_DOWNLOADING = "退出系统时将关闭所有正在下载的录像,是否退出系统?";

        /// <summary>
        /// 退出系统时将关闭所有正在下载的录像和本地录像,是否退出系统?
        /// </summary>
        public string KEY_CLOSE_DOWNLOADING_AND_DOWNLOADING = "退出系统时将关闭所有正在下载的录像和本地录像,是否退出系统?";

        /// <summary>
        /// 关闭视频时将关闭本地录像，确认是否关闭视频？
        /// </summary>
        public string KEY_CLOSE_VIDEO_CONFIRM = "关闭视频时将关闭本地录像，确认是否关闭视频？";

        /// <summary>
        /// 没有摄像机
        /// </summary>
        public string KEY_PLEASE_SELECT_CAMERA = "未配置摄像机";

        /// <summary>
        /// 名称不能包含空格
        /// </summary>
        public string KEY_NAME_CAN_NOT_SPACE = "名称不能包含空格";

        /// <summary>
        /// 录像检索结果
        /// </summary>
        public string KEY_RECORD_SEARCH_RESULT = "录像检索结果";

        /// <summary>
        /// 序号
        /// </summary>
        public string KEY_ORDER_NUMBER = "序号";

        /// <summary>
        /// 点播
        /// </summary>
        public string KEY_PLAY_BACK = "点播";

        /// <summary>
        /// 停止点播
        /// </summary>
        public string KEY_STOP_ON_DEMAND = "停止点播";

        /// <summary>
        ///  安全问题
        /// </summary>
        public string KEY_SAFE_QUESTION = "安全问题";

        /// <summary>
        /// 安全答案
        /// </summary>
        public string KEY_SAFE_ANSWER = "安全答案";

        /// <summary>
        /// 安全问题删除成功
        /// </summary>
        public string KEY_DEL_QUESTION_SUCCESS = "安全问题删除成功";

        /// <summary>
        /// 安全问题修改成功
        /// </summary>
        public string KEY_UPDATE_QUESTION_SUCCESS = "安全问题修改成功";

        /// <summary>
        /// 安全问题不能为空
        /// </summary>
        public string KEY_QUESTION_CAN_NOT_NULL = "安全问题不能为空";

        /// <summary>
        /// 安全问题不能纯空格
        /// </summary>
        public string KEY_QUESTION_CAN_NOT_SPACE = "安全问题不能纯为空格";

        /// <summary>
        /// 安全答案不能为空
        /// </summary>
        public string KEY_ANSWER_CAN_NOT_NULL = "安全答案不能为空";

        /// <summary>
        /// 安全答案不能纯为空格
        /// </summary>
        public string KEY_ANSWER_CAN_NOT_SPACE = "安全答案不能纯为空格";

        /// <summary>
        /// 请输入新密码或安全问题
        /// </summary>
        public string KEY_MUST_INPUT_QUESTION_OR_ANSWER = "请输入新密码或安全问题";

        /// <summary>
        /// 不修改安全问题及答案
        /// </summary>
        public string KEY_NOTUPDATEQUESTION = "不修改安全问题及答案";

        /// <summary>
        /// 不设置安全问题及答案
        /// </summary>
        public string KEY_DEL_QUESTION = "不设置安全问题及答案";

        /// <summary>
        /// 自定义安全问题及答案
        /// </summary>
        public string KEY_CUSTOM_QUESTION = "自定义安全问题及答案";

        /// <summary>
        /// 未设置安全问题
        /// </summary>
        public string KEY_CAN_NOT_SET_SAFE_QUESTION = "未设置安全问题,不能通过此方式找回密码";

        /// <summary>
        /// 安全答案不正确
        /// </summary>
        public string KEY_SAFEQUESTION_ERRO = "安全答案不正确";

        /// <summary>
        /// 忘记密码
        /// </summary>
        public string KEY_GET_PASSWORD = "忘记密码了?";

        /// <summary>
        /// 不修改密码不用填写
        /// </summary>
        public string KEY_NOTUPDATE_PASSWORD_IS_TO_NULL = "不修改密码不用填写";

        /// <summary>
        /// 确定
        /// </summary>
        public string KEY_CONFIRM = "确定";

        /// <summary>
        /// 设置安全问题
        /// </summary>
        public string KEY_CLOSE_SYSTEM = "下次进入系统再设置安全问题及安全答案，是否退出系统";

        /// <summary>
        /// 为了您的密码安全，通过安全问题及安全答案可以找回密码
        /// </summary>
        public string KEY_SET_QUESTION_SHOW = "为了您的密码安全，通过安全问题及安全答案可以找回密码";

        /// <summary>
        /// 设置安全问题及安全答案
        /// </summary>
        public string KEY_SET_QUESTION_TITLE = "设置安全问题及安全答案";

        /// <summary>
        /// windows正在录像，登出后将会停止录像,确认要登出吗?
        /// </summary>
        public string KEY_LOGOUT_LOCAL_RECORDING = ".号窗口正在录像，登出后将停止录像！\n\n 确认要登出吗";

        /// <summary>
        /// 当前窗口数不够,是否重新设置窗口数播放录像?
        /// </summary>
        public string KEY_SET_MAX_WINDOWS = "当前窗口数不够,是否重新设置窗口数目播放录像?";

        /// <summary>
        /// 无空闲的窗口,是否覆盖窗口1的视频?
        /// </summary>
        public string KEY_COVER_WINDOW1 = "无空闲的窗口,是否覆盖窗口1的视频?";

        /// <summary>
        /// 重新下载失败
        /// </summary>
        public string KEY_DOWNLOAD_AGAIN_FAIL = "重新下载失败";

        /// <summary>
        ///  确认删除选择的所有记录吗？
        /// </summary>
        public string KEY_CONFIRM_DELETE_SELECT_ROWS = "确认删除选择的所有记录吗?";

        /// <summary>
        /// 在此时间未授权此业务
        /// </summary>
        public string KEY_UNRIGHT_HINT = "您在此时间未授权此业务，如有疑问，请找相关人员！";

        /// <summary>
        /// 保存失败
        /// </summary>
        public string KEY_SAVE_ERROR = "保存失败！";

        /// <summary>
        /// 所有
        /// </summary>
        public string KEY_DOWNLOAD_ALL = "所有";

        /// <summary>
        /// 正在下载
        /// </summary>
        public string KEY_STATE_DOWNLOADING = "正在下载";

        /// <summary>
        /// 下载完成
        /// </summary>
        public string KEY_STATE_DOWNLOAD_CONPLETE = "下载完成";

        /// <summary>
        /// 等待下载
        /// </summary>
        public string KEY_STATE_WAIDOWNLOAD = "等待下载";

        /// <summary>
        /// 下载失败
        /// </summary>
        public string KEY_STATE_DOWNLOAD_STATE_FAIL = "下载失败";

        /// <summary>
        /// 中断下载
        /// </summary>
        public string KEY_STATE_STOP_DOWNLOADING = "中断下载";

        /// <summary>
        /// 定时下载
        /// </summary>
        public string KEY_TIME_TASK = "定时下载";

        /// <summary>
        /// 即时下载
        /// </summary>
        public string KEY_ONCE_TASK = "即时下载";

        /// <summary>
        ///  录像下载的执行时间不能小于当前系统时间
        /// </summary>
        public string KEY_RECORD_DOWNLOAD_RUNTIME_HINT = "录像下载的执行时间不能小于当前系统时间!";

        /// <summary>
        /// 确认删除所有下载记录吗
        /// </summary>
        public string KEY_DELETE_RECORD_ALL = "确认删除所有下载记录吗？";

        /// <summary>
        /// 确认停止下载选中的记录吗
        /// </summary>
        public string KEY_CANNCEL_SELECT_DOWNLOAD = "确认停止下载选中的记录吗";

        /// <summary>
        /// 确认停止下载所有下载记录吗
        /// </summary>
        public string KEY_CANNCEL_RECORD_ALL = "确认停止下载所有下载记录吗？";

        /// <summary>
        /// 确认开始下载选中的录像
        /// </summary>
        public string KEY_START_SELECT_DOWNLOAD_RECORD = "确认开始下载选中的录像？";

        /// <summary>
        /// 开始下载所有录像
        /// </summary>
        public string KEY_START_ALL_DOWNLOAD_RECORD = "确认开始下载所有录像吗？";

        /// <summary>
        /// 周日
        /// </summary>
        public string KEY_WEEK_SUNDAY = "周日";

        /// <summary>
        /// 周一
        /// </summary>
        public string KEY_WEEK_MONDAY = "周一";

        /// <summary>
        /// 周二
        /// </summary>
        public string KEY_WEEK_TUESDAY = "周二";

        /// <summary>
        /// 周三
        /// </summary>
        public string KEY_WEEK_WEDNESDAY = "周三";

        /// <summary>
        /// 周四
        /// </summary>
        public string KEY_WEEK_THURSDAY = "周四";

        /// <summary>
        /// 周五
        /// </summary>
        public string KEY_WEEK_FRIDAY = "周五";

        /// <summary>
        /// 周六
        /// </summary>
        public string KEY_WEEK_SATURDAY = "周六";

        /// <summary>
        /// 全天候
        /// </summary>
        public string KEY_ALL_DAY = "全天候";

        /// <summary>
        /// 每周
        /// </summary>
        public string KEY_ACCESS_RECORD_WEEK = "每周";

        /// <summary>
        /// 可访问录像的时间段为

        /// </summary>
        public string KEY_RECORD_DATETIME_BETWEEN = "可访问录像的时间段为：";

        /// <summary>
        /// 可执行此操作的时间段为
        /// </summary>
        public string KEY_VALID_RUN_DATETIME_BWTWEEN = "可执行此操作的时间段为：";

        /// <summary>
        /// 无权限访问
        /// </summary>
        public string KEY_NOT_RIGHT_ACCESS = "无权限访问";

        /// <summary>
        /// 无打开视频的权限
        /// </summary>
        public string KEY_NOT_REALVIDEO_RIGHT_ACCESS = "无打开视频的权限";

        /// <summary>
        /// 已加入下载列表
        /// </summary>
        public string KEY_HAS_JOINED_THE_DOWNLOAD_LIST = "已加入下载列表";

        /// <summary>
        /// 下载列表已经存在此记录
        /// </summary>
        public string KEY_DOWNLOAD_LIST_EXIST = "下载列表已经存在此记录";

        /// <summary>
        /// 开始下载
        /// </summary>
        public string KEY_START_DOWNLOAD = "开始下载";

        /// <summary>
        /// 开始所有
        /// </summary>
        public string KEY_START_ALL_DOWNLOAD = "开始所有";

        /// <summary>
        /// 停止选中
        /// </summary>
        public string KEY_STOP_SELECT_DOWNLOAD = "停止选中";

        /// <summary>
        /// 停止所有
        /// </summary>
        public string KEY_STOP_ALL_DOWNLOAD = "停止所有";

        /// <summary>
        /// 删除选中
        /// </summary>
        public string KEY_DELETE_SELECT_DOWNLOAD = "删除选中";

        /// <summary>
        /// 删除所有
        /// </summary>
        public string KEY_DELETE_ALL_DOWNLOAD = "删除所有";

        /// <summary>
        /// 设置文件下载路径
        /// </summary>
        public string KEY_SET_DOWNLOAD_PATH = "设置文件下载路径";

        /// <summary>
        /// 状态
        /// </summary>
        public string KEY_DOWNLOADSTATE = "状态";

        /// <summary>
        /// 任务类型
        /// </summary>
        public string KEY_DOWNLOADTYPE = "任务类型";

        /// <summary>
        /// 运行时间
        /// </summary>
        public string KEY_RUN_TIME = "运行时间";

        /// <summary>
        /// 执行时间
        /// </summary>
        public string KEY_EXECUTE_TIME = "执行时间";

        /// <summary>
        /// 设置文件下载路径
        /// </summary>
        public string KEY_SET_DOWNLOAD_PATH_TITLE = "设置文件下载路径";

        /// <summary>
        /// 选择路径
        /// </summary>
        public string KEY_SELECT_PATH = "选择路径";

        /// <summary>
        /// 浏览
        /// </summary>
        public string KEY_VIEW_FILE = "浏览";

        /// <summary>
        /// 批量下载
        /// </summary>
        public string KEY_BATCH_DOWNLOAD = "批量下载";

        /// <summary>
        ///录像开始时间
        /// </summary>
        public string KEY_RECORD_START_TIME = "录像开始时间";

        /// <summary>
        ///录像结束时间
        /// </summary>
        public string KEY_RECORD_END_TIME = "录像结束时间";

        /// <summary>
        /// 定时下载执行的开始时间
        /// </summary>
        public string KEY_EXECUTE_SHOW_MSG = "（此时间为定时下载录像执行的开始时间）";

        /// <summary>
        /// 备选设备
        /// </summary>
        public string KEY_CAN_USE_DEVICE = "可用设备";

        /// <summary>
        /// 已选设备
        /// </summary>
        public string KEY_SELECTED_DEVICE = "已选设备";

        /// <summary>
        /// 在
        /// </summary>
        public string KEY_IN = "在";

        /// <summary>
        /// 在未授权的情况下下载录像
        /// </summary>
        public string KEY_RECORD_NO_RIGHT = "录像未经授权！";

        /// <summary>
        /// 以下下载任务未经授权
        /// </summary>
        public string KEY_NO_RIGHT_LIST = "以下下载任务未经授权：";

        /// <summary>
        /// 查看下载文件
        /// </summary>
        public string KEY_SHOW_DOWNLOAD_FILE = "查看下载文件";

        /// <summary>
        /// 录像策略列表
        /// </summary>
        public string KEY_VIDEO_STATEGY_LIST_TITLE = "录像策略列表";

        /// <summary>
        /// 所下载的录像播放不在录像授权时间段范围内
        /// </summary>
        public string KEY_VIDEO_STATEGY_LIST_ERRO = "提示：选择录像时间段超出授权范围";

        /// <summary>
        /// 执行时间策略列表
        /// </summary>
        public string KEY_RUNTIME_STATEGY_LIST_TITLE = "执行时间策略列表";

        /// <summary>
        /// 定时下载执行的时间不在执行时间策略列表的范围内
        /// </summary>
        public string KEY_RUNTIME_STATEGY_LIST_ERRO = "提示：选择执行时间段超出授权范围";

        /// <summary>
        /// 策略名称
        /// </summary>
        public string KEY_VIDEO_STATEGY_NAME = "策略名称";

        /// <summary>
        /// 时间模板
        /// </summary>
        public string KEY_TEMPLATETIME_NAME = "时间模板";

        /// <summary>
        /// 开始日期
        /// </summary>
        public string KEY_START_DATE = "开始日期";

        /// <summary>
        /// 结束日期
        /// </summary>
        public string KEY_END_DATE = "结束日期";

        /// <summary>
        /// 授权的时间模板
        /// </summary>
        public string KEY_TEMPLATE_TITLE = "授权的时间模板";

        /// <summary>
        /// 修改视频参数失败
        /// </summary>
        public string KEY_UPDATE_VIDEO_PARAM_FAILL = "修改视频参数失败";

        /// <summary>
        /// 获取视频参数失败
        /// </summary>
        public string KEY_GET_VIDEO_PARAM_FAILL = "获取视频参数失败";

        /// <summary>
        /// 设置视频参数失败
        /// </summary>
        public string KEY_SET_VIDEO_PARAM_FAILL = "设置视频参数失败";

        /// <summary>
        /// 设备参数设置
        /// </summary>
        public string KEY_REMOTING_VIDEO_CONFIG = "设备参数设置";

        /// <summary>
        /// 通道参数设置
        /// </summary>
        public string KEY_CHANNEL_PARAM = "通道参数";

        /// <summary>
        /// 显示设置
        /// </summary>
        public string KEY_DISPLAY_CONFIG = "显示设置";

        /// <summary>
        /// 视频设置
        /// </summary>
        public string KEY_VIDEO_CONFIG = "视频设备";

        /// <summary>
        /// 视频帧率
        /// </summary>
        public string KEY_VIDEO_FRAME_RATE = "视频帧率";

        /// <summary>
        /// 码率
        /// </summary>
        public string KEY_VIDEO_CODE_RATE = "码率";

        /// <summary>
        /// 质量
        /// </summary>
        public string KEY_VIDEO_QUALITY = "质量";

        /// <summary>
        /// 最高
        /// </summary>
        public string KEY_HIGHEST = "最高";

        /// <summary>
        /// 较高
        /// </summary>
        public string KEY_HIGHTER = "较高";

        /// <summary>
        /// 中等
        /// </summary>
        public string KEY_MEDIUM = "中等";

        /// <summary>
        /// 低
        /// </summary>
        public string KEY_LOW = "低";

        /// <summary>
        /// 较低
        /// </summary>
        public string KEY_LOWER = "较低";

        /// <summary>
        /// 最低
        /// </summary>
        public string KEY_LOWEST = "最低";

        /// <summary>
        /// 放大
        /// </summary>
        public string KEY_FOCAL_ENLARGE = "放大";

        /// <summary>
        /// 缩小
        /// </summary>
        public string KEY_FOCAL_LESSEN = "缩小";

        /// <summary>
        /// 设置下载路径成功
        /// </summary>
        public string KEY_SET_DOWNLOAD_SUCCESS = "设置下载路径成功";

        /// <summary>
        /// 设置视频参数成功
        /// </summary>
        public string KEY_SET_VIDEO_PARAM_SUCCESS = "设置视频参数成功";

        /// <summary>
        /// 用户名不正确
        /// </summary>
        public string KEY_USERNAME_ERRO = "用户名不正确";

        /// <summary>
        /// 系统用户
        /// </summary>
        public string KEY_SYSTEM_USER = "系统管理员";

        /// <summary>
        /// 操作员
        /// </summary>
        public string KEY_MANAGER = "操作员";

        /// <summary>
        /// 来宾
        /// </summary>
        public string KEY_VIEW_USER = "参观者";

        /// <summary>
        /// 系统
        /// </summary>
        public string KEY_SYSTEM = "系统";

        /// <summary>
        /// 摄像机操作
        /// </summary>
        public string KEY_CAMERA_OPERATE = "摄像机操作";

        /// <summary>
        /// 开始本地录像
        /// </summary>
        public string KEY_STSRT_LOCAL_RECORD = "开始本地录像";

        /// <summary>
        /// 打开声音
        /// </summary>
        public string KEY_OPEN_SOUND = "打开声音";

        /// <summary>
        /// 关闭声音
        /// </summary>
        public string KEY_CLOSE_SOUND = "关闭声音";

        /// <summary>
        /// 报警记录
        /// </summary>
        public string KEY_ALARM_LIST = "报警记录";

        /// <summary>
        /// 本地资源管理
        /// </summary>
        public string KEY_RESOURCES = "本地资源管理";

        /// <summary>
        /// 用户设置
        /// </summary>
        public string KEY_USER_MANAGER = "用户设置";

        /// <summary>
        /// 系统日志
        /// </summary>
        public string KEY_SYS_LOG = "系统日志";

        /// <summary>
        /// 皮肤设置
        /// </summary>
        public string KEY_SET_SKIN = "皮肤设置";

        /// <summary>
        /// 画面
        /// </summary>
        public string KEY_PIC_COUNT = "画面";

        /// <summary>
        /// 1画面
        /// </summary>
        public string KEY_PIC_COUNT1 = "1画面";

        /// <summary>
        /// 4画面
        /// </summary>
        public string KEY_PIC_COUNT4 = "4画面";

        /// <summary>
        /// 6画面
        /// </summary>
        public string KEY_PIC_COUNT6 = "6画面";

        /// <summary>
        /// 7画面
        /// </summary>
        public string KEY_PIC_COUNT7 = "7画面";

        /// <summary>
        /// 8画面
        /// </summary>
        public string KEY_PIC_COUNT8 = "8画面";

        /// <summary>
        /// 9画面
        /// </summary>
        public string KEY_PIC_COUNT9 = "9画面";

        /// <summary>
        /// 10画面
        /// </summary>
        public string KEY_PIC_COUNT10 = "10画面";

        /// <summary>
        /// 13画面
        /// </summary>
        public string KEY_PIC_COUNT13 = "13画面";

        /// <summary>
        /// 16画面
        /// </summary>
        public string KEY_PIC_COUNT16 = "16画面";

        /// <summary>
        /// 25画面
        /// </summary>
        public string KEY_PIC_COUNT25 = "25画面";

        /// <summary>
        /// 36画面
        /// </summary>
        public string KEY_PIC_COUNT36 = "36画面";

        /// <summary>
        /// 49画面
        /// </summary>
        public string KEY_PIC_COUNT49 = "49画面";

        /// <summary>
        /// 64画面
        /// </summary>
        public string KEY_PIC_COUNT64 = "64画面";

        /// <summary>
        /// 关闭
        /// </summary>
        public string KEY_RECORD_VIDEOCLOSE = "关闭";

        /// <summary>
        /// 报警
        /// </summary>
        public string KEY_ALARM_TYPE = "报警";

        /// <summary>
        /// 打开
        /// </summary>
        public string KEY_OPEN = "打开";

        /// <summary>
        /// 视频
        /// </summary>
        public string KEY_VIDEO = "视频";

        /// <summary>
        /// 截图
        /// </summary>
        public string KEY_PICTURE = "图片";

        /// <summary>
        /// 用户类型
        /// </summary>
        public string KEY_USER_TYPE = "用户类型";

        /// <summary>
        /// 添加用户
        /// </summary>
        public string KEY_ADD_USER = "添加用户";

        /// <summary>
        /// 编辑用户
        /// </summary>
        public string KEY_EDIT_USER = "编辑用户";

        /// <summary>
        /// 用户已存在
        /// </summary>
        public string KEY_USER_ALREADY_EXIST = "用户已存在";

        /// <summary>
        /// 系统启动运行程序
        /// </summary>
        public string KEY_SYSTEM_START_RUN_PROGRAM = "系统启动运行程序";

        /// <summary>
        /// 程序启动连接所有设备
        /// </summary>
        public string KEY_PROGRAM_START_CONN_DEVICE = "程序启动连接所有设备";

        /// <summary>
        /// 报警录像存放目录
        /// </summary>
        public string KEY_RECORD_ALARM_SAVE_PATH = "报警录像存放目录";

        /// <summary>
        /// 录像记录保留天数
        /// </summary>
        public string KEY_RECORD_SAVE_DAYS = "录像记录保留天数";

        /// <summary>
        /// 报警记录保留天数
        /// </summary>
        public string KEY_RECORD_ALARM_SAVE_DAYS = "报警记录保留天数";

        /// <summary>
        /// 文件长度
        /// </summary>
        public string KEY_RECORD_LENGTH = "文件长度";

        /// <summary>
        /// 请选择目录
        /// </summary>
        public string KEY_SELECT_FILE_PATH = "请选择目录";

        /// <summary>
        /// 声音路径
        /// </summary>
        public string KEY_ALARM_SOUND_FILE_PATH = "声音路径";

        /// <summary>
        /// 事件
        /// </summary>
        public string KEY_LOG_ENEVT = "事件";

        /// <summary>
        /// 添加组
        /// </summary>
        public string KEY_ADD_GROUP = "添加组";

        /// <summary>
        /// 修改组
        /// </summary>
        public string KEY_EDIT_GROUP = "修改组";

        /// <summary>
        /// 删除组
        /// </summary>
        public string KEY_DEL_GROUP = "删除组";

        /// <summary>
        /// 设置摄像机|组
        /// </summary>
        public string KEY_SET_CAMERA_OR_GROUP = "设置摄像机|组";

        /// <summary>
        /// 确定删除这个组
        /// </summary>
        public string KEY_CONFIRM_DELETE_GROUP = "确定删除这个组?";

        /// <summary>
        /// 确定这个删除摄像机
        /// </summary>
        public string KEY_CONFIRM_DELETE_SELECT_CAMERA = "确认要删除选中的摄像机?";

        /// <summary>
        /// 连接信息
        /// </summary>
        public string KEY_CONNECT_INFO = "连接信息";

        /// <summary>
        /// SD卡录像
        /// </summary>
        public string KEY_SDCAR_RECORD = "SD卡录像";

        /// <summary>
        /// 本地录像
        /// </summary>
        public string KEY_LOCAL_RECORD = "本地录像";

        /// <summary>
        /// 报警设置
        /// </summary>
        public string KEY_ALARM_CONFIG = "报警设置";

        /// <summary>
        /// 系统关闭时记住打开视频操作
        /// </summary>
        public string KEY_SAVE_LAST_OPERATE = "系统关闭时记住打开视频操作";

        /// <summary>
        /// 网络摄像机
        /// </summary>
        public string KEY_NET_CAMERA = "网络摄像机";

        /// <summary>
        /// DID不能为空
        /// </summary>
        public string KEY_DID_IS_NOT_NULL = "DID不能为空";

        /// <summary>
        /// 设备ID已经存在
        /// </summary>
        public string KEY_DID_EXIST = "DID已经存在";

        /// <summary>
        /// 设备ID格式不正确
        /// </summary>
        public string KEY_DID_FORMATE_ERRO = "DID格式不正确";

        /// <summary>
        /// 总容量
        /// </summary>
        public string KEY_SD_CAR_TOTAL = "sd卡总容量(M)";

        /// <summary>
        /// 剩余容量
        /// </summary>
        public string KEY_SD_LEFT_OVER = " sd卡剩余容量(M)";

        /// <summary>
        /// sd卡状态
        /// </summary>
        public string KEY_SD_STATE = "sd卡状态";

        /// <summary>
        /// 格式化
        /// </summary>
        public string KEY_SD_FORMATE = "格式化";

        /// <summary>
        /// 请用鼠标左键选择时间
        /// </summary>
        public string KEY_MOUSE_LEFT_SELECT_TIME = "请用鼠标左键选择时间";

        /// <summary>
        /// 启动报警
        /// </summary>
        public string KEY_START_ALARM = "启动报警";

        /// <summary>
        /// This is the label for the motion detection sensitivity setting.
        /// </summary>
        public string KEY_MOBILE_DETECTION = "移动侦测灵敏度";

        /// <summary>
        /// 上传图片时间间隔
        /// </summary>
        public string KEY_AION_TIME_INTERVAL = "上传图片时间间隔(秒)";

        /// <summary>
        /// 报警后邮件通知
        /// </summary>
        public string KEY_ALARM_TO_EMAIL = "报警后邮件通知";

        /// <summary>
        /// 正在扫描
        /// </summary>
        public string KEY_SCANING = "正在扫描...";

        /// <summary>
        /// 设置摄像机参数
        /// </summary>
        public string KEY_SET_PARAM_SUCCESS = "设置摄像机参数";

        /// <summary>
        /// 文件名称
        /// </summary>
        public string KEY_FILE_NAME = "文件名称";

        /// <summary>
        /// 类型
        /// </summary>
        public string KEY_TYPE = "类型";

        /// <summary>
        /// 本地存储
        /// </summary>
        public string KEY_LOCAL_STORE = "本地存储";

        /// <summary>
        /// 自动运行
        /// </summary>
        public string KEY_AUTO_RUN = "自动运行";

        /// <summary>
        /// 其他
        /// </summary>
        public string KEY_OTHER = "其他";

        #region 设备时间
        /// <summary>
        /// In these zone keys, the number is the zone's offset from GMT in seconds. A single
        /// underscore marks zones west of GMT, and a double underscore marks zones east of it. For
        /// example, KEY_AREA_TIME_39600 is 11 × 3600 for GMT -11:00, and KEY_AREA_TIME__28800 is 8
        /// × 3600 for GMT +08:00.
        /// </summary>
        public string KEY_AREA_TIME_39600 = "(GMT -11:00) 中途岛, 萨摩亚群岛";

        public string KEY_AREA_TIME_36000 = "(GMT -10:00) 夏威夷";

        public string KEY_AREA_TIME_32400 = "(GMT -09:00) 阿拉斯加";

        public string KEY_AREA_TIME_28800 = "(GMT -08:00) 太平洋时间(美国和加拿大)";

        public string KEY_AREA_TIME_25200 = "(GMT -07:00) 山地时间(美国和加拿大)";

        public string KEY_AREA_TIME_21600 = "(GMT -06:00) 中部时间(美国和加拿大), 墨西哥城";

        public string KEY_AREA_TIME_18000 = "东部时间(美国和加拿大), 利马, 波哥大";

        public string KEY_AREA_TIME_14400 = "大西洋时间(加拿大), 圣地亚哥, 拉巴斯";

        /// <summary>
        /// Half-hour offsets follow the same rule, so 3.5 × 3600 = 12600 for GMT -03:30.
        /// </summary>
        public string KEY_AREA_TIME_12600 = "(GMT -03:30) 纽芬兰";

        public string KEY_AREA_TIME_10800 = "(GMT -03:00) 巴西利亚, 布宜诺斯艾丽斯, 乔治敦";

        public string KEY_AREA_TIME_7200 = "(GMT -02:00) 中大西洋";

        public string KEY_AREA_TIME_3600 = "(GMT -01:00) 佛得角群岛";

        /// <summary>
        /// Zero offset has only the single-underscore form.
        /// </summary>
        public string KEY_AREA_TIME_0 = "(GMT) 格林威治平时; 伦敦, 里斯本, 卡萨布兰卡";

        public string KEY_AREA_TIME__3600 = "(GMT +01:00) 布鲁赛尔, 巴黎, 柏林, 罗马, 马德里, 斯多哥尔摩, 贝尔格莱德, 布拉格";

        public string KEY_AREA_TIME__7200 = "(GMT +02:00) 雅典, 耶路撒冷, 开罗, 赫尔辛基";

        public string KEY_AREA_TIME__10800 = "(GMT +03:00) 内罗毕, 利雅得, 莫斯科";

        public string KEY_AREA_TIME__12800 = "(GMT +03:30) 德黑兰";

        public string KEY_AREA_TIME__14400 = "(GMT +04:00) 巴库, 第比利斯, 阿布扎比, 马斯科特";

        public string KEY_AREA_TIME__16200 = "(GMT +04:30) 科布尔";

        public string KEY_AREA_TIME__18000 = "(GMT +05:00) 伊斯兰堡, 卡拉奇, 塔森干";

        /// <summary>
        /// 5.5 × 3600 = 19800 for GMT +05:30.
        /// </summary>
        public string KEY_AREA_TIME__19800 = "(GMT +05:30) 加尔各答, 孟买, 马德拉斯, 新德里";

        public string KEY_AREA_TIME__21600 = "(GMT +06:00) 阿拉木图, 新西伯利亚, 阿斯塔南, 达尔";

        public string KEY_AREA_TIME__25200 = "(GMT +07:00) 曼谷, 河内, 雅加达";

        /// <summary>
        /// 8 × 3600 = 28800 for GMT +08:00.
        /// </summary>
        public string KEY_AREA_TIME__28800 = "(GMT +08:00) 北京, 新加坡, 台北";

        public string KEY_AREA_TIME__23400 = "(GMT +09:00) 首尔, 雅库茨克, 东京";

        public string KEY_AREA_TIME__34200 = "(GMT +09:30) 达尔文";

        public string KEY_AREA_TIME__36000 = "(GMT +10:00) 关岛, , 墨尔本, 悉尼, 莫尔兹比港, 符拉迪沃斯托克";

        public string KEY_AREA_TIME__39600 = "(GMT +11:00) 马加丹, 所罗门群岛, 新喀里多尼亚";

        public string KEY_AREA_TIME__43200 = "(GMT +12:00) 奥克兰, 惠灵顿, 斐济";

        #endregion

        /// <summary>
        /// 获取
        /// </summary>
        public string KEY_GET = "获取";

        /// <summary>
        /// 设置
        /// </summary>
        public string KEY_SET = "设置";

        /// <summary>
        /// 设备时钟时间
        /// </summary>
        public string KEY_AREA_TIME = "设备时钟时间";

        /// <summary>
        /// 设备时区设定
        /// </summary>
        public string KEY_AREA = "设备时区设定";

        /// <summary>
        /// 使用NTP服务器自动校时
        /// </summary>
        public string KEY_NTP_SERVER = "使用NTP服务器自动校时";

        /// <summary>
        /// 当前设置的时钟服务器
        /// </summary>
        public string KEY_NTP_SERVER_IP = "使用NTPNTP服务器";

        /// <summary>
        /// 使用PC时间校准设备时间
        /// </summary>
        public string KEY_PC_TIME = "使用PC时间校准设备时间";

        /// <summary>
        /// 设备时间自动校时
        /// </summary>
        public string KEY_ISE_PC_TIME = "使用PC时间校准设备时间";

        /// <summary>
        /// DDNS设置
        /// </summary>
        public string KEYDDNS_IP = "DDNS服务器";

        /// <summary>
        /// DDNS密码
        /// </summary>
        public string KEYDDNS_PASSORD = "DDNS密码";

        /// <summary>
        /// DDNS用户名
        /// </summary>
        public string KEYDDNS_USERNAME = "DDNS用户名";

        /// <summary>
        /// DDNS域名
        /// </summary>
        public string KEYDDNS_DOIM = "DDNS域名";

        /// <summary>
        /// DDNS或代理服务器
        /// </summary>
        public string KEY_DDNS_DDNS_AGENT = "DDNS或代理服务器";

        /// <summary>
        /// DDNS或代理服务器端口
        /// </summary>
        public string KEY_HTTP_PORT = "DDNS或代理服务器端口";

        /// <summary>
        /// DDNS模式
        /// </summary>
        public string KEY_DDNS_MODEL = "DDNS模式";

        /// <summary>
        /// DDNS状态
        /// </summary>
        public string KEY_DDNS_STATE = "DDNS状态";

        /// <summary>
        /// 设备系统固件版本
        /// </summary>
        public string KEY_DEVICEINFO_VERSION = "设备系统固件版本";

        /// <summary>
        /// 设备序号
        /// </summary>
        public string KEY_DEVICE_NUM = "设备序号";

        /// <summary>
        /// 已设置
        /// </summary>
        public string KEY_IS_SET = "已设置";

        /// <summary>
        /// 报警状态
        /// </summary>
        public string KEY_ALARM_STATUS = "报警状态";

        /// <summary>
        /// DDNS状态
        /// </summary>
        public string KEY_DDNS_STATUS = "DDNS状态";

        /// <summary>
        /// UPNP状态
        /// </summary>
        public string KEY_UPNP_STATUS = "UPNP状态";

        /// <summary>
        /// MAC
        /// </summary>
        public string KEY_MAC = "MAC";

        /// <summary>
        /// WIFI MAC
        /// </summary>
        public string KEY_WIFI_MAC = "WIFI MAC";

        /// <summary>
        /// 接收者
        /// </summary>
        public string KEY_RECEIVER = "接收者";

        /// <summary>
        /// 发送者
        /// </summary>
        public string KEY_SENDER = "发送者";

        /// <summary>
        /// SMTP服务器
        /// </summary>
        public string KEY_SMTPSERVERIP = "SMTP服务器";

        /// <summary>
        /// SMTP服务器端口
        /// </summary>
        public string KEY_SMTPSERVERPORT = "SMTP端口";

        /// <summary>
        /// 需要校验
        /// </summary>
        public string KEY_VALIDATE = "需要校验";

        /// <summary>
        /// SMTP用户名
        /// </summary>
        public string KEY_SMTPUID = "SMTP用户名";

        /// <summary>
        /// SMTP密码
        /// </summary>
        public string KEY_SMTPPWD = "SMTP密码";

        /// <summary>
        /// FTP服务器
        /// </summary>
        public string KEY_FTPIP = "FTP服务器";

        /// <summary>
        /// FTP服务端口
        /// </summary>
        public string KEY_FTPPORT = "FTP服务器端口";

        /// <summary>
        /// 未设置
        /// </summary>
        public string KEY_NOT_SET = "未设置";

        /// <summary>
        /// UPNP成功
        /// </summary>
        public string KEY_UPNP_SUCESS = "UPNP成功";

        /// <summary>
        /// UPNP失败
        /// </summary>
        public string KEY_UPNP_ERRO = "UPNP失败";

        /// <summary>
        /// DDNS服务器
        /// </summary>
        public string KEY_DDNS_SERVER = "DDNS服务器";

        /// <summary>
        /// 子网掩码
        /// </summary>
        public string KEY_SUBNET_MASK = "子网源码";

        /// <summary>
        /// 网关
        /// </summary>
        public string KEY_GATE_WAY = "网关设置";

        /// <summary>
        /// 禁止预置位
        /// </summary>
        public string KEY_DISPOSE_PRESET = "禁止预置位";

        /// <summary>
        /// 启动时对准预置位
        /// </summary>
        public string KEY_AIM_TIME = "启动时对准预置位";

        /// <summary>
        /// PTZ云台速度
        /// </summary>
        public string KEY_PTZ_SPEED = "PTZ云台速度";

        /// <summary>
        /// 巡航圈数
        /// </summary>
        public string KEY_CRUISE_LAPS = "巡航圈数";

        /// <summary>
        /// 无线网络列表
        /// </summary>
        public string KEY_WIFI_FTPIP = "无线网络列表";

        /// <summary>
        /// 使用无线网络
        /// </summary>
        public string KEY_USE_WIFI = "使用无线网络";

        /// <summary>
        /// 网络类型
        /// </summary>
        public string KEY_NET_TYPE = "网络类型";

        /// <summary>
        /// 验证模式
        /// </summary>
        public string KEY_MODELTYPE = "验证模式";

        /// <summary>
        /// 共享密钥
        /// </summary>
        public string KEY_WIFI_KEY = "共享密钥";

        /// <summary>
        /// 安全模式
        /// </summary>
        public string KEY_WIFI_SAFE_MODE = "安全模式";

        /// <summary>
        /// 密钥格式
        /// </summary>
        public string KEY_KEY_FORMATE = "密钥格式";

        /// <summary>
        /// 选择密码
        /// </summary>
        public string KEY_SELECT_KEY = "选择密钥";

        /// <summary>
        /// 密钥1
        /// </summary>
        public string KEY_WIFI_KEY1 = "密钥1";

        /// <summary>
        /// 密钥2
        /// </summary>
        public string KEY_WIFI_KEY2 = "密钥2";

        /// <summary>
        /// 密钥3
        /// </summary>
        public string KEY_WIFI_KEY3 = "密钥3";

        /// <summary>
        /// 密钥4
        /// </summary>
        public string KEY_WIFI_KEY4 = "密钥4";

        /// <summary>
        /// 分钟
        /// </summary>
        public string KEY_MINUTE = "分钟";

        /// <summary>
        /// 报警图片路径
        /// </summary>
        public string KEY_ALARM_IMAGE_Path = "报警图片路径";

        /// <summary>
        /// 自动获取IP
        /// </summary>
        public string KEY_GET_BY_DHCP = "从 DHCP 服务器获取 IP 地址";

        /// <summary>
        /// 设备信息
        /// </summary>
        public string KEY_DEVICE_INFO = "设备信息";

        /// <summary>
        /// 时间设置
        /// </summary>
        public string KEY_TIME_SET = "时间设置";

        /// <summary>
        /// 基本网络
        /// </summary>
        public string KEY_NET_WORK = "基本网络";

        /// <summary>
        /// PTZ设置
        /// </summary>
        public string KEY_PTZ_SET = "云台设置";

        /// <summary>
        /// SD卡已插入
        /// </summary>
        public string KEY_SD_CAR_IN = "SD卡已插入";

        /// <summary>
        /// 无SD卡
        /// </summary>
        public string KEY_NOT_SD_CAR = "无SD卡";

        /// <summary>
        /// 已加入下载列表
        /// </summary>
        public string KEY_IS_ADD_DOWNLOAD_LIST = "已加入下载列表";

        /// <summary>
        /// 搜索
        /// </summary>
        public string KEY_SEARCH_CAMERA = "搜索";

        /// <summary>
        /// 打开搜索界面
        /// </summary>
        public string KEY_OPEN_SEARCH_CAMERA = "打开搜索界面";

        /// <summary>
        /// 公司
        /// </summary>
        public string KEY_COMPANY = "示例监控平台";

        /// <summary>
        /// 无文件
        /// </summary>
        public string KEY_NOT_FILE = "暂无文件";

        /// <summary>
        /// 上一页
        /// </summary>
        public string KEY_PREV = "上一页";

        /// <summary>
        /// 下一页
        /// </summary>
        public string KEY_NEXT = "下一页";

        /// <summary>
        /// 已添加
        /// </summary>
        public string KEY_IS_ADD = "已添加";

        /// <summary>
        /// 未添加
        /// </summary>
        public string KEY_NOT_ADD = "未添加";

        /// <summary>
        /// 请选择未增加的设备
        /// </summary>
        public string KEY_PLEASE_SELECT_ROW = "请选择未增加的设备";

        /// <summary>
        /// 关闭搜索界面
        /// </summary>
        public string KEY_CLOSE_SEARCH_CAMERA = "关闭搜索界面";

        /// <summary>
        /// 区分大小写
        /// </summary>
        public string KEY_DID_FORMATE = "区分大小写";

        /// <summary>
        /// 检查版本
        /// </summary>
        public string KEY_CHECK_VERSION = "检查版本";

        /// <summary>
        /// 关于我们
        /// </summary>
        public string KEY_ABOUT_US = "关于我们";

        /// <summary>
        /// 正在录像
        /// </summary>
        public string KEY_SD_CAR_RECORDING = "正在录像...";

        /// <summary>
        /// http端口
        /// </summary>
        public string KEY_CONFIG_HTTP_PORT = "http端口";

        /// <summary>
        /// 上传图片时间间隔
        /// </summary>
        public string KEY_UPDAULOAD_VIDEO_TIME = "上传间隔时间";

        /// <summary>
        /// 设置参数失败
        /// </summary>
        public string KEY_SET_PARAM_ERRO = "设置参数失败";

        /// <summary>
        /// 正在升级版本...
        /// </summary>
        public string KEY_SYSTEM_UPGRADING = "正在升级版本...\n是否退出升级?";

        /// <summary>
        /// 无新版本
        /// </summary>
        public string KEY_NO_UPGRADE_VERSION = "无新版本";

        /// <summary>
        /// 设置语言需要重启,是否现在重启?
        /// </summary>
        public string KEY_SET_LANGUAGE_RESTART = "设置语言需要重启,是否现在重启?";

        /// <summary>
        /// 开放系统
        /// </summary>
        public string KEY_OPEN_SYS = "开放系统";

        /// <summary>
        /// 共享钥匙
        /// </summary>
        public string KEY_SHARE_KEY = "共享钥匙";

        /// <summary>
        /// 进制数字
        /// </summary>
        public string KEY_HEX_NUM = "进制数字";

        /// <summary>
        /// 字符
        /// </summary>
        public string KEY_CHAR = "字符";
    }
}
