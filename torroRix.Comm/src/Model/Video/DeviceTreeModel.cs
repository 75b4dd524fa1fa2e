/*
 * Container for a video device tree: the group list and the device channel list, both starting as
 * empty lists, plus an untyped extension object for extra data.
 */
using System.Collections.Generic;

namespace torroRix.Comm.Model.Video
{
    /// <summary>
    /// 视频设备树对象
    /// </summary>
    public class DeviceTreeModel
    {
        private List<GroupModel> _GroupModelList = new List<GroupModel>();//分组信息对象列表
        /// <summary>
        /// 分组信息对象列表
        /// </summary>
        public List<GroupModel> GroupModelList
        {
            get { return _GroupModelList; }
            // Assigning replaces the list instance, so code that holds the old list keeps seeing
            // the old contents.
            set { _GroupModelList = value; }
        }
        private List<DvsModelEx> _DvsModelExList = new List<DvsModelEx>();//视频设备通道信息对象列表
        /// <summary>
        /// 视频设备通道信息对象列表
        /// </summary>
        public List<DvsModelEx> DvsModelExList
        {
            get { return _DvsModelExList; }
            set { _DvsModelExList = value; }
        }
        private object _ObjectEx;//扩展对象
        public object ObjectEx
        {
            get { return _ObjectEx; }
            set { _ObjectEx = value; }
        }
    }
}
