namespace torroRix.Control.Video.User
{
    /// <summary>
    /// tbl_User.UserType 的取值（与 Comm.Enums.UserType 的 0/1/2 相同）
    /// </summary>
    public enum UserType
    {
        Views = 0,
        Administrators = 1,
        SystemUser = 2,
    }
}
