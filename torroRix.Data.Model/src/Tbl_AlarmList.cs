/*
 * A serializable record for one alarm entry: private fields sit behind plain get and set
 * properties, with no checks, conversions or behaviour of its own.
 */
using System;
using torroRix.Data;

namespace torroRix.Data.Model
{
    /// <summary>
    /// With formatters that honour this attribute, the stored shape comes from the private field
    /// names rather than the property names, so renaming a field breaks data written earlier.
    /// </summary>
    [Serializable]
    public class Tbl_AlarmList
    {
        //早住联动接收报警机制后 报警列表的记录

        private int _id;
        private string _ipaddress;
        private int _port;
        private string _alarmtime;
        private string _deviceid;
        private string _remark;
        /// <summary>
        /// Starts as an empty string, so AlarmType, Expand1 and Expand2 read as empty text on a new
        /// instance, while the other string properties read null until they are set.
        /// </summary>
        private string _AlarmType = "";
        private int _IsRead;  //当被点击的时候为1，reset的时候为0
        private string _Expand1 = "";
        private string _Expand2 = "";

        public Tbl_AlarmList() { }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string IPAddress
        {
            get { return _ipaddress; }
            set { _ipaddress = value; }
        }

        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        public string AlarmTime
        {
            get { return _alarmtime; }
            set { _alarmtime = value; }
        }

        public string DeviceID
        {
            get { return _deviceid; }
            set { _deviceid = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string AlarmType
        {
            get { return _AlarmType; }
            set { _AlarmType = value; }
        }

        /// <summary>
        /// Any int is accepted here, and nothing limits the value to 0 or 1.
        /// </summary>
        public int IsRead
        {
            get { return _IsRead; }
            set { _IsRead = value; }
        }

        public string Expand2
        {
            get { return _Expand2; }
            set { _Expand2 = value; }
        }

        public string Expand1
        {
            get { return _Expand1; }
            set { _Expand1 = value; }
        }
    }
}
