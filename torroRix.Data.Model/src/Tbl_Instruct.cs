/*
 * Holds one instruction record: an int Id, a string InstructId and a remark, with plain get/set
 * and null as the default for both strings.
 */
using System;
namespace torroRix.Data.Model
{
	/// <summary>
	/// Tbl_Instruct:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tbl_Instruct
	{
		public Tbl_Instruct()
		{}
		#region Model
		private int _id;
		private string _instructid;
		private string _remark;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string InstructId
		{
			set{ _instructid=value;}
			get{return _instructid;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
