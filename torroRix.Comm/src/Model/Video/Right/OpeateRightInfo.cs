/*
 * Describes one permission on a channel: its kind, an every-day switch and a list of time windows.
 * The two-argument constructor sets the kind and the list together. The parameterless one leaves
 * TimeInfoList null and the kind at RealtimeVideo, so callers must assign a list before iterating
 * it.
 */
using System.Collections.Generic;

namespace torroRix.Comm.Model.Video.Right
{
    /// <summary>
    /// 通道一项权限
    /// </summary>
    public class OpeateRightInfo
    {

        private List<TimeInfo> _TimeInfoList;
        /// <summary>
        /// 时间控制列表
        /// </summary>
        public List<TimeInfo> TimeInfoList
        {
            get { return _TimeInfoList; }
            set { _TimeInfoList = value; }
        }

        private bool _isEveryDay;
        /// <summary>
        /// 每天
        /// </summary>
        public bool IsEveryDay
        {
            get { return _isEveryDay; }
            set { _isEveryDay = value; }
        }

        /// <summary>
        /// Keeps the caller's list reference, so later changes to that list show up here.
        /// IsEveryDay is not set and stays false.
        /// </summary>
        public OpeateRightInfo(Enums.PermissionType permissionType, List<TimeInfo> timeInfoList)
        {
            _curPermissionType = permissionType;
            _TimeInfoList = timeInfoList;
        }

        /// <summary>
        /// 独立使用请调用该初始化
        /// </summary>
        public OpeateRightInfo(){ }

        private Enums.PermissionType _curPermissionType = Enums.PermissionType.RealtimeVideo;
        /// <summary>
        /// 权限类别
        /// </summary>
        public Enums.PermissionType CurPermissionType
        {
            get { return _curPermissionType; }
            set { _curPermissionType = value; }
        }

        /// <summary>
        /// MemberwiseClone copies field values only, so the clone shares the same TimeInfoList
        /// instance. Adding or removing entries through one is seen by the other.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
