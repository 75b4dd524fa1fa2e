/*
 * Serializable plain data holder for one recording schedule row. It holds an ID, the owning video
 * host's ID and one string per weekday, and each property stores and returns its value with no
 * checks.
 */
using System;
namespace torroRix.Data.Model
{
	/// <summary>
	/// Tbl_RecordStrategy:实体类 录像计划（每天一列，每个小时一个字符 '0'/'1'）
	/// </summary>
	[Serializable]
	public class Tbl_RecordStrategy
	{
		public Tbl_RecordStrategy()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// Matches the VideoHostID key used by the string overloads of GetModel and Delete in
		/// ITbl_RecordStrategy.
		/// </summary>
		private string _videohostid;
		/// <summary>
		/// Each weekday string is stored as given. Nothing here enforces its length or characters,
		/// so readers must handle a null or short value.
		/// </summary>
		private string _monday;
		private string _tuesday;
		private string _wednesday;
		private string _thursday;
		private string _friday;
		private string _saturday;
		private string _sunday;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string VideoHostID
		{
			set{ _videohostid=value;}
			get{return _videohostid;}
		}
		public string Monday
		{
			set{ _monday=value;}
			get{return _monday;}
		}
		public string Tuesday
		{
			set{ _tuesday=value;}
			get{return _tuesday;}
		}
		public string Wednesday
		{
			set{ _wednesday=value;}
			get{return _wednesday;}
		}
		public string Thursday
		{
			set{ _thursday=value;}
			get{return _thursday;}
		}
		public string Friday
		{
			set{ _friday=value;}
			get{return _friday;}
		}
		public string Saturday
		{
			set{ _saturday=value;}
			get{return _saturday;}
		}
		public string Sunday
		{
			set{ _sunday=value;}
			get{return _sunday;}
		}
		#endregion Model

	}
}
