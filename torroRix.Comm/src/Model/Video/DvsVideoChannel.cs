using System;

namespace torroRix.Comm.Model.Video
{
    /// <summary>
    /// 视频通道
    /// </summary>
    public class DvsVideoChannel
    {
        /// <summary>
        /// 通道Id
        /// </summary>
        /// <value>The channel identifier.</value>
        public string ChannelID { get; set; } = Guid.NewGuid().ToString();

        /// <summary>
        /// 视频主机Id
        /// </summary>
        /// <value>The host identifier.</value>
        public string HostID { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        /// <value>The state.</value>
        public int State { get; set; }

        /// <summary>
        /// 通道号
        /// </summary>
        /// <value>The number.</value>
        public int Number { get; set; }

        /// <summary>
        /// PTZ
        /// </summary>
        /// <value>The PTZ.</value>
        public int PTZ { get; set; }

        /// <summary>
        /// 类型 0 DVS  1 IPC
        /// </summary>
        /// <value>The type.</value>
        public int Type { get; set; }

        /// <summary>
        /// Gets or sets the key number.
        /// </summary>
        /// <value>The number of the key.</value>
        public int KeyNum { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        /// <value>The create date.</value>
        public string CreateDate { get; set; }
        /// <summary>
        /// 最后在线时间
        /// </summary>
        /// <value>The last date.</value>
        public string LastDate { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        /// <value>The modify date.</value>
        public string ModifyDate { get; set; }

        /// <summary>
        /// Defaults to "-1" rather than null, so a channel that was never tied to an NVR channel
        /// still holds a non-null string that code comparing or serializing it can read without a
        /// null check.
        /// </summary>
        public string NvrChannelId { get; set; } = "-1";

        /// <summary>
        /// Starts as an empty string, not null, so a channel with no group can be compared or
        /// serialized without a null check.
        /// </summary>
        public string GroupId { get; set; } = "";
    }
}
