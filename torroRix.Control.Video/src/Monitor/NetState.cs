namespace torroRix.Control.Video.Monitor
{
    /// <summary>
    /// Connection state of a video host as stored in Tbl_VideoHost.Status by the camera status
    /// program: 1 online, 2 offline.
    /// </summary>
    public enum NetState
    {
        Connection = 1,
        NotConnection = 2
    }
}
