/*
 * Serializable plain data holder for one device group row; its properties store values as given,
 * with no checks.
 */
using System;
namespace torroRix.Data.Model
{
	/// <summary>
	/// Tbl_Group:实体类 设备分组（设备树的目录，ParentId=0为顶层）
	/// </summary>
	[Serializable]
	public class Tbl_Group
	{
		public Tbl_Group()
		{}
		#region Model
		private int _id;
		private string _name;
		/// <summary>
		/// Holds another group's Id; nothing here checks that such a group exists.
		/// </summary>
		private int _parentid;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public int ParentId
		{
			set{ _parentid=value;}
			get{return _parentid;}
		}
		#endregion Model

	}
}
