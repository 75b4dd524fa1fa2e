/*
 * Pairs a camera identifier with a device-tree image value that serves as its status.
 */
using torroRix.Comm.Enums;

namespace torroRix.Comm.Model
{
    public class CameraStatus
    {
        /// <summary>
        /// Has no default, so it stays null until assigned.
        /// </summary>
        public string cameraId { get; set; }

        /// <summary>
        /// 在线和离线状态
        /// </summary>
        /// <value>The status.</value>
        public DevTreeImageType status { get; set; }
    }
}
