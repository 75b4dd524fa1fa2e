using System.Windows.Forms;

namespace torroRix.Control.Video.Monitor
{
    /// <summary>
    /// The real-time messages tab of the video container: a list of message lines.
    /// </summary>
    public class UC_RealTimeMsg : UserControl
    {
        private ListBox lstMsg;

        public UC_RealTimeMsg()
        {
            lstMsg = new ListBox();
            lstMsg.Dock = DockStyle.Fill;
            lstMsg.Name = "lstMsg";
            this.Controls.Add(lstMsg);
            this.Dock = DockStyle.Fill;
        }
    }
}
