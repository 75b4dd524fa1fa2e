namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层TBL_PU_SCHEME_PARA（DataAccess.CreateTBL_PU_SCHEME_PARA 的类型；没有调用者，没有成员）
	/// </summary>
	public interface ITBL_PU_SCHEME_PARA
	{
	}
}
