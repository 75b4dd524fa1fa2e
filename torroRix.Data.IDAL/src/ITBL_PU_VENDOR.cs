namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层TBL_PU_VENDOR（DataAccess.CreateTBL_PU_VENDOR 的类型；没有调用者，没有成员）
	/// </summary>
	public interface ITBL_PU_VENDOR
	{
	}
}
