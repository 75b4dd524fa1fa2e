/*
 * Describes one module record: ids, name, remark, view path, enable and type values, a creation
 * time, and a namespace plus an assembly path. Unlike most of the other models, it initialises its
 * fields. Id starts at -1, and every string starts as an empty string except CreateTime, which
 * starts as a fixed default date string. A new instance therefore has no null strings until a
 * caller assigns null.
 */
using System;
namespace torroRix.Data.Model
{
    /// <summary>
    /// Tbl_Module:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tbl_Module
    {
        public Tbl_Module()
        { }
        #region Model
        /// <summary>
        /// Enable and Type have no initializer and so start at 0.
        /// </summary>
        private int _enable;
        private int _type;
        /// <summary>
        /// Starting Id at -1 rather than 0 lets a module that was never given a key be told apart
        /// from a stored row with key 0.
        /// </summary>
        private int _id = -1;
        private string _moduleid = "";
        private string _name = "";
        private string _remark = "";
        private string _viewpath = "";
        private string _createtime = "1980-1-1";
        /// <summary>
        /// NameSpace and AssemblyPath are plain strings, and nothing here loads or checks them.
        /// </summary>
        private string _NameSpace = "";
        private string _AssemblyPath = "";
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string ModuleId
        {
            set { _moduleid = value; }
            get { return _moduleid; }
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
        public string NameSpace
        {
            get { return _NameSpace; }
            set { _NameSpace = value; }
        }
        public string AssemblyPath
        {
            get { return _AssemblyPath; }
            set { _AssemblyPath = value; }
        }
	    #endregion Model

    }
}
