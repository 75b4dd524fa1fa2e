/*
 * Dialog that finds devices on the local network and registers the ones the user ticks as video
 * hosts under oGroup. Scanning is asynchronous: btnScan_Click only raises StartDeviceSearchReq
 * toward 20002 through OnSendInstruct, and the result comes back later when the owner calls
 * SendInstruct, possibly from another thread. SendInstruct parses the JSON device list, and
 * ShowDevices rebuilds the rows, marking each one as added or not by looking up its device id in
 * Tbl_VideoHost. btnAdd_Click inserts the new hosts and sets isSelect, so the caller can tell
 * whether anything was added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Data.Model;

namespace torroRix.Control.Video.DeviceTree
{
    /// <summary>
    /// 设备扫描：向视频控件（20002）请求局域网搜索，列出搜到的设备，勾选的设备写入 Tbl_VideoHost（分组 oGroup）。
    /// 有设备加入时 isSelect 为 true。
    /// </summary>
    public class frnScan : Form
    {
        /// <summary>
        /// 搜索结果中的一台设备；没有设备号时以“IP:端口”作设备号
        /// </summary>
        public class SearchDevice
        {
            public string DeviceID = "";
            public string Name = "";
            public string IP = "";
            public int Port = 80;
            public string UserName = "admin";

            /// <summary>
            /// The id shown in the list and used as the Tbl_VideoHost key; an empty DeviceID with
            /// IP a and Port 8000 gives "a:8000".
            /// </summary>
            public string GetDeviceID()
            {
                return string.IsNullOrEmpty(DeviceID) ? IP + ":" + Port : DeviceID;
            }
        }

        public bool isSelect = false;
        public Tbl_Group oGroup = null;

        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        private torroRix.Data.BLL.Tbl_VideoHost bVideoHost = new torroRix.Data.BLL.Tbl_VideoHost();
        private ListView lvwDevice;
        private Button btnScan;
        private Button btnAdd;
        private Button btnClose;

        public frnScan()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lvwDevice = new ListView();
            this.btnScan = new Button();
            this.btnAdd = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lvwDevice.CheckBoxes = true;
            this.lvwDevice.FullRowSelect = true;
            this.lvwDevice.View = View.Details;
            this.lvwDevice.Location = new Point(12, 12);
            this.lvwDevice.Size = new Size(460, 260);
            this.lvwDevice.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvwDevice.Columns.Add("DID", 170);
            this.lvwDevice.Columns.Add("IP", 130);
            this.lvwDevice.Columns.Add("Port", 60);
            this.lvwDevice.Columns.Add("", 80);
            this.lvwDevice.Name = "lvwDevice";
            this.btnScan.Location = new Point(235, 282);
            this.btnScan.Size = new Size(75, 25);
            this.btnScan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnScan.Name = "btnScan";
            this.btnScan.Click += new EventHandler(this.btnScan_Click);
            this.btnAdd.Location = new Point(316, 282);
            this.btnAdd.Size = new Size(75, 25);
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnClose.Location = new Point(397, 282);
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new Size(484, 318);
            this.Controls.Add(this.lvwDevice);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frnScan";
            this.Load += new EventHandler(this.frnScan_Load);
            this.ResumeLayout(false);
        }

        private void frnScan_Load(object sender, EventArgs e)
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEVICE_SCAN;
            this.lvwDevice.Columns[0].Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEVICE_ID;
            this.lvwDevice.Columns[1].Text = LanguageHelper.g_DefaultLanguageDict.KEY_IPADRESS;
            this.lvwDevice.Columns[2].Text = LanguageHelper.g_DefaultLanguageDict.KEY_PORT;
            this.btnScan.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SCAN;
            this.btnAdd.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ADD;
            this.btnClose.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE;
            // Load starts a scan at once, so the window opens already searching, and the title
            // shows the scanning text until a result is handled.
            btnScan_Click(null, null);
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SCANING;
            if (OnSendInstruct != null)
            {
                OnSendInstruct("20002", MsgType.StartDeviceSearchReq, null);
            }
        }

        /// <summary>
        /// 搜索结果：ResponseMsgModel 的 ObjectEx（或 Remark）为设备列表 JSON（SearchDevice 数组）
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            // Results may arrive on a non-UI thread; the call is queued to the UI thread with
            // BeginInvoke and this call returns straight away.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<MsgType, object>(SendInstruct), oMsgType, ParameterObject);
                return;
            }
            ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
            if (oResponseMsgModel == null)
            {
                return;
            }
            // ObjectEx is used first; Remark is read only when ObjectEx is not a non-empty string.
            string strList = oResponseMsgModel.ObjectEx as string;
            if (string.IsNullOrEmpty(strList))
            {
                strList = oResponseMsgModel.Remark;
            }
            // When neither field holds a list, the method returns before the title is reset, so
            // the scanning text stays.
            if (string.IsNullOrEmpty(strList))
            {
                return;
            }
            // If the list cannot be parsed, the error is logged and the previous rows stay, but
            // the title is still reset below.
            try
            {
                List<SearchDevice> lstDevice = Util.StrJson2Model(strList, typeof(List<SearchDevice>)) as List<SearchDevice>;
                if (lstDevice != null)
                {
                    ShowDevices(lstDevice);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEVICE_SCAN;
        }

        public void ShowDevices(List<SearchDevice> lstDevice)
        {
            // Each result replaces all rows, so ticks from an earlier scan are lost.
            lvwDevice.Items.Clear();
            foreach (SearchDevice item in lstDevice)
            {
                // Entries without an IP get no row, so they can never be ticked or added.
                if (string.IsNullOrEmpty(item.IP))
                {
                    continue;
                }
                ListViewItem lvi = new ListViewItem(item.GetDeviceID());
                lvi.SubItems.Add(item.IP);
                lvi.SubItems.Add(item.Port.ToString());
                // One database lookup per row decides whether the device is shown as already
                // added.
                bool isAdd = bVideoHost.GetModel(item.GetDeviceID()) != null;
                lvi.SubItems.Add(isAdd ? LanguageHelper.g_DefaultLanguageDict.KEY_IS_ADD : LanguageHelper.g_DefaultLanguageDict.KEY_NOT_ADD);
                lvi.Tag = item;
                lvwDevice.Items.Add(lvi);
            }
        }

        /// <summary>
        /// 勾选的设备（尚未加入的）写入 Tbl_VideoHost
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With no group set, new hosts go into group 0.
            int GroupId = oGroup == null ? 0 : oGroup.Id;
            foreach (ListViewItem lvi in lvwDevice.Items)
            {
                SearchDevice item = lvi.Tag as SearchDevice;
                // The database is checked again before each insert, so pressing Add twice, or
                // ticking a row that is already added, does not create a second record.
                if (!lvi.Checked || item == null || bVideoHost.GetModel(item.GetDeviceID()) != null)
                {
                    continue;
                }
                torroRix.Data.Model.Tbl_VideoHost oVideoHost = new torroRix.Data.Model.Tbl_VideoHost();
                // The id is fetched inside the loop, after the previous Add, so each new host asks
                // GetMaxId again.
                oVideoHost.Id = bVideoHost.GetMaxId();
                oVideoHost.HostId = item.GetDeviceID();
                oVideoHost.DeviceModel = "";
                // A device without a name is stored under its device id.
                oVideoHost.Name = string.IsNullOrEmpty(item.Name) ? item.GetDeviceID() : item.Name;
                oVideoHost.IPAddress = item.IP;
                oVideoHost.Port = item.Port;
                oVideoHost.UserName = item.UserName;
                oVideoHost.Password = "";
                oVideoHost.Remark = "";
                oVideoHost.GroupId = GroupId;
                oVideoHost.VideoFormat = "H264";
                oVideoHost.AudioFormat = "pcm";
                oVideoHost.NetType = 1;
                // New hosts start offline with an empty password, and the dialog stays open after
                // adding so more devices can be added.
                oVideoHost.Status = (int)DeviceState.OffLine;
                bVideoHost.Add(oVideoHost);
                lvi.SubItems[3].Text = LanguageHelper.g_DefaultLanguageDict.KEY_IS_ADD;
                isSelect = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
