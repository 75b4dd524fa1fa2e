namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层Tbl_languageDict（DataAccess.CreateTbl_languageDict 的类型；没有调用者，没有成员）
	/// </summary>
	public interface ITbl_languageDict
	{
	}
}
