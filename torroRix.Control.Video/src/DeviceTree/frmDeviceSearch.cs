/*
 * Hosts the device scan area in a borderless dialog with its own title bar. It localizes the
 * window text on load, closes when the title bar's close is clicked, and passes a bind-complete
 * notice on to OnBindComplete subscribers.
 */
using System;
using System.Windows.Forms;
using torroRix.Comm.Language;
using torroRix.Comm.Model;

namespace torroRix.Control.Video.DeviceTree
{
    public partial class frmDeviceSearch : System.Windows.Forms.Form
    {

        public delegate void BindComplete();


        public event BindComplete OnBindComplete;

        public frmDeviceSearch()
        {
            InitializeComponent();
        }



        private void frmDeviceSearch_Load(object sender, EventArgs e)
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEVICE_SCAN;
        }

        private void ucDeviceScan_OnBindComplete()
        {
            // Does nothing when no one has subscribed.
            if (null != OnBindComplete)
            {
                OnBindComplete();
            }
        }

        private void uC_TitleBar1_OnClose(object sender, EventArgs e)
        {
            Close();
        }

 
    }
}
