/*
 * Holds a reply about which recordings are valid. It has a header with a flag and a count, plus
 * rows that each pair a user group with a time template by ID and name. Every string starts as an
 * empty string rather than null, and the row list starts empty, so readers need no null checks
 * unless a caller assigns null.
 */
using System.Collections.Generic;

namespace torroRix.Comm.GARRABEXWebService.JsonModel
{
    /// <summary>
    /// 录像有效性
    /// </summary>
    public class RecordValidTimeModel
    {
        private string _flag = "";
        /// <summary>
        /// 离线回放接口的时间权限检查的预留标志位
        /// </summary>
        public string flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
        /// total is plain text and is never derived from rows.Count, so the two can disagree if
        /// only one is set.
        /// </summary>
        private string _total = "";
        /// <summary>
        /// 录像权限的总数
        /// </summary>
        public string total
        {
            get { return _total; }
            set { _total = value; }
        }

        public List<RecordValidTimeDetailModel> rows = new List<RecordValidTimeDetailModel>();
    }

    /// <summary>
    /// One row links a group to a time template. The IDs and names are independent strings, and
    /// nothing here checks that they belong together.
    /// </summary>
    public class RecordValidTimeDetailModel
    {
        private string _ployId = "";
        /// <summary>
        /// 用户组的ID
        /// </summary>
        public string ployId
        {
            get { return _ployId; }
            set { _ployId = value; }
        }

        private string _ployName = "";
        /// <summary>
        /// 用户组名称
        /// </summary>
        public string ployName
        {
            get { return _ployName; }
            set { _ployName = value; }
        }

        private string _timeTemplateId = "";
        /// <summary>
        ///时间模板ID
        /// </summary>
        public string timeTemplateId
        {
            get { return _timeTemplateId; }
            set { _timeTemplateId = value; }
        }

        private string _timeTemplateName = "";
        /// <summary>
        /// 时间模板名称
        /// </summary>
        public string timeTemplateName
        {
            get { return _timeTemplateName; }
            set { _timeTemplateName = value; }
        }
    }
}
