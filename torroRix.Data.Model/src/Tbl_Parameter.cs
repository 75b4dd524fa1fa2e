/*
 * Holds one dictionary-style parameter: a DictType grouping key, a StrName and StrValue pair, and
 * an int Id. All three strings default to null and are stored without validation, so nothing here
 * prevents duplicate names within one type.
 */
using System;
namespace torroRix.Data.Model
{
    /// <summary>
    /// Tbl_Parameter:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tbl_Parameter
    {
        public Tbl_Parameter()
        { }
        #region Model
        private int _id;
        private string _dicttype;
        private string _strname;
        private string _strvalue;
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string DictType
        {
            set { _dicttype = value; }
            get { return _dicttype; }
        }
        public string StrName
        {
            set { _strname = value; }
            get { return _strname; }
        }
        public string StrValue
        {
            set { _strvalue = value; }
            get { return _strvalue; }
        }
        #endregion Model

    }
}
