/*
 * Lists log sources in a left-hand list and shows the log list for whichever one is picked in the
 * right-hand panel. On load, the list is rebuilt with one system entry followed by one entry per
 * video host from the data layer, and the window title is localized. Each selection change
 * replaces the panel's content with a new UC_LogList, configured from the picked entry's Name and
 * Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using torroRix.Data.Model;
using torroRix.Comm;
using torroRix.Comm.Language;

namespace torroRix.Control.Video.Config.Log
{
    public partial class frmLogMain : Form
    {
        public frmLogMain()
        {
            InitializeComponent();
        }
        torroRix.Data.BLL.Tbl_VideoHost bVideoHost = new torroRix.Data.BLL.Tbl_VideoHost();

        private void frmLogMain_Load(object sender, EventArgs e)
        {
            // Clearing first drops the item placed in the list by the designer, so the list holds
            // only the entries added here.
            this.lvwExTemplateData.Items.Clear();
            ListViewItem videohostitem = new ListViewItem();
            videohostitem.Name = "system";
            videohostitem.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SYSTEM;
            videohostitem.Tag = "-1";
            lvwExTemplateData.Items.Add(videohostitem);
            List<Tbl_VideoHost> lstVideoHost = bVideoHost.GetModelList("");
            if(lstVideoHost!=null)
            {
                foreach(Tbl_VideoHost item in lstVideoHost)
                {
                    AddItem(item);
                }
            }
            UpdateLanguageData();
        }

        private void UpdateLanguageData()
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SYS_LOG;
        }

        private void AddItem(Tbl_VideoHost oVideoHost)
        {
            ListViewItem videohostitem = new ListViewItem();
            // The name prefix is what the selection handler checks to recognize host entries; for
            // example, a host with Id 5 becomes "ipcamaera5", and that whole string is passed on
            // as LogType.
            videohostitem.Name = "ipcamaera" + oVideoHost.Id;
            videohostitem.Text = oVideoHost.Name;
            videohostitem.Tag = oVideoHost;
            lvwExTemplateData.Items.Add(videohostitem);
        }

        private void lvwExTemplateData_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The handler runs on every selection change, so any earlier log list is removed
            // before the new one is added.
            pnlContent.Controls.Clear();
            UC_LogList oLogList = new UC_LogList();
            oLogList.LogType = e.Item.Name;
            // Only host entries carry a Tbl_VideoHost in Tag, so for the system entry VideoHostId
            // is left unset.
            if (e.Item.Name.Contains("ipcamaera"))
            {
                Tbl_VideoHost oVideoHost = e.Item.Tag as Tbl_VideoHost;
                if(oVideoHost!=null)
                {
                    oLogList.VideoHostId = oVideoHost.HostId;
                }
            }
            pnlContent.Controls.Add(oLogList);
            oLogList.Dock = DockStyle.Fill;
        }

    }
}
