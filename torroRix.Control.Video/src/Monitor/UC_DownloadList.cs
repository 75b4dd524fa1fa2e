/*
 * Lists recorded-video downloads, one row per download, and keeps each row in step with responses
 * that arrive through SendInstruct. A start response adds a row at the top, progress responses
 * update its percentage, and finish or cancel responses close it. Each row's Name holds its
 * download id as a string, and its five subitems come in a fixed order (camera name, start, end,
 * progress, cancel button); the update, cancel and delete code reads indexes 3 and 4 directly. A
 * closed row has both Name and the button subitem's Tag set to "-1", so lookups by any other id
 * pass over it. Cancel requests go up through OnSendInstruct, and updates from other threads are
 * marshalled onto the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Enums;

namespace torroRix.Control.Video.Monitor
{
    public partial class UC_DownloadList : System.Windows.Forms.UserControl, torroRix.Interface.ISystemControl
    {
        #region 构造函数
        public string Lanugage = torroRix.Comm.LocalConfig.RunConfig.UseLanguage;
        public UC_DownloadList()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载
        private void DownloadList_Load(object sender, EventArgs e)
        {
            //为ListView设置行高 
            System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
            // A ListView takes its row height from the small image list, so a 1-pixel-wide,
            // 20-pixel-high image list makes every row 20 pixels tall without showing a visible
            // icon.
            imgList.ImageSize = new Size(1, 20);//分别是宽和高 
            cxlvwDownloadList.SmallImageList = imgList;
            UpdateLanguageData();
        }

        private void UpdateLanguageData()
        {
            tsmiDelete.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_DEL;
            tsmiReDownLoad.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_REDOWNLOAD;
            clhdCameraName.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_CAMERA_NAME;
            clhdStartTime.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_STARTTIME;
            clhdEndTime.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_ENDTIME;
            clhdDownloadPos.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOADPOS;
            clhdOperate.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_OPERATE;
        }
        #endregion

        #region 添加一个下载
        delegate void AddDownLoadDelegate(int DownLoadId, VideoReplayModel oVideoReplayModel);
        /// <summary>
        /// 添加一个下载记录
        /// </summary>
        /// <param name="DownLoadId"></param>
        /// <param name="oVideoReplayModel"></param>
        private void DoAddDownLoad(int DownLoadId,VideoReplayModel oVideoReplayModel)
        {
            ListViewItem item;
            // Inserting at index 0 puts the newest download at the top of the list.
            item = cxlvwDownloadList.Items.Insert(0, oVideoReplayModel.CameraName);
            item.Tag = oVideoReplayModel;
            // The id stored as text here is the key that the progress, cancel and delete code
            // later parse back with int.TryParse.
            item.Name = DownLoadId.ToString();
            item.Text = oVideoReplayModel.CameraName;
            // The order of the Add calls fixes the subitem indexes: start time is 1, end time 2,
            // progress 3 and the cancel button 4.
            CXListView.EXControlListViewSubItem subItem = new CXListView.EXControlListViewSubItem();
            subItem.Text = oVideoReplayModel.StartTime.ToString();
            item.SubItems.Add(subItem);
            subItem.Btn.BringToFront();
            CXListView.EXControlListViewSubItem subItem1 = new CXListView.EXControlListViewSubItem();

            String strEndTime = "";
            // An end time is shown only when its year is above 200. For example, a default
            // DateTime (year 1) leaves the column blank.
            if (oVideoReplayModel.EndTime.Year > 200)
                strEndTime = oVideoReplayModel.EndTime.ToString();
            subItem1.Text = strEndTime;
            item.SubItems.Add(subItem1);
            subItem1.Btn.BringToFront();

            CXListView.EXControlListViewSubItem subItem2 = new CXListView.EXControlListViewSubItem();
            subItem2.Text = "0%";
            subItem2.ForeColor = Color.Red;
            item.SubItems.Add(subItem2);
            subItem2.Btn.BringToFront();
            CXListView.EXControlListViewSubItem emSCListViewSubItem1 = new torroRix.CXListView.EXControlListViewSubItem();
            emSCListViewSubItem1.Tag = DownLoadId.ToString();
            item.SubItems.Add(emSCListViewSubItem1);
            this.cxlvwDownloadList.AddControlToSubItem(4, 0, emSCListViewSubItem1, DockStyle.Right);
            emSCListViewSubItem1.Btn.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOAD;
            emSCListViewSubItem1.Name = DownLoadId.ToString();
            // Clicking the button cancels its own row. BtnCannel_Click finds the row by the button
            // that was clicked.
            emSCListViewSubItem1.Btn.Click += new System.EventHandler(this.BtnCannel_Click);
            emSCListViewSubItem1.Btn.BringToFront();
        }
        private void AddDownLoad(int DownLoadId, VideoReplayModel oVideoReplayModel)
        {
            // Invoke blocks until the UI thread has added the row, so a later progress message for
            // the same id finds the row already present.
            if (this.InvokeRequired)
            {
                AddDownLoadDelegate method = new AddDownLoadDelegate(DoAddDownLoad);
                this.Invoke(method, DownLoadId, oVideoReplayModel);
            }
            else
            {
                DoAddDownLoad(DownLoadId, oVideoReplayModel);
            }
        }
        #endregion

        #region 刷新一个取消下载记录
        delegate void UpdateCannelDownLoadDelegate(int DownLoadId);
        /// <summary>
        /// 刷新一个取消下载记录
        /// </summary>
        /// <param name="DownLoadId"></param>
        private void DoUpdateCannelDownLoad(int DownLoadId)
        {
            foreach (ListViewItem item in cxlvwDownloadList.Items)
            {
                int itemDownId = 0;
                // A name that fails to parse leaves itemDownId at 0. Closed rows parse to -1, so
                // they never match a real id again.
                int.TryParse(item.Name, out itemDownId);
                if (itemDownId == DownLoadId)
                {
                    CXListView.EXControlListViewSubItem subItem = (item.SubItems[4]) as CXListView.EXControlListViewSubItem;
                    if (subItem == null)
                        return;
                    subItem.Btn.Enabled = false;
                    subItem.Btn.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOADED;
                    // Marking both the button's Tag and the row's Name with "-1" closes the row.
                    // The delete handler then removes it without asking, and CheckDownLoadExist no
                    // longer counts it.
                    subItem.Tag = "-1";
                    item.Name = "-1";
                    // Only the first row with a matching id is updated.
                    break;
                }
            }
        }
        private void UpdateCannelDownLoad(int DownLoadId)
        {
            if (this.InvokeRequired)
            {
                UpdateCannelDownLoadDelegate method = new UpdateCannelDownLoadDelegate(DoUpdateCannelDownLoad);
                this.Invoke(method, DownLoadId);
            }
            else
            {
                DoUpdateCannelDownLoad(DownLoadId);
            }
        }
        #endregion

        #region 刷新下载进度
        delegate void UpdateDownLoadPosDelegate(int DownloadId, string pos);
        /// <summary>
        /// 刷新下载进度
        /// </summary>
        /// <param name="DownLoadId"></param>
        /// <param name="Pos"></param>
        private void DoUpdateDownLoadPos(int DownLoadId,string Pos)
        {
            foreach (ListViewItem item in cxlvwDownloadList.Items)
            {
                int itemDownId = 0;
                int.TryParse(item.Name, out itemDownId);
                if (itemDownId == DownLoadId)
                {
                    CXListView.EXControlListViewSubItem subItem = (item.SubItems[3]) as CXListView.EXControlListViewSubItem;
                    if (subItem == null)
                        return;
                    // The text is written even when Pos is not numeric. Only a value that parses
                    // to exactly 100 continues to the completion branch; for example "57" shows
                    // "57%" and stops here, while "100" also disables the cancel button.
                    subItem.Text = Pos + "%";
                    int intPos = 0;
                    int.TryParse(Pos, out intPos);
                    if (intPos != 100)
                        break;
                    CXListView.EXControlListViewSubItem subItemCannle = (item.SubItems[4]) as CXListView.EXControlListViewSubItem;
                    if (subItemCannle == null)
                        return;
                    subItemCannle.Btn.Enabled = false;
                    subItemCannle.Btn.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_DOWNLOAD_COMPLETE;
                    subItemCannle.Tag = "-1";
                    // Same closing marks as in DoUpdateCannelDownLoad, but the button text reports
                    // completion instead of cancellation.
                    item.Name = "-1";
                    break;
                }
            }
        }
        private void UpdateDownLoadPos(int DownLoadId,string Pos)
        {
            if (this.InvokeRequired)
            {
                // The delegate points back at this method. On the UI thread InvokeRequired is
                // false, so the re-entered call goes straight to DoUpdateDownLoadPos.
                UpdateDownLoadPosDelegate method = new UpdateDownLoadPosDelegate(UpdateDownLoadPos);
                this.Invoke(method, DownLoadId,Pos);
            }
            else
            {
                DoUpdateDownLoadPos(DownLoadId,Pos);
            }
        }
        #endregion

        #region 取消下载
        /// <summary>
        /// 点击取消下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCannel_Click(object sender, EventArgs e)
        {
            // Dialogs use the global owner window when one is set, and this control otherwise.
            IWin32Window win = Comm.Global.GetShowObj;
            if (win == null)
                win = this;
            ListViewItem clickedItem = null;
            // The row is found by reference equality between its button and the sender, not by
            // selection, so a button cancels its own row even when another row is selected.
            foreach (ListViewItem item in cxlvwDownloadList.Items)
            {
                CXListView.EXControlListViewSubItem subItem = (item.SubItems[4]) as CXListView.EXControlListViewSubItem;
                if (subItem != null && object.ReferenceEquals(subItem.Btn, sender))
                {
                    clickedItem = item;
                    break;
                }
            }
            if (clickedItem == null)
            {
                MessageBox.Show(win, Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SELECT_CANCLE_DOWNLOAD_RECORD);
                return;
            }
            // Only OK sends the request. The row itself is not changed here; it is closed when the
            // ResultCannelDownLoadRecordVideo response reaches SendInstruct.
            if(DialogResult.OK==MessageBox.Show(win,Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_CANCLE_DOWNLOAD, Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                int id = 0;
                int.TryParse(clickedItem.Name,out id);
                CannelDownLoad(id);
            }
        }
        /// <summary>
        /// 取消下载
        /// </summary>
        /// <param name="downLoadId"></param>
        private void CannelDownLoad(int downLoadId)
        {
            // The id goes up as a boxed int, addressed to the target control id "20002".
            FireOnSendInstruct("20002", MsgType.CannelDownLoadRecordVideo, downLoadId);
        }
        #endregion

        #region 设置语言类型
        /// <summary>
        /// 设置语言类型
        /// </summary>
        /// <param name="strLanguageType"></param>
        public void SetLanguageType(string strLanguageType)
        {
            Lanugage = strLanguageType;
        }
        #endregion

        #region 检测下载任务是否已存在
        /// <summary>
        /// A download counts as existing when camera id, start and end all match an open row. Rows
        /// closed with "-1" are skipped, so the same range can be queued again after it finishes or
        /// is cancelled.
        /// </summary>
        public bool CheckDownLoadExist(VideoReplayModel model)
        {
            bool isExisit = false;
            foreach (ListViewItem item in cxlvwDownloadList.Items)
            {
                if (item.Tag != null)
                {
                    VideoReplayModel tagModel = item.Tag as VideoReplayModel;
                    if (tagModel != null)
                    {
                        if (model.StartTime == tagModel.StartTime 
						&& model.EndTime == tagModel.EndTime 
						&& model.CameraId == tagModel.CameraId 
						&& item.Name!="-1")
                        {
                            isExisit = true;
                            break;
                        }
                    }
                }
            }
            return isExisit;
        }
        #endregion

        #region 消息处理
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            try
            {
                // Any parameter that is not a ResponseMsgModel is ignored without logging.
                Comm.Model.ResponseMsgModel oMsgObj = ParameterObject as Comm.Model.ResponseMsgModel;
                VideoReplayModel oModel = null;
                if (oMsgObj == null)
                    return;
                switch (oMsgType)
                {
                    //开始下载回放文档响应
                    case MsgType.ResultStartDownLoadRecordVideo:
                        oModel = oMsgObj.ObjectEx as VideoReplayModel;
                        if (oModel != null)
                        {
                            // The download id travels in the model's ObjectEx as a boxed int. A
                            // value of any other type makes the cast throw, and the catch below
                            // only logs its message.
                            int DownLoadId = (int)oModel.ObjectEx;
                            AddDownLoad(DownLoadId, oModel);
                        }
                        break;
                    //下载文档进度响应
                    case MsgType.ResultDownLoadRecordVideoPos:
                        oModel = oMsgObj.ObjectEx as VideoReplayModel;
                        if (oModel != null)
                        {
                            int DownLoadId = (int)oModel.ObjectEx;
                            // Remark carries the progress percentage as text, which
                            // DoUpdateDownLoadPos shows and parses.
                            UpdateDownLoadPos(DownLoadId,oMsgObj.Remark);
                        }
                        break;
                    //下载完成
                    case MsgType.ResultFinishedDownLoadRecordVideo:
                        oModel = oMsgObj.ObjectEx as VideoReplayModel;
                        if (oModel != null)
                        {
                            int DownLoadId = (int)oModel.ObjectEx;
                            // A finish response reuses the progress path with "100", which is what
                            // disables the button and closes the row.
                            UpdateDownLoadPos(DownLoadId,"100");
                        }
                            break;
                    //取消下载
                    case MsgType.ResultCannelDownLoadRecordVideo:
                        // Unlike the other responses, the cancel response carries the id directly
                        // in ObjectEx rather than inside a VideoReplayModel.
                        UpdateCannelDownLoad((int)oMsgObj.ObjectEx);
                        break;
                        //删除完成
                    case MsgType.ResultDelteRecordVideoFinished:
                            break;
                        //删除记录
                    case MsgType.CannelDownLoadRecordVideo:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Comm.LogManager.WriteErrorLog(ex.Message);
            }
        }

        #region 事件消息向上传递
        /// <summary>
        /// 当需要向Main发送信息时触发
        /// </summary>
        public event torroRix.Interface.SendInstructDelegate OnSendInstruct = null;

        /// <summary>
        /// OnSendInstruct事件触发方法，用于简化事件调用过程
        /// </summary>
        /// <param name="TargetControlId">标识将要发送给哪个控件的字符串</param>
        /// <param name="oMsgType">需要发送的命令类型</param>
        /// <param name="ParameterObject">需要发送的参数值</param>
        private void FireOnSendInstruct(string TargetControlId, MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
                OnSendInstruct(TargetControlId, oMsgType, ParameterObject);
        }
        #endregion
        #endregion

        #region ISystemControl 成员

        public string SystemControlId
        {
            get { return ""; }
        }

        public string ControlTitle
        {
            get
            {
                return "";
            }
            set
            {
                
            }
        }

        #endregion

        #region 删除下载记录
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // An open row (button Tag not "-1") is removed only after confirmation, and a cancel
            // is then sent for its id. Because the row is already gone, the later cancel response
            // finds nothing to update. A closed row is removed without a prompt.
            if (cxlvwDownloadList.SelectedItems.Count > 0)
            {
                if (cxlvwDownloadList.SelectedItems[0].SubItems[4].Tag.ToString() != "-1")
                {
                    DialogResult oResult = MessageBox.Show(cxlvwDownloadList.SelectedItems[0].Text + Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_DEL_RECORD, Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (oResult == DialogResult.OK)
                    {
                        int id = 0;
                        int.TryParse(cxlvwDownloadList.SelectedItems[0].Name, out id);
                        cxlvwDownloadList.SelectedItems[0].Remove();
                        CannelDownLoad(id);
                    }
                }
                else
                {
                    cxlvwDownloadList.SelectedItems[0].Remove();
                }
            }
        }
        #endregion
        #region 右键显示菜单栏
        /// <summary>
        /// 右键显示菜单栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cxListView_DownloadList_MouseDown(object sender, MouseEventArgs e)
        {
            // Whether the delete item is visible depends on the selection at the moment of the
            // mouse press, so it appears only when a row is already selected.
            if (cxlvwDownloadList.Items.Count <= 0 || cxlvwDownloadList.SelectedItems.Count <= 0)
            {
                tsmiDelete.Visible = false;
                return;
            }
            else
                tsmiDelete.Visible = true;
        }
        #endregion
        #region 语言设置函数
        /// <summary>
        /// 设置语言类型(2)
        /// </summary>
        public void SetLanguageType()
        {
            UpdateLanguageData();
        }
        #endregion

        private void tsmiReDownLoad_Click(object sender, EventArgs e)
        {
        }
    }
}
