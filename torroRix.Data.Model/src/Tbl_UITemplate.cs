/*
 * Describes one UI template record: a string id, name, remark, view path, enable and type ints, a
 * creation time, and the id of a layout. Every property stores and returns its value unchanged.
 * Strings default to null and ints to zero.
 */
using System;

namespace torroRix.Data.Model
{
    /// <summary>
    /// Tbl_UITemplate:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tbl_UITemplate
    {
        public Tbl_UITemplate()
        { }
        #region Model
        private int _id;
        private string _uitemplateid;
        private string _name;
        private string _remark;
        private string _viewpath;
        private int _enable;
        /// <summary>
        /// CreateTime is a string, so it is neither parsed nor checked here.
        /// </summary>
        private string _createtime;
        private int _type;
        /// <summary>
        /// LayOutId is kept as a string, and nothing here checks it against any layout record.
        /// </summary>
        private string _layoutid;
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string UITemplateId
        {
            set { _uitemplateid = value; }
            get { return _uitemplateid; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public string ViewPath
        {
            set { _viewpath = value; }
            get { return _viewpath; }
        }
        public int Enable
        {
            set { _enable = value; }
            get { return _enable; }
        }
        public string CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string LayOutId
        {
            set { _layoutid = value; }
            get { return _layoutid; }
        }
        #endregion Model

    }
}
