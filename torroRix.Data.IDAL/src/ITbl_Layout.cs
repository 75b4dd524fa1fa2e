namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_Layout（DataAccess.CreateTbl_Layout 的类型；没有调用者，没有成员）
	/// </summary>
	public interface ITbl_Layout
	{
	}
}
