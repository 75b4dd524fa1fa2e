/*
 * Holds one text item keyed by TypeValue, ItemKey and ModuleId, together with its ItemValue, and
 * an int Id. All four strings start empty rather than null, so a new instance reads "" for each
 * until set. Setters still accept and store null.
 */
using System;

namespace torroRix.Data.Model
{
    [Serializable]
  public  class Tbl_languageDict
    {
        public Tbl_languageDict()
        { }
        #region Model

        private int _id;
        private string _typevalue = "";
        private string _itemkey = "";
        private string _itemvalue = "";
        private string _ModuleId = "";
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
        public string ItemKey
        {
            set { _itemkey = value; }
            get { return _itemkey; }
        }
        public string ItemValue
        {
            set { _itemvalue = value; }
            get { return _itemvalue; }
        }
        public string ModuleId
        {
            get { return _ModuleId; }
            set { _ModuleId = value; }
        }
        #endregion Model

    }
}
