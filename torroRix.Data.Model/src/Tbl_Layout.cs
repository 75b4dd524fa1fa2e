/*
 * Carries one layout record with an int key, a string LayoutId, a name, a type, a remark and an
 * update time, as a serializable property bag with no logic. UpdateTime is a string, so its format
 * is set by whoever writes it and nothing here parses it. Strings default to null and ints to
 * zero.
 */
using System;
namespace torroRix.Data.Model
{
    /// <summary>
    /// Tbl_Layout:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tbl_Layout
    {
        public Tbl_Layout()
        { }
        #region Model
        private int _id;
        private string _layoutid;
        private string _name;
        private string _updatetime;
        private int _type;
        private string _remark;
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string LayoutId
        {
            set { _layoutid = value; }
            get { return _layoutid; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string UpdateTime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model

    }
}
