/*
 * A serializable set of connection details for one server entry: a name, two address and port
 * pairs and a remark, all exposed through plain properties.
 */
using System;
using torroRix.Data;

namespace torroRix.Data.Model
{
    [Serializable]
    public class Tbl_GieServerInfo
    {
        private int _id;
        private string _name;
        private string _webserveraddress;
        /// <summary>
        /// Both ports are plain ints with no range check, so 0, negatives or values above 65535 are
        /// kept exactly as given.
        /// </summary>
        private int _webserverport;
        private string _sccserveraddress;
        private int _sccserverport;
        private string _remark;

        public Tbl_GieServerInfo(){}

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string WebServerAddress
        {
            get { return _webserveraddress; }
            set { _webserveraddress = value; }
        }

        public int WebServerPort
        {
            get { return _webserverport; }
            set { _webserverport = value; }
        }

        public string SCCServerAddress
        {
            get { return _sccserveraddress; }
            set { _sccserveraddress = value; }
        }

        public int SCCServerPort
        {
            get { return _sccserverport; }
            set { _sccserverport = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// The text form is just Name, so two entries with the same name print alike even when
        /// their addresses and ports differ.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
