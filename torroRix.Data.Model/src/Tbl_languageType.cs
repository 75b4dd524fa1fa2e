/*
 * Holds one entry with an int Id, a string TypeValue and a remark. Strings default to null here,
 * whereas Tbl_languageDict starts its TypeValue as an empty string.
 */
using System;

namespace torroRix.Data.Model
{
    [Serializable]
   public class Tbl_languageType
    {
        public Tbl_languageType()
        { }
        #region Model
        private int _id;
        private string _typevalue;
        private string _remark;
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string TypeValue
        {
            set { _typevalue = value; }
            get { return _typevalue; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model
    }
}
