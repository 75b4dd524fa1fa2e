/*
 * Stores one log entry with an int Type, a description, a creation time, an event, an operator and
 * a related video host id. Every setter stores what it is given, null included, and the getters
 * return it unchanged.
 */
using System;
namespace torroRix.Data.Model
{
    /// <summary>
    /// Tbl_Log:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tbl_Log
    {
        public Tbl_Log()
        { }
        #region Model
        private int _id;
        private int _type;
        private string _description;
        private string _createtime;
        /// <summary>
        /// These three start as empty strings while Description and CreateTime start null, so a new
        /// entry mixes "" and null. Assigning null to one of these still stores null.
        /// </summary>
        private string _Event = "";
        private string _Oparator = "";
        private string _VideoHostId = "";
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        public string CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public string Event
        {
            set { _Event = value; }
            get { return _Event; }
        }
        public string Oparator
        {
            set { _Oparator = value; }
            get { return _Oparator; }
        }
        public string VideoHostId
        {
            set { _VideoHostId = value; }
            get { return _VideoHostId; }
        }
        #endregion Model

    }
}
