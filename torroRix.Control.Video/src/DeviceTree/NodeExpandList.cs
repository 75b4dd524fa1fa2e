/*
 * Remembers whether each device or group node in the device tree was left expanded, in one
 * process-wide dictionary guarded by a single lock. Device nodes are keyed "user_" plus HostId and
 * group nodes "group_" plus GroupId, so equal ids of the two kinds never share an entry. Init sets
 * the IP address and user name that each newly built NodeAttribute copies in, so it must run
 * before Update for entries to carry them. isExpand treats an unknown node as expanded, and Remove
 * clears a device's entry together with group entries tagged with that device's address and login.
 */
using torroRix.Comm.Model.Video;
using System.Collections.Generic;

namespace torroRix.Control.Video.DeviceTree
{
    public class NodeExpandList
    {
        /// <summary>
        /// Shared by every caller in the process; every read and write of it goes through m_lock.
        /// </summary>
        private static Dictionary<string, NodeAttribute> _NodeExpandList = new Dictionary<string, NodeAttribute>();
        private static object m_lock = new object();
        /// <summary>
        /// Read by NodeAttribute's field initializer when an attribute is constructed, so a later
        /// Init does not change entries already stored.
        /// </summary>
        private static string IP = "";
        private static string _Username = "";
        /// <summary>
        /// Always stores a fresh NodeAttribute rather than changing the old one, so the entry's IP
        /// and user name are taken again from the current Init values.
        /// </summary>
        public static void Update(DvsModelEx oDvsModelEx, bool isExpand)
        {
            string key = GetKey(oDvsModelEx);
            NodeAttribute oNodeAttribute = new NodeAttribute();
            oNodeAttribute.NodeId = oDvsModelEx.oDvsModel.HostId;
            oNodeAttribute.IsExpand = isExpand;
            // The attribute is built outside the lock because only the dictionary write needs
            // guarding.
            lock (m_lock)
            {
                if (!_NodeExpandList.ContainsKey(key))
                {
                    _NodeExpandList.Add(key, oNodeAttribute);
                }
                else
                {
                    _NodeExpandList[key] = oNodeAttribute;
                }
            }

        }
        public static void Update(GroupModel oGroupModel, bool isExpand)
        {
            string key = GetKey(oGroupModel);
            NodeAttribute oNodeAttribute = new NodeAttribute();
            oNodeAttribute.NodeId = oGroupModel.GroupId;
            oNodeAttribute.IsExpand = isExpand;
            lock (m_lock)
            {
                if (!_NodeExpandList.ContainsKey(key))
                {
                    _NodeExpandList.Add(key, oNodeAttribute);
                }
                else
                {
                    _NodeExpandList[key] = oNodeAttribute;
                }
            }
        }
        /// <summary>
        /// A device with no entry answers true. In that case, and whenever the stored flag is true,
        /// an expanded entry is written back through Update, so the first query records the node.
        /// Example: with no entry for HostId "7" this returns true and stores "user_7" as expanded;
        /// a stored false is returned and not rewritten.
        /// </summary>
        public static bool isExpand(DvsModelEx oDvsModelEx)
        {
            bool exist = true;
            string key = GetKey(oDvsModelEx);
            lock (m_lock)
            {
                if (_NodeExpandList.ContainsKey(key))
                {
                    exist = _NodeExpandList[key].IsExpand;
                }
            }

            // The write-back takes the lock again on its own, so another thread may change the
            // entry between the read above and this call.
            if (exist)
            {
                Update(oDvsModelEx, true);
            }
            return exist;
        }

        /// <summary>
        /// Builds the same "group_" key as GetKey does for a GroupModel, but only reads: an unknown
        /// group yields true and is not stored.
        /// </summary>
        public static bool isExpand(string GroupId)
        {
            bool exist = true;
            string key = "group_" + GroupId;
            lock (m_lock)
            {
                if (_NodeExpandList.ContainsKey(key))
                {
                    exist = _NodeExpandList[key].IsExpand;
                }
            }
            return exist;
        }
        public static bool isExpand(GroupModel oGroupModel)
        {
            bool exist = true;
            string key = GetKey(oGroupModel);
            lock (m_lock)
            {
                if (_NodeExpandList.ContainsKey(key))
                {
                    exist = _NodeExpandList[key].IsExpand;
                }
            }
            if (exist)
            {
                Update(oGroupModel, true);
            }
            return exist;
        }
        /// <summary>
        /// Works from a snapshot taken before locking, so entries added between the snapshot and
        /// the lock are not checked. Each snapshot entry whose IpAddress and UserName equal the
        /// device's IpAddress and Uid has the "group_" key built from its NodeId removed;
        /// Dictionary.Remove ignores keys that are not present. The device's own "user_" entry is
        /// removed last.
        /// </summary>
        public static void Remove(DvsModelEx oDvsModelEx)
        {
            List<NodeAttribute> nodeAttributeList = GetNodeAttributeList();
            string key;
            lock (m_lock)
            {
                foreach (var na in nodeAttributeList)
                {
                    if (na.IpAddress == oDvsModelEx.oDvsModel.IpAddress && na.UserName == oDvsModelEx.oDvsModel.Uid)
                    {
                        key = "group_" + na.NodeId;
                        _NodeExpandList.Remove(key);
                    }
                }
                _NodeExpandList.Remove(GetKey(oDvsModelEx));
            }
        }

        /// <summary>
        /// Fills a new list under the lock, so callers can iterate it while the dictionary changes;
        /// the NodeAttribute objects in it are the stored ones, not copies.
        /// </summary>
        public static List<NodeAttribute> GetNodeAttributeList()
        {
            List<NodeAttribute> nodeAttributeList = new List<NodeAttribute>();
            lock (m_lock)
            {
                foreach (var na in _NodeExpandList.Values)
                {
                    nodeAttributeList.Add(na);
                }
            }
            return nodeAttributeList;
        }
        private static string GetKey(DvsModelEx oDvsModelEx)
        {
            string key = "user_" + oDvsModelEx.oDvsModel.HostId;
            return key;
        }
        private static string GetKey(GroupModel oGroupModel)
        {
            string key = "group_" + oGroupModel.GroupId; ;
            return key;
        }
        /// <summary>
        /// Sets the values stamped into entries created from now on; entries already stored keep
        /// theirs.
        /// </summary>
        public static void Init(string IpAddress, string UserName)
        {
            IP = IpAddress;
            _Username = UserName;
        }
        public class NodeAttribute
        {
            /// <summary>
            /// Defaults to expanded, which matches isExpand's answer for a node that has no entry.
            /// </summary>
            private bool _isExpand = true;

            public bool IsExpand
            {
                get { return _isExpand; }
                set { _isExpand = value; }
            }

            private string _NodeId = "";

            public string NodeId
            {
                get { return _NodeId; }
                set { _NodeId = value; }
            }

            private string _IpAddress = NodeExpandList.IP;

            public string IpAddress
            {
                get { return _IpAddress; }
                set { _IpAddress = value; }
            }
            private string _UserName = NodeExpandList._Username;

            public string UserName
            {
                get { return _UserName; }
                set { _UserName = value; }
            }
        }
    }

}
