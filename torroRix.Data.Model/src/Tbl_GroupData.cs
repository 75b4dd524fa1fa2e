/*
 * Links one object to one group by string ids, with an int Type, as a serializable property bag.
 * Strings default to null and ints to zero. Nothing here checks that either id refers to an
 * existing record or that a pairing is unique.
 */
using System;
namespace torroRix.Data.Model
{
    /// <summary>
    /// Tbl_GroupData:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tbl_GroupData
    {
        public Tbl_GroupData()
        { }
        #region Model
        private int _id;
        private string _groupid;
        private string _objectid;
        private int _type;
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string GroupId
        {
            set { _groupid = value; }
            get { return _groupid; }
        }
        public string ObjectId
        {
            set { _objectid = value; }
            get { return _objectid; }
        }
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        #endregion Model

    }
}
