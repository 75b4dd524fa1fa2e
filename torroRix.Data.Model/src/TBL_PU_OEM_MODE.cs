/*
 * Maps one row that links an OEM-branded device model to a supplier vendor and model, as a plain
 * serializable property bag. The getters and setters copy values in and out of private fields with
 * no validation or trimming. Strings start null and integers start at zero, so a freshly built
 * instance looks like a row with ID 0.
 */
using System;
namespace torroRix.Data.Model
{
	/// <summary>
	/// TBL_PU_OEM_MODE:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class TBL_PU_OEM_MODE
    {
        public TBL_PU_OEM_MODE()
        { }
        #region Model
        private int _id;
        private string _oem_vendor_id;
        private string _oem_model;
        private string _name;
        /// <summary>
        /// Supplier_Vendor_Id is an int while OEM_Vendor_Id is a string, so comparing the two
        /// vendor values needs a conversion first.
        /// </summary>
        private int _supplier_vendor_id;
        private string _supplier_model;
        /// <summary>
        /// 编号
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// OEM的设备厂家ID
        /// </summary>
        public string OEM_Vendor_Id
        {
            set { _oem_vendor_id = value; }
            get { return _oem_vendor_id; }
        }
        /// <summary>
        /// OEM设备模型
        /// </summary>
        public string OEM_Model
        {
            set { _oem_model = value; }
            get { return _oem_model; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 原始厂家编号
        /// </summary>
        public int Supplier_Vendor_Id
        {
            set { _supplier_vendor_id = value; }
            get { return _supplier_vendor_id; }
        }
        /// <summary>
        /// 原始厂家型号
        /// </summary>
        public string Supplier_Model
        {
            set { _supplier_model = value; }
            get { return _supplier_model; }
        }
        #endregion Model

	}
}
