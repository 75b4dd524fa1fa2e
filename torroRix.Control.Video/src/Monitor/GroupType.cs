namespace torroRix.Control.Video.Monitor
{
    /// <summary>
    /// Group node types of the platform device list (NodeType 201 area, 205 organisation).
    /// </summary>
    public enum GroupType
    {
        GG_AREA = 201,
        GG_ORGANIZATION = 205
    }
}
