/*
 * Maps one row of the video input channel table: identity, owning host, name, state, channel
 * number, type, three timestamps and an optional NVR channel link. ChannelID gets a fresh GUID
 * string at construction, so every new object has a unique ID until a loaded value is assigned
 * over it. The dates are kept as strings, not DateTime, so their format is whatever the stored
 * values hold.
 */
using System;

namespace torroRix.Comm.Model.Video
{
    /// <summary> 
    /// 视频输入通道，该实体类的字段映射视频输入通道表
    /// </summary>
    public class DvsInputChannel
    {
        #region Model
        /// <summary>
        /// Guid.NewGuid().ToString() gives the 36-character hyphenated form, in groups of
        /// 8-4-4-4-12 hex digits.
        /// </summary>
        private string _channelID = Guid.NewGuid().ToString();
        public string ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }
        /// <summary>
        /// HostID, Name and the three date strings start as null, unlike ChannelID and
        /// NvrChannelId.
        /// </summary>
        private string _hostID;
        /// <summary>
        /// 所属的DVS主机的ID
        /// </summary>
        public string HostID
        {
            get { return _hostID; }
            set { _hostID = value; }
        }
        private string _name;
        /// <summary>
        /// 视频输入通道设备名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _state;
        /// <summary>
        /// 在线状态
        /// </summary>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
        private int _number;
        /// <summary>
        /// 通道编号，摄像头输入编号或摄像头编码对应的NVR中的通道编号
        /// </summary>
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }
        /// <summary>
        /// Type is a bare int, so values outside 0–4 are accepted, and nothing ties NvrChannelId to
        /// the value 2.
        /// </summary>
        private int _type;
        /// <summary>
        /// 视频输入通道设备类型：
        /// “0”-视频输入，对应物理高端机输入通道，一个输入通道对应一个摄像头或一个远端解码输出通道
        /// “1”-摄像头，主要指IP摄像头
        /// “2”-摄像头编码，对应物理NVR的输入通道
        /// “3”-标清编码
        /// “4”-高清编码
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _createdate;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        private string _lastdate;
        /// <summary>
        /// 最后启动时间
        /// </summary>
        public string LastDate
        {
            get { return _lastdate; }
            set { _lastdate = value; }
        }
        private string _modifydate;
        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModifyDate
        {
            get { return _modifydate; }
            set { _modifydate = value; }
        }

        /// <summary>
        /// The default is the string "-1", so a caller testing for "no NVR channel" must compare
        /// text, not a number.
        /// </summary>
        private string _NvrChannelId = "-1";
        /// <summary>
        /// 仅当type=2时填此值:nvr编码通道id
        /// </summary>
        public string NvrChannelId
        {
            get { return _NvrChannelId; }
            set { _NvrChannelId = value; }
        }
        #endregion Model
    }
}
