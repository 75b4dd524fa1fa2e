/*
 * Describes one toolbar entry with its string id, name, linked instruction id, icon path, enable
 * value, shortcut key, parent and remark. It is a serializable property bag in which each property
 * passes its value straight through. Strings default to null and ints to zero.
 */
using System;
namespace torroRix.Data.Model
{
    /// <summary>
    /// tbl_ToolBar:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class tbl_ToolBar
    {
        public tbl_ToolBar()
        { }
        #region Model
        private int _id;
        private string _toolbarid;
        private string _name;
        private string _instructid;
        private string _icopath;
        /// <summary>
        /// Enable is an int with no enforced range.
        /// </summary>
        private int _enable;
        private string _shortcutkey;
        /// <summary>
        /// ParentId is an int while ToolBarId is a string, so a parent value cannot be matched
        /// against ToolBarId without a conversion. Nothing here fixes which key it refers to.
        /// </summary>
        private int _parentid;
        private string _remark;
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string ToolBarId
        {
            set { _toolbarid = value; }
            get { return _toolbarid; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string InstructId
        {
            set { _instructid = value; }
            get { return _instructid; }
        }
        public string IcoPath
        {
            set { _icopath = value; }
            get { return _icopath; }
        }
        public int Enable
        {
            set { _enable = value; }
            get { return _enable; }
        }
        public string ShortcutKey
        {
            set { _shortcutkey = value; }
            get { return _shortcutkey; }
        }
        public int ParentId
        {
            set { _parentid = value; }
            get { return _parentid; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model

    }
}
