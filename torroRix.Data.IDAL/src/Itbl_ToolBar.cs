namespace torroRix.Data.IDAL
{
	/// <summary>
	/// 接口层tbl_ToolBar（DataAccess.Createtbl_ToolBar 的类型；没有调用者，没有成员）
	/// </summary>
	public interface Itbl_ToolBar
	{
	}
}
