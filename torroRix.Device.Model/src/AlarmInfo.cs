/*
 * Holds one alarm record as plain settable properties. Strings start empty and integers start at
 * zero, so a newly built instance returns no nulls.
 */
namespace torroRix.Device.Model
{
    public class AlarmInfo
    {
        private string _AlarmContent = "";
        public string AlarmContent
        {
            get { return _AlarmContent; }
            set { _AlarmContent = value; }
        }

        /// <summary>
        /// The date and time stay a string, so no parsing or format check happens here.
        /// </summary>
        private string _AlarmDateTime = "";
        public string AlarmDateTime
        {
            get { return _AlarmDateTime; }
            set { _AlarmDateTime = value; }
        }

        private int _AlarmSceObjType = 0;
        public int AlarmSceObjType
        {
            get { return _AlarmSceObjType; }
            set { _AlarmSceObjType = value; }
        }

        private string _AlarmSrceCode = "";
        public string AlarmSrceCode
        {
            get { return _AlarmSrceCode; }
            set { _AlarmSrceCode = value; }
        }

        /// <summary>
        /// Alarm type and source object type are bare integers, unchecked on set.
        /// </summary>
        private int _AlarmType = 0;
        public int AlarmType
        {
            get { return _AlarmType; }
            set { _AlarmType = value; }
        }
    }
}
