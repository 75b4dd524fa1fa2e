/*
 * A serializable vendor record with a numeric Id and a string code, short name, full name and web
 * site, all set and read through plain properties.
 */
using System;
using torroRix.Data;

namespace torroRix.Data.Model
{
    //供应商信息
    [Serializable]
    public class Tbl_VendorInfo
    {
        private int _id;
        private string _vendorid;  //供应商编号
        private string _vendorname;   //供应商名称简称
        private string _vendorfullname; //供应商全称
        /// <summary>
        /// Kept as a plain string with no URL format check, and every string field in this class is
        /// null until it is set.
        /// </summary>
        private string _website;   //供应商网站

        public Tbl_VendorInfo() { }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string VendorId
        {
            get { return _vendorid; }
            set { _vendorid = value; }
        }

        public string VendorName
        {
            get { return _vendorname; }
            set { _vendorname = value; }
        }

        public string VendorFullName
        {
            get { return _vendorfullname; }
            set { _vendorfullname = value; }
        }

        public string WebSite
        {
            get { return _website; }
            set { _website = value; }
        }


    }

}
