/*
 * Shows the local resource list: on load it creates a record list control, docks it to fill the
 * content panel, and then sets the window title from the current language dictionary.
 */
using torroRix.Comm.Language;
using System;
using System.Windows.Forms;

namespace torroRix.Control.Video.LocalResource
{
    public partial class frmResourceMain : Form
    {
        public frmResourceMain()
        {
            InitializeComponent();
        }

        private void frmResourceMain_Load(object sender, EventArgs e)
        {
            UC_RecordList UC_crl_recordList = new UC_RecordList();
            UC_crl_recordList.Dock = DockStyle.Fill;
            this.pnlContent.Controls.Add(UC_crl_recordList);
            UpdateLanguageData();
        }

        private void UpdateLanguageData()
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RESOURCES;
        }
    }
}
