/*
 * Bundles a MsgType, Title and Content with IsExecute, ExecutePath, FileName and an untyped
 * ObjectEx, each a plain get/set over its own field.
 */
namespace torroRix.Comm.Model
{
    public class ShowMsgModel
    {
        /// <summary>
        /// Not initialized, so MsgType holds the enum's zero value until set.
        /// </summary>
        private Enums.MsgType _MsgType;
        private string _title = "";
        private string _Content = "";
        /// <summary>
        /// IsExecute starts false, and the strings start empty rather than null.
        /// </summary>
        private bool _isExecute =false;
        private string _ExecutePath = "";
        private string _fileName = "";
        /// <summary>
        /// Any object can be stored here; readers must cast it back to the type they expect.
        /// </summary>
        private object _ObjectEx = null;


        public Enums.MsgType MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        public bool IsExecute
        {
            get { return _isExecute; }
            set { _isExecute = value; }
        }

        public string ExecutePath
        {
            get { return _ExecutePath; }
            set { _ExecutePath = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public object ObjectEx
        {
            get { return _ObjectEx; }
            set { _ObjectEx = value; }
        }

    }
}
