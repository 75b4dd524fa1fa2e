/*
 * Describes one output channel of a DVS device: its id, owning host, name, state, number and type,
 * three date stamps kept as strings, and a linked recorder channel id.
 */
namespace torroRix.Comm.Model.Video
{
    public class DvsOutputChannel
    {
        /// <summary>
        /// Each new instance gets a fresh GUID string as its id, so channels made without an
        /// explicit id still get distinct ids; an assigned or deserialized value replaces it.
        /// </summary>
        private string _channelID = System.Guid.NewGuid().ToString();
        public string ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }
        private string _hostID;
        public string HostID
        {
            get { return _hostID; }
            set { _hostID = value; }
        }
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _state;
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
        private int _number;
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }
        private int _type;
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The three dates are plain text, and nothing here checks their format, so parsing them is
        /// up to the reader.
        /// </summary>
        private string _createdate;
        public string CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        private string _lastdate;
        public string LastDate
        {
            get { return _lastdate; }
            set { _lastdate = value; }
        }
        private string _modifydate;
        public string ModifyDate
        {
            get { return _modifydate; }
            set { _modifydate = value; }
        }
        //硬盘录像机通道id
        private string _NvrChannelId = "-1";
        /// <summary>
        /// Starts as "-1" rather than empty, so code that checks whether a recorder channel was
        /// linked must compare against that value.
        /// </summary>
        public string NvrChannelId
        {
            get { return _NvrChannelId; }
            set { _NvrChannelId = value; }
        }
    }
}
