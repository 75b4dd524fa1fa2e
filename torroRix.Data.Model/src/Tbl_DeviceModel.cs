/*
 * Holds one device model row with its model string, vendor, type, video, alarm and audio channel
 * counts, an enable value, timestamps kept as strings, and a display name. Properties store and
 * return values unchanged. ToString returns DevName, so anything that formats the object as text
 * shows that name.
 */
using System;

namespace torroRix.Data.Model
{
    [Serializable]
   public class Tbl_DeviceModel
    {
		public Tbl_DeviceModel()
		{}
		#region Model
		private int _id;
		private string _devmodel;
		private string _vendorid;
		private string _devtype;
		private string _giemodel;
		private int _videochannelcount;
		private int _alarminputchannelcount;
		private int _alarmountchannelcount;
		private int _audioinputchannelcount;
		private int _audiooutputchannelcount;
		/// <summary>
		/// Enable is an int with no enforced range and starts at 0.
		/// </summary>
		private int _enable;
		/// <summary>
		/// CreateTime and UpdateTime are strings, so no date parsing or validation happens here and
		/// their format is whatever the caller writes.
		/// </summary>
		private string _createtime;
		private string _updatetime;
        /// <summary>
        /// DevName is the only field that starts as an empty string rather than null, so ToString
        /// on a new instance returns "". It still returns null if a caller assigns null.
        /// </summary>
        private string _DevName = "";
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string DevModel
		{
			set{ _devmodel=value;}
			get{return _devmodel;}
		}
		public string VendorId
		{
			set{ _vendorid=value;}
			get{return _vendorid;}
		}
		public string DevType
		{
			set{ _devtype=value;}
			get{return _devtype;}
		}
		public string GieModel
		{
			set{ _giemodel=value;}
			get{return _giemodel;}
		}
		public int VideoChannelCount
		{
			set{ _videochannelcount=value;}
			get{return _videochannelcount;}
		}
		public int AlarmInputChannelCount
		{
			set{ _alarminputchannelcount=value;}
			get{return _alarminputchannelcount;}
		}
		public int AlarmOuntChannelCount
		{
			set{ _alarmountchannelcount=value;}
			get{return _alarmountchannelcount;}
		}
		public int AudioInputChannelCount
		{
			set{ _audioinputchannelcount=value;}
			get{return _audioinputchannelcount;}
		}
		public int AudioOutputChannelCount
		{
			set{ _audiooutputchannelcount=value;}
			get{return _audiooutputchannelcount;}
		}
		public int Enable
		{
			set{ _enable=value;}
			get{return _enable;}
		}
		public string CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		public string UpdateTime
		{
			set{ _updatetime=value;}
			get{return _updatetime;}
		}
        public string DevName
        {
            get { return _DevName; }
            set { _DevName = value; }
        }
        #endregion Model
        public override string ToString()
        {
            return this._DevName;
        }

    }
}
