namespace torroRix.Comm.Model.Video
{
    /// <summary>
    /// 分组信息
    /// </summary>
    public class GroupModel
    {

        /// <summary>
        /// 分组Id
        /// </summary>
        private string _groupid;
        /// <summary>
        /// 分组Id
        /// </summary>
        public string GroupId
        {
            get { return _groupid; }
            set { _groupid = value; }
        }

        /// <summary>
        /// 分组名称
        /// </summary>
        private string _name;
        /// <summary>
        /// 分组名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 分组类型
        /// </summary>
        private int _type;
        /// <summary>
        /// 分组类型
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 父节点Id
        /// </summary>
        private string _parentid;
        /// <summary>
        /// 父节点Id
        /// </summary>
        public string ParentId
        {
            get { return _parentid; }
            set { _parentid = value; }
        }

    }
}
