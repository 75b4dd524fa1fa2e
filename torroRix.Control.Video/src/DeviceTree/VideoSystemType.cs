namespace torroRix.Control.Video.DeviceTree
{
    /// <summary>
    /// 分组类型：GroupModel.Type 的取值，决定设备树分组节点的图标（1 站点，2 组织）
    /// </summary>
    public enum VideoSystemType
    {
        HostGroup = 1,
        SiteGroup = 2,
    }
}
