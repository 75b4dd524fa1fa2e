/*
 * A serializable snapshot of a camera, a video host, a window index and a window count, held as
 * plain fields behind get and set properties.
 */
using System;
using torroRix.Data;
namespace torroRix.Data.Model
{
    [Serializable]
    public class Tbl_LastOperate
    {
        //程序退出前最后一次操作状态的记录表
        private int _id;
        private string _cameraid;
        private string _videohostid;
        private int _windexindex;
        /// <summary>
        /// Reads 0 on a new instance, because int fields start at zero.
        /// </summary>
        private int _windowcount;

        public Tbl_LastOperate() { }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string CameraID
        {
            get { return _cameraid; }
            set { _cameraid = value; }
        }

        public string VideoHostId
        {
            get { return _videohostid; }
            set { _videohostid = value; }
        }

        /// <summary>
        /// Nothing here checks this index against WindowCount, so any int is stored as given.
        /// </summary>
        public int WindexIndex
        {
            get { return _windexindex; }
            set { _windexindex = value; }
        }

        public int WindowCount
        {
            get { return _windowcount; }
            set { _windowcount = value; }
        }
    }
}
