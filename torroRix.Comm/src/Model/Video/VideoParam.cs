/*
 * Request parameters for opening a video channel: the device's unique id, the channel id and
 * number, vendor, bit rate, frame rate and image quality, an operation flag, and the channel's
 * VideoModel. Every text field starts as an empty string, and the numeric settings are carried as
 * strings.
 */
namespace torroRix.Comm.Model.Video
{
    /// <summary>
    /// 视频通道请求参数对象
    /// </summary>
    public class VideoParam
    {
        private string _Puid = "";//唯一Id
        /// <summary>
        /// 唯一Id
        /// </summary>
        public string Puid
        {
            get { return _Puid; }
            set { _Puid = value; }
        }

        private string _ChannelID = "";//视频ID
        /// <summary>
        /// 视频ID
        /// </summary>
        public string ChannelID
        {
            get { return _ChannelID; }
            set { _ChannelID = value; }
        }

        /// <summary>
        /// The channel number is a string like the channel id, so comparisons between them are text
        /// comparisons.
        /// </summary>
        private string _Channel = "";//视频通道号
        /// <summary>
        /// 视频通道号
        /// </summary>
        public string Channel
        {
            get { return _Channel; }
            set { _Channel = value; }
        }

        private string _PartnerID = "";//厂家
        /// <summary>
        /// 厂家
        /// </summary>
        public string PartnerID
        {
            get { return _PartnerID; }
            set { _PartnerID = value; }
        }

        /// <summary>
        /// Bit rate, frame rate and quality are strings that default to empty, and an empty value
        /// fails int.Parse, so check them before converting.
        /// </summary>
        private string _CodeRate = "";//码率
        /// <summary>
        /// 码率
        /// </summary>
        public string CodeRate
        {
            get { return _CodeRate; }
            set { _CodeRate = value; }
        }

        private string _FPS = "";//帧率
        /// <summary>
        /// 帧率
        /// </summary>
        public string FPS
        {
            get { return _FPS; }
            set { _FPS = value; }
        }

        private string _ImageQuality = "";//质量
        /// <summary>
        /// 质量
        /// </summary>
        public string ImageQuality
        {
            get { return _ImageQuality; }
            set { _ImageQuality = value; }
        }

        /// <summary>
        /// The operation flag is free text, and nothing here limits its values.
        /// </summary>
        private string _OptFlag = "";//操作类型（json类型转换）
        /// <summary>
        /// 操作类型（json类型转换）
        /// </summary>
        public string OptFlag
        {
            get { return _OptFlag; }
            set { _OptFlag = value; }
        }

        /// <summary>
        /// The only field with no default, so it stays null until assigned.
        /// </summary>
        private VideoModel _VideoModel;//视频通道对象
        /// <summary>
        /// 视频通道对象
        /// </summary>
        public VideoModel VideoModel
        {
            get { return _VideoModel; }
            set { _VideoModel = value; }
        }

    }
}
