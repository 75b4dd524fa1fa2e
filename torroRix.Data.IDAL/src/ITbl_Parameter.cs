namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_Parameter（DataAccess.CreateTbl_Parameter 的类型；没有调用者，没有成员）
	/// </summary>
	public interface ITbl_Parameter
	{
	}
}
