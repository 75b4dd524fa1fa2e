/*
 * A serializable row that places one camera into one window of a template: it holds the template
 * id, the window index, the camera's channel, device and name, and the video host's id, IP address
 * and port, all through plain properties.
 */
using System;
using torroRix.Data;

namespace torroRix.Data.Model
{
    //监视界面模板设置的详细参数
    [Serializable]
    public class Tbl_VideoTemplateData
    {
        private int _id;       //记录ID
        /// <summary>
        /// Every string field in this class starts as empty text, so a new row reads empty strings
        /// rather than null for each of them.
        /// </summary>
        private string _channelid = "";   //摄像机通道ID
        private string _DeviceId = "";    //摄像机设备ID
        /// <summary>
        /// This shares its name and type with Tbl_VideoTemplate.VideoTemplateId, but nothing here
        /// checks that a matching template exists.
        /// </summary>
        private string _videotemplateid = "";  //监控窗格ID
        private int _videowindowindex;  //窗格索引，起始于0
        private string _CameraName = "";   //摄像机名称 本表中为冗余字段
        private string _VideoHostId = "";    //视频主机ID
        private string _IPAddress = "";      //视频主机IP
        private int _port;         //视频主机端口
        private string _devtype = "";  //区分摄像机类型是主摄像机和云台摄像机，虽然本表有DeviceId可以判断，但是当本地用roomTree搜索出树形节点的时候，和查表得出的树形结构是有差异的，不加是考虑来可以判断

        public Tbl_VideoTemplateData() { }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string ChannelId
        {
            get { return _channelid; }
            set { _channelid = value; }
        }

        public string DeviceId
        {
            get { return _DeviceId; }
            set { _DeviceId = value; }
        }

        public string VideoTemplateId
        {
            get { return _videotemplateid; }
            set { _videotemplateid = value; }
        }

        /// <summary>
        /// Not checked against the template's window count: with a VideoWindowCount of 9 and
        /// zero-based indexes, the usable values are 0 to 8.
        /// </summary>
        public int VideoWindowIndex
        {
            get { return _videowindowindex; }
            set { _videowindowindex = value; }
        }

        public string CameraName
        {
            get { return _CameraName; }
            set { _CameraName = value; }
        }

        public string VideoHostId
        {
            get { return _VideoHostId; }
            set { _VideoHostId = value; }
        }

        public string IPAddress
        {
            get { return _IPAddress; }
            set { _IPAddress = value; }
        }

        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        public string DevType
        {
            get { return _devtype; }
            set { _devtype = value; }
        }
    }
}
