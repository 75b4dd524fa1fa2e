/*
 * Holds the connection and description data for one video host. This covers its id, device model,
 * name, address and port, credentials, remark, linked server and group ids, media formats, network
 * type and status. Properties store and return values unchanged. ToString returns Name, which is
 * null until set.
 */
using System;
namespace torroRix.Data.Model
{
	/// <summary>
	/// Tbl_VideoHost:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tbl_VideoHost
	{
		public Tbl_VideoHost()
		{}
		#region Model
		private int _id;
		private string _hostid;
		private string _devicemodel;
		private string _name;
		private string _ipaddress;
		/// <summary>
		/// Port is a plain int, so values outside 0 to 65535 are stored as given.
		/// </summary>
		private int _port;
		private string _username;
		private string _password;
		private string _remark;
		private int _GieServerInfoId;
		private int _GroupId;
        /// <summary>
        /// The four initialised fields give a new host "H264" video, "pcm" audio, and a NetType and
        /// Status of 1. The other strings start null and the other ints start at 0.
        /// </summary>
        private string _VideoFormat = "H264";
        private string _AudioFormat = "pcm";
        private int _NetType = 1;
        private int _Status = 1;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string HostId
		{
			set{ _hostid=value;}
			get{return _hostid;}
		}
		public string DeviceModel
		{
			set{ _devicemodel=value;}
			get{return _devicemodel;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string IPAddress
		{
			set{ _ipaddress=value;}
			get{return _ipaddress;}
		}
		public int Port
		{
			set{ _port=value;}
			get{return _port;}
		}
		public string UserName
		{
			set{ _username=value;}
			get{return _username;}
		}
		public string Password
		{
			set{ _password=value;}
			get{return _password;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public int GieServerInfoId
		{
			set{ _GieServerInfoId=value;}
			get{return _GieServerInfoId;}
		}
		public int GroupId
		{
			set{ _GroupId=value;}
			get{return _GroupId;}
		}
		public string VideoFormat
		{
			set{ _VideoFormat=value;}
			get{return _VideoFormat;}
		}
		public string AudioFormat
		{
			set{ _AudioFormat=value;}
			get{return _AudioFormat;}
		}
		public int NetType
		{
			set{ _NetType=value;}
			get{return _NetType;}
		}
		public int Status
		{
			set{ _Status=value;}
			get{return _Status;}
		}
		#endregion Model

		public override string ToString()
		{
			return this.Name;
		}

	}
}
