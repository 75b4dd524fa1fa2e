namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_LayoutData（DataAccess.CreateTbl_LayoutData 的类型；没有调用者，没有成员）
	/// </summary>
	public interface ITbl_LayoutData
	{
	}
}
