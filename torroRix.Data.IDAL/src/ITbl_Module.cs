namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_Module（DataAccess.CreateTbl_Module 的类型；没有调用者，没有成员）
	/// </summary>
	public interface ITbl_Module
	{
	}
}
