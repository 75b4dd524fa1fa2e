/*
 * A serializable link row holding a numeric record Id, a numeric LayoutDataId and a string
 * LayoutId.
 */
using System;
using torroRix.Data;

namespace torroRix.Data.Model
{
    [Serializable]
    public class Tbl_LayoutData
    {
        private int _id;  //data id
        private int _layoutdataid;   //布局数据id
        private string _layoutid;    //布局id

        public Tbl_LayoutData() { }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// LayoutDataId is an int while LayoutId is a string, so the two keys cannot be compared
        /// directly.
        /// </summary>
        public int LayoutDataId
        {
            get { return _layoutdataid; }
            set { _layoutdataid = value; }
        }

        public string LayoutId
        {
            get { return _layoutid; }
            set { _layoutid = value; }
        }
    }
}
