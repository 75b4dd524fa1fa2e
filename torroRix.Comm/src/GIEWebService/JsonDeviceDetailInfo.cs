/*
 * Carries the fields of a device-detail reply: a status flag and message, then one camera's id,
 * name, login, place, online state, vendor, PTZ flag, connection type, channel and stream formats.
 * Every field is a string, including the numeric and flag values, so callers compare or parse
 * text.
 */
namespace torroRix.Comm.GARRABEXWebService
{
    /// <summary>
    /// 隐形门 获取设备详细信息
    /// </summary>
    public class JsonDeviceDetailInfo
    {
        // 标识(0：成功；非0：失败)
        public string flag;
        // 是失败信息
        public string msg;
        // 返回摄像机信息
        public string lensId;
        public string name;
        public string puid;
        public string userName;
        public string password;
        public string place;
        public string isOnline;//0代表在线
        public string 厂家类型;
        public string 设备型号;
        public string 云台标志;
        public string partnerid;//编码器厂家
        public string conntype;//0代表flv
        public string channelno;//摄像机通道id
        public string VideoFormat;//视频格式
        public string AudioFormat;//音频格式

    }
}
