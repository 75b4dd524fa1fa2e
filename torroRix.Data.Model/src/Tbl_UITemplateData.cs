/*
 * Places one module in a UI template by pairing a module id with a template id and a layout-data
 * id, and adds an order index, a height and a full value. Ints default to zero, and nothing here
 * enforces unique OrderIndex values within a template.
 */
using System;
namespace torroRix.Data.Model
{
	/// <summary>
	/// Tbl_UITemplateData:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tbl_UITemplateData
	{
		public Tbl_UITemplateData()
		{}
		#region Model
		private int _id;
		private string _moduleid;
		private string _uitemplateid;
		private string _layoutdataid;
		private int _orderindex;
		private int _Height;
		/// <summary>
		/// IsFull is an int rather than a bool, so any integer can be stored.
		/// </summary>
		private int _isFull;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string ModuleId
		{
			set{ _moduleid=value;}
			get{return _moduleid;}
		}
		public string UITemPlateId
		{
			set{ _uitemplateid=value;}
			get{return _uitemplateid;}
		}
		public string LayOutDataId
		{
			set{ _layoutdataid=value;}
			get{return _layoutdataid;}
		}
		public int OrderIndex
		{
			set{ _orderindex=value;}
			get{return _orderindex;}
		}
		public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
		public int IsFull
		{
			set{ _isFull=value;}
			get{return _isFull;}
		}
		#endregion Model

	}
}
