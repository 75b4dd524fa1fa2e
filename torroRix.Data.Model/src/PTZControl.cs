/*
 * Holds one set of pan-tilt control values for a video host and a display window, as a
 * serializable carrier with no behaviour. Each property reads and writes its own private field
 * without checks, so any int, negatives included, is stored as given. Ints start at zero and
 * VideoHostId starts null. Because the class is Serializable, binary serialization writes the
 * private fields, so renaming them changes the stored shape.
 */
using System;

namespace torroRix.Data.Model
{
    [Serializable]
   public class PTZControl
    {
        public PTZControl()
        {}
        #region Model
        private int _id;
        private string _videohostid;
        private int _ir;
        /// <summary>
        /// Two pairs of horizontal and vertical values are kept, one with the Video prefix and one
        /// without, and nothing here relates them to each other.
        /// </summary>
        private int _videoleftandright;
        private int _videotopanddown;
        private int _leftandright;
        private int _topanddown;
        private int _windowindex;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string VideoHostId
        {
            set { _videohostid = value; }
            get { return _videohostid; }
        }
        public int IR
        {
            set { _ir = value; }
            get { return _ir; }
        }
        public int VideoLeftAndRight
        {
            set { _videoleftandright = value; }
            get { return _videoleftandright; }
        }
        public int VideoTopAndDown
        {
            set { _videotopanddown = value; }
            get { return _videotopanddown; }
        }
        public int LeftAndRight
        {
            set { _leftandright = value; }
            get { return _leftandright; }
        }
        public int TopAndDown
        {
            set { _topanddown = value; }
            get { return _topanddown; }
        }
        public int WindowIndex
        {
            set { _windowindex = value; }
            get { return _windowindex; }
        }
        #endregion Model

    }
}
