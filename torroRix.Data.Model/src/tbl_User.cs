/*
 * Serializable plain data holder for one user account row, with properties that store values
 * unchanged.
 */
using System;
namespace torroRix.Data.Model
{
	/// <summary>
	/// tbl_User:实体类 用户（UserType 0 浏览, 1 操作员, 2 系统管理员；Question/Answer 找回密码）
	/// </summary>
	[Serializable]
	public class tbl_User
	{
		public tbl_User()
		{}
		#region Model
		private int _id;
		private string _username;
		/// <summary>
		/// Kept as the string given; no hashing or checking happens in this class.
		/// </summary>
		private string _password;
		/// <summary>
		/// A plain int, so values outside those listed in the class summary are not rejected here.
		/// </summary>
		private int _usertype;
		private string _question;
		private string _answer;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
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
		public int UserType
		{
			set{ _usertype=value;}
			get{return _usertype;}
		}
		public string Question
		{
			set{ _question=value;}
			get{return _question;}
		}
		public string Answer
		{
			set{ _answer=value;}
			get{return _answer;}
		}
		#endregion Model

	}
}
