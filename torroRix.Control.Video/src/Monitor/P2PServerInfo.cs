namespace torroRix.Control.Video.Monitor
{
    /// <summary>
    /// One P2P server handed to the video control by SetServerInfo, serialized as JSON.
    /// </summary>
    public class P2PServerInfo
    {
        public string IP { get; set; }

        public int Port { get; set; }
    }
}
