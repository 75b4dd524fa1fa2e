/*
 * Shows the recording download tasks from the download task table in a grid and lets the user
 * start, stop, delete and open them. Two toolbar combo boxes filter the grid by state and by task
 * type. InitDataList rebuilds every row from the table, while SendInstruct applies incoming
 * download messages to existing rows, matched by TaskID, through UI-thread wrappers. Each row's
 * Tag holds its DownloadTaskModel, which the click, cancel and start paths read and change.
 * Requests go out through OnSendInstruct to control "20002", and task states are also pushed to
 * RecordDownloadTaskModelDataPool, so state lives in the row models, the pool and the table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torroRix.Interface;
using torroRix.Comm.Enums;
using torroRix.Comm;
using torroRix.DataPools;
using torroRix.DataPools.DownloadTask;
using torroRix.Comm.Language;
using torroRix.Comm.Model.Video.DownLoadTask;
using torroRix.Comm.Model;
using torroRix.Data.BLL;
using VideoReplayModel = torroRix.Comm.Model.Video.VideoReplayModel;
using torroRix.Comm.Model.Video;
using System.IO;
using torroRix.Comm.Loading;
using torroRix.Comm.Model.Video.Right;

namespace torroRix.Control.Video.Monitor
{
    public partial class UC_DownloadListEx : System.Windows.Forms.UserControl, ISystemControl
    {
        public const string ControlId = "30003";
        /// <summary>
        /// Read once from the run configuration when the control is created; later configuration
        /// changes do not reach this field.
        /// </summary>
        public string Lanugage = LocalConfig.RunConfig.UseLanguage;
        /// <summary>
        /// Data access object for the download task table; every read, update and delete of task
        /// records in this control goes through it.
        /// </summary>
        private Tbl_DownloadTask bDownloadTask = new Data.BLL.Tbl_DownloadTask();
        /// <summary>
        /// Created with the control and reused for each click, so it also receives the path
        /// messages that SendInstruct forwards to it whether or not the dialog is showing.
        /// </summary>
        private frmSetDownloadPath frmSetdownPath = new frmSetDownloadPath();//设置文件下载路径
        /// <summary>
        /// Likewise created once and reused; SendInstruct forwards device-list replies to it, and
        /// its outgoing messages are relayed through this control's event.
        /// </summary>
        private frmTimeDownloadEdit frmTimeDownload = new frmTimeDownloadEdit();//时间段下载录像
        #region 构造函数
        /// <summary>
        /// Only builds the designer components; nothing is read from the table until the Load event
        /// runs.
        /// </summary>
        public UC_DownloadListEx()
        {
            InitializeComponent();
        }
        #endregion

        #region 加载相关
        /// <summary>
        /// Order matters: headers get their text first, the remark column is sized from the other
        /// column widths, and both filter combos are filled before InitDataList reads their
        /// selections. Setting SelectedIndex inside each init method raises SelectedIndexChanged,
        /// which also calls InitDataList, so the list is built more than once during Load.
        /// </summary>
        private void UC_DownloadListEx_Load(object sender, EventArgs e)
        {
            UpdateLanguageData();
            initRemarkWidth();
            initDownloadState();
            initDownloadTaskType();
            InitDataList();
        }
        /// <summary>
        /// Fills the task-type filter with an "all" entry whose value is -1, then the once and
        /// timed types. InitDataList and CheckIsAdd both read -1 as no condition on type. Selecting
        /// index 0 fires SelectedIndexChanged, and the reload it causes already sees the state
        /// filter, because initDownloadState runs first.
        /// </summary>
        private void initDownloadTaskType()
        {
            EnumHelper.EnumItem enumitem = new EnumHelper.EnumItem();
            enumitem.EnumNumberValue = -1;
            enumitem.Description = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_ALL;
            this.tscbDownloasTaskType.Items.Add(enumitem);
            enumitem = new EnumHelper.EnumItem();
            enumitem.EnumNumberValue = (int)DownloadTaskType.usable;
            enumitem.Description = LanguageHelper.g_DefaultLanguageDict.KEY_ONCE_TASK;
            this.tscbDownloasTaskType.Items.Add(enumitem);
            enumitem = new EnumHelper.EnumItem();
            enumitem.EnumNumberValue = (int)DownloadTaskType.crontab;
            enumitem.Description = LanguageHelper.g_DefaultLanguageDict.KEY_TIME_TASK;
            this.tscbDownloasTaskType.Items.Add(enumitem);
            this.tscbDownloasTaskType.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the state filter with the same -1 "all" entry followed by six states.
        /// StartDownloading has no entry, so tasks in that state pass the filter only under "all".
        /// When this runs from Load the type combo is still empty, so the reload that SelectedIndex
        /// triggers applies no type condition.
        /// </summary>
        private void initDownloadState()
        {
            EnumHelper.EnumItem enumitem = new EnumHelper.EnumItem();
            enumitem.EnumNumberValue = -1;
            enumitem.Description = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_ALL;
            this.tsmbDownloadState.Items.Add(enumitem);
            enumitem = new EnumHelper.EnumItem();
            enumitem.EnumNumberValue = (int)DownloadState.Downloadding;
            enumitem.Description = LanguageHelper.g_DefaultLanguageDict.KEY_STATE_DOWNLOADING;
            this.tsmbDownloadState.Items.Add(enumitem);
            enumitem = new EnumHelper.EnumItem();
            enumitem.EnumNumberValue = (int)DownloadState.Cannceled;
            enumitem.Description = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOAD;
            this.tsmbDownloadState.Items.Add(enumitem);
            enumitem = new EnumHelper.EnumItem();
            enumitem.EnumNumberValue = (int)DownloadState.Completed;
            enumitem.Description = LanguageHelper.g_DefaultLanguageDict.KEY_STATE_DOWNLOAD_CONPLETE;
            this.tsmbDownloadState.Items.Add(enumitem);
            enumitem = new EnumHelper.EnumItem();
            enumitem.EnumNumberValue = (int)DownloadState.Waidown;
            enumitem.Description = LanguageHelper.g_DefaultLanguageDict.KEY_STATE_WAIDOWNLOAD;
            this.tsmbDownloadState.Items.Add(enumitem);
            enumitem = new EnumHelper.EnumItem();
            enumitem.EnumNumberValue = (int)DownloadState.Failed;
            enumitem.Description = LanguageHelper.g_DefaultLanguageDict.KEY_STATE_DOWNLOAD_STATE_FAIL;
            this.tsmbDownloadState.Items.Add(enumitem);
            enumitem = new EnumHelper.EnumItem();
            enumitem.EnumNumberValue = (int)DownloadState.StopDownloading;
            enumitem.Description = LanguageHelper.g_DefaultLanguageDict.KEY_STATE_STOP_DOWNLOADING;
            this.tsmbDownloadState.Items.Add(enumitem);
            this.tsmbDownloadState.SelectedIndex = 0;
        }
        /// <summary>
        /// Gives the last column, the remark column, whatever grid width the other columns leave,
        /// less a 45-pixel margin. With the designer widths (four columns of 120, one of 80 and
        /// three at the default 100) the others sum to 860, so a 956-pixel grid leaves 956 - 860 -
        /// 45 = 51 pixels. It runs at load and again on every grid resize.
        /// </summary>
        private void initRemarkWidth()
        {
            int num = 0;
            for (int i = 0; i < this.dgvDownloadList.ColumnCount - 1; i++)
            {
                num += this.dgvDownloadList.Columns[i].Width;
            }
            this.dgvDownloadList.Columns[this.dgvDownloadList.ColumnCount - 1].Width = this.dgvDownloadList.Width - num - 45;
        }
        /// <summary>
        /// 初始化下载任务列表
        /// </summary>
        private void InitDataList()
        {
            // Starting from the always-true 1=1 lets each filter append " and ..." without
            // checking whether a condition came before. With both filters set the text becomes "
            // 1=1 and DownloadTaskType=n and state=m", where n and m are the enum values of the
            // chosen items; an item of -1 appends nothing.
            string where = "  1=1  ";
            EnumHelper.EnumItem downloadTaskType = this.tscbDownloasTaskType.SelectedItem as EnumHelper.EnumItem;
            if (downloadTaskType != null && downloadTaskType.EnumNumberValue != -1)
            {
                where += " and DownloadTaskType=" + downloadTaskType.EnumNumberValue;
            }
            EnumHelper.EnumItem downLoadState = this.tsmbDownloadState.SelectedItem as EnumHelper.EnumItem;
            if (downLoadState != null && downLoadState.EnumNumberValue != -1)
            {
                where += " and state=" + downLoadState.EnumNumberValue;
            }
            List<Data.Model.Tbl_DownloadTask> modelList = bDownloadTask.GetModelList(where);
            // Every call clears the grid and builds new rows and new models from the table, so any
            // state held only in the old row models is dropped.
            this.dgvDownloadList.Rows.Clear();
            foreach (Data.Model.Tbl_DownloadTask taskModel in modelList)
            {
                DownloadTaskModel downloadModel = new DownloadTaskModel();
                downloadModel.TaskID = taskModel.TaskID;
                downloadModel.curDownLoadTaskType = (DownloadTaskType)taskModel.DownloadTaskType;
                // int.Parse throws if the stored download id is not a number; InitDataList has no
                // catch, so the exception leaves the grid with only the rows added so far.
                downloadModel.DownloadID = int.Parse(taskModel.DownLoadId);
                downloadModel.DownloadState = (DownloadState)taskModel.State;
                downloadModel.RecordFilePath = taskModel.RecordFilePath;

                // If parsing fails, TryParse sets the out value to DateTime.MinValue, so the
                // DateTime.Now starting value is replaced either way and a missing run time ends
                // up as year 1.
                DateTime endTime = DateTime.Now;
                DateTime.TryParse(taskModel.RunEndTime, out endTime);
                downloadModel.RunEndTime = endTime;
                DateTime startTime = DateTime.Now;
                DateTime.TryParse(taskModel.RunStartTime, out startTime);
                downloadModel.RunStartTime = startTime;
                downloadModel.TaskID = taskModel.TaskID;
                downloadModel.RightFlag = (CheckRightFlag)taskModel.RightFlag;
                downloadModel.HostId = taskModel.HostId;
                downloadModel.ChannelId = taskModel.ChannelId;
                downloadModel.Percent = taskModel.Percent;
                // A placeholder video model built from the stored columns; SetDownloadVideoModel
                // may replace it with one resolved from the device pool, and the placeholder stays
                // when the host or channel is not found.
                downloadModel.VideoModel = new VideoReplayModel();
                downloadModel.VideoModel.CameraName = taskModel.ChannelName;
                downloadModel.VideoModel.DestFilepath = taskModel.RecordFilePath;
                downloadModel.VideoModel.CameraId = taskModel.ChannelId;
                // DateTime.Parse, unlike the TryParse calls above, throws on unparsable record
                // times, ending the load in the same way as a bad download id.
                downloadModel.VideoModel.EndTime = DateTime.Parse(taskModel.RecordEndTime);
                downloadModel.VideoModel.StartTime = DateTime.Parse(taskModel.RecordStartTime);
                SetDownloadVideoModel(downloadModel, false);
                // DoAddDownLoad does not read the id argument; rows are added or reused by TaskID.
                StoreDownLoad(downloadModel.DownloadID, downloadModel);

            }
        }
        /// <summary>
        /// 更新各控件语言显示
        /// </summary>
        private void UpdateLanguageData()
        {
            this.tsmiDelete.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEL;

            this.Column_ChannelName.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_CAMERA_NAME;
            this.Column_StartTime.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_STARTTIME;
            this.Column_EndTime.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_ENDTIME;
            this.Column_DownLoadProcess.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOADPOS;
            this.Column_Operate.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_OPERATE;
            this.colRemark.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_DESC;
            this.tsbtnStartRecord.Text = LanguageHelper.g_DefaultLanguageDict.KEY_START_DOWNLOAD;
            this.tsbtnStartAllRecord.Text = LanguageHelper.g_DefaultLanguageDict.KEY_START_ALL_DOWNLOAD;
            this.tsbtnCancelSelect.Text = LanguageHelper.g_DefaultLanguageDict.KEY_STOP_SELECT_DOWNLOAD;
            this.tsbtnCanncelAll.Text = LanguageHelper.g_DefaultLanguageDict.KEY_STOP_ALL_DOWNLOAD;
            this.toolStripBtnDeleteSelected.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DELETE_SELECT_DOWNLOAD;
            this.tsbtnDeleteAll.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DELETE_ALL_DOWNLOAD;
            this.tsbtnSetDownloadRecordPath.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET_DOWNLOAD_PATH;
            this.tslblDownloadType.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOADTYPE;
            this.colState.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOADSTATE;
            this.ColumnTaskType.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOADTYPE;
            Column_Runtime.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_EXECUTE_TIME;
            tslblDownloadState.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOADSTATE;
            tsmtCancelDownload.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOAD;
            tsbtnAddDownload.Text = LanguageHelper.g_DefaultLanguageDict.KEY_BATCH_DOWNLOAD;
            tsmiShowDownloadFile.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SHOW_DOWNLOAD_FILE;
        }
        #endregion

        #region 录像录像任务
        /// <summary>
        /// 检查是否已经存在下载队列
        /// </summary>
        public bool CheckDownLoadExist(VideoReplayModel model)
        {
            bool blnExt = false;
            foreach (DataGridViewRow offerRow in this.dgvDownloadList.Rows)
            {
                if (offerRow.Tag == null)
                {
                    continue;
                }
                VideoReplayModel item = offerRow.Tag as VideoReplayModel;
                if (item == null)
                {
                    continue;
                }
                int downLoadId = -1;
                if (offerRow.Cells[4].Tag != null)
                {
                    // The string "-1" written by DoUpdateDownLoadPos converts to -1 here, which
                    // fails the id test below.
                    downLoadId = Convert.ToInt32(offerRow.Cells[4].Tag);
                }
                if (model.StartTime == item.StartTime
                    && model.EndTime == item.EndTime
                    && model.CameraId == item.CameraId
                    && downLoadId != -1)
                {
                    blnExt = true;
                    break;
                }
            }
            return blnExt;
        }
        /// <summary>
        /// Reports whether another row already describes the same recording: same start and end,
        /// camera, host and video Uid. SendInstruct calls it only for once-type tasks, so timed
        /// tasks may repeat a range. Rows whose Tag is not a DownloadTaskModel, or whose model has
        /// no video model, are skipped.
        /// </summary>
        public bool ExitsOnceTask(DownloadTaskModel oDownloadTaskModel)
        {
            bool blnExt = false;
            foreach (DataGridViewRow offerRow in this.dgvDownloadList.Rows)
            {
                if (offerRow.Tag == null)
                {
                    continue;
                }
                DownloadTaskModel taskItem = offerRow.Tag as DownloadTaskModel;
                VideoReplayModel item = taskItem == null ? null : taskItem.VideoModel;
                // The task's own row, shown again when it is queued again, is no duplicate.
                if (item == null || taskItem.TaskID == oDownloadTaskModel.TaskID)
                {
                    continue;
                }
                if (oDownloadTaskModel.VideoModel.StartTime == item.StartTime
                     && oDownloadTaskModel.VideoModel.EndTime == item.EndTime
                   && oDownloadTaskModel.VideoModel.CameraId == item.CameraId
                   && oDownloadTaskModel.HostId == taskItem.HostId
                   && oDownloadTaskModel.VideoModel.Uid == item.Uid)
                {
                    blnExt = true;
                    break;
                }
            }
            return blnExt;
        }
        /// <summary>
        /// Resolves the task's host in DeviceDataPool and, if one of that host's channels matches
        /// the task's channel, rebuilds VideoModel through Util.GetVideoReplayModel for normal
        /// recordings from the info server over the task's own start and end time. Nothing changes
        /// when the host is unknown, no channel matches or the builder returns null.
        /// </summary>
        private void SetDownloadVideoModel(DownloadTaskModel oDownloadTaskModel, bool isGetlist)
        {
            DvsModelEx dvsModelEx = DeviceDataPool.GetDvsModelExByHostId(oDownloadTaskModel.HostId);
            if (dvsModelEx != null)
            {
                bool flag = false;
                if (isGetlist)
                {
                    // With isGetlist set, a SendData request carrying the host's user info goes to
                    // control "20002" before the lookup; InitDataList passes false, so a reload
                    // sends nothing.
                    UserInfoModel userinfoModel = Util.DvsModelEx2UserInfoModel(dvsModelEx, null);
                    FireOnSendInstruct("20002", MsgType.SendData, userinfoModel);
                }
                // The loop does not stop at a match, so if several channels share the id the last
                // one is used.
                foreach (DvsModelEx item in dvsModelEx.DeviceTreeModel.DvsModelExList)
                {
                    if (item.oDvsModel.ChannelId == oDownloadTaskModel.ChannelId)
                    {
                        dvsModelEx = item;
                        flag = true;
                    }
                }
                if (flag)
                {
                    VideoReplayModel model = Util.GetVideoReplayModel(dvsModelEx, RecordType.Normal, RecordType.Normal, RecordServer.Info_Server, oDownloadTaskModel.VideoModel.StartTime, oDownloadTaskModel.VideoModel.EndTime);
                    if (model != null)
                    {
                        oDownloadTaskModel.VideoModel = model;
                    }
                }
            }
        }
        #endregion

        #region 成员方法
        /// <summary>
        /// 设置语言
        /// </summary>
        public void SetLanguageType()
        {

        }
        #endregion

        #region ISystemControl 成员

        /// <summary>
        /// Outgoing channel for requests to other controls; FireOnSendInstruct raises it and does
        /// nothing when there are no subscribers.
        /// </summary>
        public event SendInstructDelegate OnSendInstruct;
        public string SystemControlId
        {
            // Always an empty string.
            get { return ""; }
        }

        public string ControlTitle
        {
            // The getter always returns an empty string and the setter discards the value.
            get
            {
                return "";
            }
            set
            {
                ;
            }
        }


        /// <summary>
        /// Entry point for messages from other controls. Only a ResponseMsgModel is handled;
        /// anything else returns at once. Its ObjectEx is taken as the DownloadTaskModel for the
        /// task-related cases, and most cases return early when that is null. Any exception is
        /// logged by message only and not rethrown, so a failure part way leaves the grid as it
        /// stood at that point.
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            try
            {
                string msg = "";
                ResponseMsgModel oReponseMsgModel = ParameterObject as ResponseMsgModel;
                //老协议异常的返回
                if (oReponseMsgModel == null)
                {
                    return;
                }
                DownloadTaskModel oDownloadTaskModel = oReponseMsgModel.ObjectEx as DownloadTaskModel;
                switch (oMsgType)
                {
                    case MsgType.Video_DownLoad_Response:
                    case MsgType.DownLoadRecordReturn:
                        // On success the task is marked as downloading, and its row is added or
                        // refreshed only when it passes the current filters, so a list filtered to
                        // completed tasks gains no downloading row. The remark text is applied for
                        // success and failure alike through AddDownloadMsg.
                        if (oReponseMsgModel.ErroCode == ErrorCode.SUCCESS)
                        {
                            if (oDownloadTaskModel != null)
                            {
                                oDownloadTaskModel.DownloadState = DownloadState.Downloadding;
                                int downLoadId = oDownloadTaskModel.DownloadID;
                               
                                if (CheckIsAdd(oDownloadTaskModel))
                                {//获取下载地址成功
                                    StoreDownLoad(downLoadId, oDownloadTaskModel);
                                }
                                msg = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_RECORD;
                            }
                        }
                        else
                        {
                            oDownloadTaskModel.DownloadState = DownloadState.Failed;
                            msg = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_ERROR;
                        }
                        AddDownloadMsg(msg, oDownloadTaskModel);
                        break;
                    // Remark carries the progress as text, for example "42", which
                    // UpdateDownLoadPos shows as "42%".
                    case MsgType.DownLoadRecordPercent:
                    case MsgType.DownLoadAgain:
                        if (oDownloadTaskModel == null)
                        {
                            return;
                        }

                        int down = oDownloadTaskModel.DownloadID;
                        UpdateDownLoadPos(oDownloadTaskModel, oReponseMsgModel.Remark);
                        break;
                    // Both finish messages force the progress to 100, which also switches the
                    // row's link to the redownload text.
                    case MsgType.ComplateDownLoad:
                    case MsgType.DownLoadRecordStop:
                        if (oDownloadTaskModel == null)
                        {
                            return;
                        }
                        oDownloadTaskModel.DownloadState = DownloadState.Completed;
                        int downL = oDownloadTaskModel.DownloadID;
                        UpdateDownLoadPos(oDownloadTaskModel, "100");
                        AddDownloadMsg(LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_COMPLETE, oDownloadTaskModel);
                        break;
                    // DoUpdateCannelDownLoad sets the same state on the model held by the row,
                    // which need not be the object carried by the message.
                    case MsgType.Model_State_Response:
                    case MsgType.CannelDownLoadReturn:
                        if (oDownloadTaskModel == null)
                        {
                            return;
                        }
                        oDownloadTaskModel.DownloadState = DownloadState.Cannceled;
                        int id = oDownloadTaskModel.DownloadID;
                        AddDownloadMsg(LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOADED, oDownloadTaskModel);
                        UpdateCannelDownLoad(oDownloadTaskModel);
                        break;
                    // The remark shows the text supplied by the sender rather than a fixed phrase.
                    case MsgType.DownLoadAgainError:
                        if (oDownloadTaskModel == null)
                        {
                            return;
                        }
                        AddDownloadMsg(oReponseMsgModel.Remark, oDownloadTaskModel);
                        break;
                    case MsgType.ErroDownLoad:
                        if (oDownloadTaskModel == null)
                        {
                            return;
                        }
                        AddDownloadMsg(LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_AGAIN_FAIL, oDownloadTaskModel);
                        break;
                    // A once-type task that duplicates another row's recording is refused with a
                    // popup queued through ShowMsgModelDataPool; otherwise the task gets a row
                    // only if it passes the current filters.
                    case MsgType.Download_Add:
                    case MsgType.StartAddDownLoadTask:
                        if (oDownloadTaskModel.curDownLoadTaskType == DownloadTaskType.usable
                            && ExitsOnceTask(oDownloadTaskModel))
                        {
                            ShowMsgModel oShowMsgModel = new ShowMsgModel();
                            oShowMsgModel.Content = oDownloadTaskModel.VideoModel.CameraName + "\n" + LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_LIST_EXIST;
                            ShowMsgModelDataPool.AddShowMsgModel(oShowMsgModel);
                            return;
                        }
                        if (!CheckIsAdd(oDownloadTaskModel))
                        {
                            return;
                        }
                        StoreDownLoad(-1, oDownloadTaskModel);
                        break;
                    // Path settings and their replies are handed to the dialog instance whether or
                    // not it is open.
                    case MsgType.RecordDownloadPath:
                    case MsgType.SetDownloadPath:
                        this.frmSetdownPath.SendInstruct(oMsgType, ParameterObject);
                        break;
                    case MsgType.RecordDownloadPathCallBack:
                    case MsgType.CheckSetDownloadPath:
                        this.frmSetdownPath.SendInstruct(oMsgType, ParameterObject);
                        break;
                    // ObjectEx carries the host id here, not a task model.
                    case MsgType.DeleteVideoHost:
                        DeleteVideoHost(oReponseMsgModel.ObjectEx);
                        break;
                    // Unlike the add cases, no filter check runs, and an existing row only gets
                    // its Tag replaced, so its cell text stays as it was.
                    case MsgType.RefreshDownLoadTask:
                        if (oDownloadTaskModel == null)
                        {
                            return;
                        }
                        StoreDownLoad(oDownloadTaskModel.DownloadID, oDownloadTaskModel);
                        break;
                    // Device list replies go to the batch download dialog instance.
                    case MsgType.GetDeviceListResp:
                    case MsgType.SendDataReturn:
                        this.frmTimeDownload.SendInstruct(oMsgType, ParameterObject);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception err)
            {
                LogManager.WriteErrorLog(err.Message);
            }
        }
        /// <summary>
        /// Removes every task of a host: pooled tasks still downloading get a cancel request with
        /// their download id, each task leaves RecordDownloadTaskModelDataPool by TaskID, the
        /// host's records are deleted from the table, and the grid is rebuilt. ToString is called
        /// on the argument, so a null ObjectEx throws and ends in the catch of SendInstruct.
        /// </summary>
        private void DeleteVideoHost(object ParameterObject)
        {
            string hostId = ParameterObject.ToString();
            List<DownloadTaskModel> downloadTaskModelList = RecordDownloadTaskModelDataPool.GetModelList(hostId);
            foreach (DownloadTaskModel oModel in downloadTaskModelList)
            {
                if (oModel.DownloadState == DownloadState.Downloadding)
                {
                    FireOnSendInstruct("20002", MsgType.CannelDownLoad, oModel.DownloadID);
                }
                RecordDownloadTaskModelDataPool.Remove(oModel.TaskID);
            }
            bDownloadTask.DeleteByHostID(hostId);
            InitDataList();
        }
        /// <summary>
        /// 返回信息
        /// </summary>
        private bool CheckIsAdd(DownloadTaskModel oDownloadTaskModel)
        {
            // Returns true when the task matches both toolbar filters, where -1 means any value.
            // For example, with the state filter on Completed and the type filter on all, a
            // downloading task gives false and a completed one of either type gives true.
            bool result = false;
            int downloadState = -1;
            EnumHelper.EnumItem enumitem = this.tsmbDownloadState.SelectedItem as EnumHelper.EnumItem;
            if (enumitem != null)
                downloadState = enumitem.EnumNumberValue;
            int downloadTaskType = -1;
            EnumHelper.EnumItem taskType = this.tscbDownloasTaskType.SelectedItem as EnumHelper.EnumItem;
            if (taskType != null)
                downloadTaskType = taskType.EnumNumberValue;
            if (downloadState == (int)oDownloadTaskModel.DownloadState || downloadState == -1)
            {
                if (downloadTaskType == -1 || downloadTaskType == (int)oDownloadTaskModel.curDownLoadTaskType)
                {
                    result = true;
                }
            }

            return result;
        }
        private void AddDownloadMsg(string Remark, DownloadTaskModel oDownloadTaskModel)
        {
            // Invoke runs DoAddDownloadMsg on the UI thread and blocks the caller until it
            // finishes, so the row and the table record are updated before this returns.
            if (this.InvokeRequired)
            {
                AddDownloadMsgDelegate handler = new AddDownloadMsgDelegate(DoAddDownloadMsg);
                this.Invoke(handler, Remark, oDownloadTaskModel);
                return;
            }
            DoAddDownloadMsg(Remark, oDownloadTaskModel);
        }

        private delegate void AddDownloadMsgDelegate(string Remark, DownloadTaskModel oDownloadTaskModel);
        /// <summary>
        /// Updates the first row with the task's TaskID: the remark cell, the state text unless the
        /// state has no text, and the link text only for failures. The remark is then written to
        /// the table record as well. A task with no visible row, for example one hidden by the
        /// filters, gets no table update.
        /// </summary>
        private void DoAddDownloadMsg(string Remark, DownloadTaskModel oDownloadTaskModel)
        {
            foreach (DataGridViewRow offerRow in this.dgvDownloadList.Rows)
            {
                DownloadTaskModel tmpModel = offerRow.Tag as DownloadTaskModel;
                if (tmpModel != null && tmpModel.TaskID == oDownloadTaskModel.TaskID)
                {
                    DataGridViewTextBoxCell cell = offerRow.Cells["colRemark"] as DataGridViewTextBoxCell;
                    if (cell != null)
                    {
                        cell.Value = Remark;
                    }
                    DataGridViewTextBoxCell stateCell = offerRow.Cells["colState"] as DataGridViewTextBoxCell;
                    if (stateCell != null)
                    {
                        // GetDownloadState returns an empty string for StartDownloading and
                        // unknown values; the old text is kept then.
                        string state = GetDownloadState(oDownloadTaskModel.DownloadState);
                        if (state != "")
                        {
                            stateCell.Value = state;
                        }
                    }
                    if (oDownloadTaskModel.DownloadState == DownloadState.Failed)
                    {
                        DataGridViewLinkCell LinkCell = offerRow.Cells["Column_Operate"] as DataGridViewLinkCell;
                        if (LinkCell != null)
                        {
                            LinkCell.Value = GetOperateTitle(oDownloadTaskModel.DownloadState);
                        }
                    }
                    Data.Model.Tbl_DownloadTask oDownloadTask = bDownloadTask.GetModel(oDownloadTaskModel.TaskID);
                    if (oDownloadTask == null)
                    {
                        break;
                    }
                    oDownloadTask.Remark = Remark;
                    bDownloadTask.Update(oDownloadTask);
                    break;
                }
            }
        }

        private void UpdateCannelDownLoad(DownloadTaskModel oDownloadTaskModel)
        {
            // Same UI-thread marshalling as AddDownloadMsg.
            if (this.InvokeRequired)
            {
                UpdateCannelDownLoadDelegate handler = new UpdateCannelDownLoadDelegate(DoUpdateCannelDownLoad);
                this.Invoke(handler, oDownloadTaskModel);
                return;
            }
            DoUpdateCannelDownLoad(oDownloadTaskModel);
        }
        private delegate void UpdateCannelDownLoadDelegate(DownloadTaskModel oDownloadTaskModel);
        /// <summary>
        /// Marks the row's own model as canceled and turns its link into the redownload action; if
        /// the link cell is missing, nothing changes.
        /// </summary>
        private void DoUpdateCannelDownLoad(DownloadTaskModel oDownloadTaskModel)
        {
            foreach (DataGridViewRow offerRow in this.dgvDownloadList.Rows)
            {
                DownloadTaskModel tmpModel = offerRow.Tag as DownloadTaskModel;
                if (tmpModel != null && tmpModel.TaskID == oDownloadTaskModel.TaskID)
                {
                    DataGridViewLinkCell LinkCell = offerRow.Cells["Column_Operate"] as DataGridViewLinkCell;
                    if (LinkCell == null)
                    {
                        break;
                    }
                    tmpModel.DownloadState = DownloadState.Cannceled;
                    LinkCell.Value = LanguageHelper.g_DefaultLanguageDict.KEY_REDOWNLOAD;
                    break;
                }
            }
        }

        /// <summary>
        /// 新增一条下载记录
        /// </summary>
        /// <param name="DownLoadId"></param>
        /// <param name="oDownloadTaskModel"></param>
        private void StoreDownLoad(int DownLoadId, DownloadTaskModel oDownloadTaskModel)
        {
            // Adds or refreshes the task's row on the UI thread; callers on other threads rely on
            // this marshalling.
            if (this.InvokeRequired)
            {
                AddDownLoadDelegate handler = new AddDownLoadDelegate(DoAddDownLoad);
                this.Invoke(handler, DownLoadId, oDownloadTaskModel);
                return;
            }
            DoAddDownLoad(DownLoadId, oDownloadTaskModel);
        }

        private delegate void AddDownLoadDelegate(int DownLoadId, DownloadTaskModel oDownloadTaskModel);
        private void DoAddDownLoad(int DownLoadId, DownloadTaskModel oDownloadTaskModel)
        {
            // An existing row with the same TaskID only gets the new model as its Tag; its cells
            // are not redrawn.
            DataGridViewRow dr = GetDataGridViewRow(oDownloadTaskModel);
            if (dr != null)
            {
                dr.Tag = oDownloadTaskModel;
                return;
            }
            // Cells are added in the designer's column order, and that order is relied on:
            // CellClick acts only on index 7, the operate link, and CheckDownLoadExist reads index
            // 4, the progress cell. Nine cells are added for the nine columns.
            DataGridViewRow offerRow = new DataGridViewRow();
            offerRow.Tag = oDownloadTaskModel;
            DataGridViewTextBoxCell cellChannelName = new DataGridViewTextBoxCell();
            cellChannelName.Value = oDownloadTaskModel.VideoModel.CameraName;
            offerRow.Cells.Add(cellChannelName);
            DataGridViewTextBoxCell cellStartTime = new DataGridViewTextBoxCell();
            cellStartTime.Value = oDownloadTaskModel.VideoModel.StartTime.ToString();
            offerRow.Cells.Add(cellStartTime);
            DataGridViewTextBoxCell cellEndTime = new DataGridViewTextBoxCell();
            string strEndTime = "";
            // Dates in year 200 or earlier, such as DateTime.MinValue, show as a blank cell.
            if (oDownloadTaskModel.VideoModel.EndTime.Year > 200)
            {
                strEndTime = oDownloadTaskModel.VideoModel.EndTime.ToString();
            }
            cellEndTime.Value = strEndTime;
            offerRow.Cells.Add(cellEndTime); 
            DataGridViewTextBoxCell cellStartRuntime = new DataGridViewTextBoxCell();
            // The run start time is stored as a DateTime and formatted by the grid; no year check
            // applies here, so a year-1 value from a failed parse is shown as it is.
            cellStartRuntime.Value = oDownloadTaskModel.RunStartTime;
            offerRow.Cells.Add(cellStartRuntime);

            DataGridViewTextBoxCell cellDownLoadPos = new DataGridViewTextBoxCell();
            // A percent of 35 shows as "35%".
            cellDownLoadPos.Value = oDownloadTaskModel.Percent + "%";
            cellDownLoadPos.Style.ForeColor = System.Drawing.Color.Red;
            offerRow.Cells.Add(cellDownLoadPos);

            DataGridViewTextBoxCell cellState = new DataGridViewTextBoxCell();
            cellState.Value = GetDownloadState(oDownloadTaskModel.DownloadState);
            offerRow.Cells.Add(cellState);

            DataGridViewTextBoxCell cellTaskType = new DataGridViewTextBoxCell();
            cellTaskType.Value = GetDownloadType(oDownloadTaskModel.curDownLoadTaskType);
            offerRow.Cells.Add(cellTaskType);

            DataGridViewLinkCell cellOp = new DataGridViewLinkCell();
            // Both the link cell and the remark cell carry the TaskID in their Tag.
            cellOp.Tag = oDownloadTaskModel.TaskID;
            cellOp.Value = GetOperateTitle(oDownloadTaskModel.DownloadState);
            offerRow.Cells.Add(cellOp);

            DataGridViewTextBoxCell cellRemark = new DataGridViewTextBoxCell();
            cellRemark.Tag = oDownloadTaskModel.TaskID;
            string strRemark = "";
            // Each new row costs one more table lookup to fetch its saved remark; a missing record
            // leaves the remark blank.
            Data.Model.Tbl_DownloadTask oDownloadTask = bDownloadTask.GetModel(oDownloadTaskModel.TaskID);
            if (oDownloadTask != null)
            {
                strRemark = oDownloadTask.Remark;
            }
            cellRemark.Value = strRemark;
            offerRow.Cells.Add(cellRemark);
            this.dgvDownloadList.Rows.Add(offerRow);

        }


        /// <summary>
        /// Maps a state to its display text; StartDownloading and any state not listed give an
        /// empty string.
        /// </summary>
        private string GetDownloadState(DownloadState downloadState)
        {
            string result = "";
            switch (downloadState)
            {
                case DownloadState.Downloadding:
                    result = LanguageHelper.g_DefaultLanguageDict.KEY_STATE_DOWNLOADING;
                    break;
                case DownloadState.Cannceled:
                    result = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOAD;
                    break;
                case DownloadState.Completed:
                    result = LanguageHelper.g_DefaultLanguageDict.KEY_STATE_DOWNLOAD_CONPLETE;
                    break;
                case DownloadState.Waidown:
                    result = LanguageHelper.g_DefaultLanguageDict.KEY_STATE_WAIDOWNLOAD;
                    break;
                case DownloadState.Failed:
                    result = LanguageHelper.g_DefaultLanguageDict.KEY_STATE_DOWNLOAD_STATE_FAIL;
                    break;
                case DownloadState.StopDownloading:
                    result = LanguageHelper.g_DefaultLanguageDict.KEY_STATE_STOP_DOWNLOADING;
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Display text for the task type; other values give an empty string.
        /// </summary>
        private string GetDownloadType(DownloadTaskType oDownloadTaskType)
        {
            string result = "";
            switch (oDownloadTaskType)
            {
                case DownloadTaskType.usable:
                    result = LanguageHelper.g_DefaultLanguageDict.KEY_ONCE_TASK;
                    break;
                case DownloadTaskType.crontab:
                    result = LanguageHelper.g_DefaultLanguageDict.KEY_TIME_TASK;
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Text of the operate link: finished, canceled, failed and stopped tasks offer a
        /// redownload, a running download offers a cancel, and waiting or starting tasks get an
        /// empty link, which CellClick ignores.
        /// </summary>
        private string GetOperateTitle(DownloadState oDownloadState)
        {
            string result = "";
            switch (oDownloadState)
            {
                case DownloadState.Cannceled:
                case DownloadState.Completed:
                case DownloadState.Failed:
                case DownloadState.StopDownloading:
                    result = LanguageHelper.g_DefaultLanguageDict.KEY_REDOWNLOAD;
                    break;
                case DownloadState.Downloadding:
                    result = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOAD;
                    break;
                default:
                    break;
            }
            return result;
        }

        private delegate void UpdateDownLoadPosDelegate(DownloadTaskModel oDownloadTaskModel, string pos);
        /// <summary>
        /// On a worker thread it invokes itself on the UI thread, where InvokeRequired is false and
        /// the update runs directly.
        /// </summary>
        private void UpdateDownLoadPos(DownloadTaskModel oDownloadTaskModel, string Pos)
        {
            if (this.InvokeRequired)
            {
                UpdateDownLoadPosDelegate handler = new UpdateDownLoadPosDelegate(UpdateDownLoadPos);
                this.Invoke(handler, oDownloadTaskModel, Pos);
                return;
            }
            DoUpdateDownLoadPos(oDownloadTaskModel, Pos);
        }
        /// <summary>
        /// Writes Pos plus "%" to the first row with the task's TaskID. A value that parses to
        /// exactly 100 marks the row's model completed, stores "-1" in the progress cell Tag for
        /// CheckDownLoadExist and switches the link to redownload. A non-numeric Pos is still shown
        /// but parses to 0.
        /// </summary>
        private void DoUpdateDownLoadPos(DownloadTaskModel oDownloadTaskModel, string Pos)
        {
            foreach (DataGridViewRow offerRow in this.dgvDownloadList.Rows)
            {
                DownloadTaskModel tmpModel = offerRow.Tag as DownloadTaskModel;
                if (oDownloadTaskModel != null && oDownloadTaskModel.TaskID == tmpModel.TaskID)
                {
                    DataGridViewTextBoxCell cell = offerRow.Cells["Column_DownLoadProcess"] as DataGridViewTextBoxCell;
                    if (cell == null)
                    {
                        break;
                    }
                    cell.Value = Pos + "%";
                    int posInt = 0;
                    int.TryParse(Pos, out posInt);
                    if (posInt == 100)
                    {
                        tmpModel.DownloadState = DownloadState.Completed;
                        cell.Tag = "-1";
                        offerRow.Cells["Column_Operate"].Value = LanguageHelper.g_DefaultLanguageDict.KEY_REDOWNLOAD;
                        break;
                    }
                    if (offerRow.Cells["Column_Operate"].Value.ToString() != LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOAD)
                    {
                        break;
                    }
                    offerRow.Cells["Column_Operate"].Value = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOAD;
                    break;
                }
            }
        }

        /// <summary>
        /// Linear scan for the first row whose model has the given TaskID; returns null when none
        /// does, which makes DoAddDownLoad create a new row.
        /// </summary>
        private DataGridViewRow GetDataGridViewRow(DownloadTaskModel oDownloadTaskModel)
        {
            DataGridViewRow result = null;
            foreach (DataGridViewRow offerRow in this.dgvDownloadList.Rows)
            {
                if (offerRow == null || offerRow.Tag == null)
                {
                    continue;
                }
                DownloadTaskModel tmpModel = offerRow.Tag as DownloadTaskModel;
                if (tmpModel.TaskID == oDownloadTaskModel.TaskID)
                {
                    result = offerRow;
                    break;
                }
            }
            return result;
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// Handling the event, even with an empty body, keeps DataGridView from showing its default
        /// error dialog for cell formatting or parsing errors.
        /// </summary>
        private void dgvDownloadList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// 当前任务取消下载
        /// </summary>
        /// <param name="downLoadId"></param>
        private void CannelDownLoad(int downLoadId)
        {
            FireOnSendInstruct("20002", MsgType.CannelDownLoad, downLoadId);
        }

        /// <summary>
        /// 触发自定义事件
        /// </summary>
        /// <param name="TargetControlId"></param>
        /// <param name="oMsgType"></param>
        /// <param name="ParameterObject"></param>
        private void FireOnSendInstruct(string TargetControlId, MsgType oMsgType, object ParameterObject)
        {
            if (this.OnSendInstruct != null)
            {
                this.OnSendInstruct(TargetControlId, oMsgType, ParameterObject);
            }
        }
        /// <summary>
        /// Acts only on the operate link column, index 7, and an empty link text means no action
        /// for that state. A running download with a known id is canceled after confirmation; a
        /// completed, canceled or failed one is set to StartDownloading so that StartRecord accepts
        /// it, since StartRecord skips completed tasks. Errors are logged, not shown.
        /// </summary>
        private void dgvDownloadList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 7)
                {
                    return;
                }
                DataGridViewLinkCell linkCell = this.dgvDownloadList[e.ColumnIndex, e.RowIndex] as DataGridViewLinkCell;
                if (linkCell.Value.ToString() == "")
                {
                    return;
                }
                DataGridViewRow dr = this.dgvDownloadList.Rows[e.RowIndex];
                DownloadTaskModel oDownloadTaskModel = null;
                if (dr != null && dr.Tag != null)
                {
                    oDownloadTaskModel = dr.Tag as DownloadTaskModel;
                }
                if (oDownloadTaskModel != null)
                {
                    int downLoadId = oDownloadTaskModel.DownloadID;
                    if (linkCell != null)
                    {

                        // StartRecord and CanncelDownload take a row list, so the single row is
                        // wrapped in one.
                        List<DataGridViewRow> tmpList = new List<DataGridViewRow>();
                        tmpList.Add(dr);
                        if (downLoadId != -1 && oDownloadTaskModel.DownloadState == DownloadState.Downloadding)
                        {
                            //取消下载
                            CanncelDownload(tmpList, false, true);
                        }
                        else if (oDownloadTaskModel.DownloadState == DownloadState.Completed || oDownloadTaskModel.DownloadState == DownloadState.Cannceled || oDownloadTaskModel.DownloadState == DownloadState.Failed)
                        {
                            //重新开始下载，先将状态变为开始下载中
                            oDownloadTaskModel.DownloadState = DownloadState.StartDownloading;
                            // If the user declines StartRecord's confirmation, its final
                            // InitDataList rebuilds the row from the table, so the
                            // StartDownloading value set here does not remain in the grid.
                            StartRecord(tmpList, false);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                LogManager.WriteErrorLog(err.Message);
            }
        }
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            // Deletes the selected rows after confirmation.
            List<DataGridViewRow> selectRowList = GetSelectRowList();
            DeleteRecord(selectRowList, false);
        }
        /// <summary>
        /// 删除录像信息
        /// </summary>
        private void DeleteRecord(List<DataGridViewRow> list, bool isAll)
        {
            // Deletes tasks and their rows. A single row asks for confirmation only while it is
            // downloading, and declining keeps it; several rows share one confirmation whose text
            // depends on isAll. Each deleted task that is still downloading gets a cancel request,
            // and every deleted task is marked canceled in the pool and loses its table record and
            // its grid row. An empty list does nothing.
            if (list.Count > 0)
            {
                // Dialogs are owned by the shared window from Global when there is one, otherwise
                // by this control.
                IWin32Window pForm = Global.GetShowObj;
                if (pForm==null)
                {
                    pForm =this;
                }
                if (list.Count == 1)
                {
                    DownloadTaskModel tmpModel = list[0].Tag as DownloadTaskModel;
                    if (tmpModel != null)
                    {
                        if (tmpModel.DownloadState == DownloadState.Downloadding)
                        {
                            if (MessageBox.Show(pForm, tmpModel.VideoModel.CameraName + "\n" + LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_DEL_RECORD, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                int downLoadId = tmpModel.DownloadID;
                                CannelDownLoad(downLoadId);
                            }
                            else
                            {
                                return;
                            }
                        }
                        UpdateDownloadState(tmpModel, DownloadState.Cannceled);
                        bDownloadTask.Delete(tmpModel.TaskID);
                    }
                    // The row is removed even when its Tag holds no task model, in which case no
                    // record is touched.
                    this.dgvDownloadList.Rows.Remove(list[0]);
                }
                else
                {
                    string hitInfo = LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_DELETE_SELECT_ROWS;
                    if (isAll)
                    {
                        hitInfo = LanguageHelper.g_DefaultLanguageDict.KEY_DELETE_RECORD_ALL;
                    }
                    if (MessageBox.Show(pForm, hitInfo, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        foreach (DataGridViewRow row in list)
                        {
                            DownloadTaskModel tmpModel = row.Tag as DownloadTaskModel;
                            if (tmpModel != null)
                            {
                                if (tmpModel.DownloadState == DownloadState.Downloadding)
                                {
                                    int downLoadId = tmpModel.DownloadID;
                                    CannelDownLoad(downLoadId);
                                }
                                UpdateDownloadState(tmpModel, DownloadState.Cannceled);
                                bDownloadTask.Delete(tmpModel.TaskID);
                            }
                            // Removing rows inside this loop works because the list is a separate
                            // copy, not the grid's own Rows collection.
                            this.dgvDownloadList.Rows.Remove(row);
                        }
                    }
                }
            }
        }

        private void tsmiReDownLoad_Click(object sender, EventArgs e)
        {

        }
        private void dgvDownloadList_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the remark column filling the rest of the grid after each resize.
            initRemarkWidth();
        }
        /// <summary>
        /// 停止下载
        /// </summary>
        private void tsmtCancelDownload_Click(object sender, EventArgs e)
        {
            // Cancels the selected rows, with confirmation.
            List<DataGridViewRow> selectRowList = GetSelectRowList();
            CanncelDownload(selectRowList, false,true);
        }
        private void CanncelDownload(List<DataGridViewRow> list, bool isAll, bool isShowMsg)
        {
            // Cancels downloads. For one downloading row it confirms if isShowMsg is set, sends
            // the cancel, marks the pooled model canceled and returns without reloading, so the
            // row waits for the cancel reply. A single row in another state is only marked
            // canceled in the pool. For several rows one confirmation covers all, and only
            // downloading and waiting tasks are canceled, in both pool and table. Every path
            // except that early return ends with InitDataList.
            if (list.Count > 0)
            {
                IWin32Window pForm = Global.GetShowObj;
                if (pForm == null)
                {
                    pForm = this;
                }
                if (list.Count == 1)
                {
                    DownloadTaskModel tmpModel = list[0].Tag as DownloadTaskModel;
                    if (tmpModel != null)
                    {
                        if (tmpModel.DownloadState == DownloadState.Downloadding)
                        {
                            DialogResult result = DialogResult.OK;
                            if (isShowMsg)
                            {
                                result = MessageBox.Show(pForm, tmpModel.VideoModel.CameraName + "\n" + LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_CANCLE_DOWNLOAD, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                            }
                            if (result == System.Windows.Forms.DialogResult.OK)
                            {
                                if (tmpModel.DownloadState == DownloadState.Downloadding)
                                {
                                    CannelDownLoad(tmpModel.DownloadID);
                                }
                                UpdateDownloadState(tmpModel, DownloadState.Cannceled);
                                return;
                            }
                        }
                        else
                        {
                            // Only the pool sees this change; the table keeps the old state, and
                            // InitDataList below rebuilds the row from the table.
                            UpdateDownloadState(tmpModel, DownloadState.Cannceled);
                        }
                    }
                }
                else
                {
                    string hitInfo = LanguageHelper.g_DefaultLanguageDict.KEY_CANNCEL_SELECT_DOWNLOAD;
                    if (isAll)
                    {
                        hitInfo = LanguageHelper.g_DefaultLanguageDict.KEY_CANNCEL_RECORD_ALL;
                    }
                    DialogResult result = DialogResult.OK;
                    if (isShowMsg)
                    {
                        result = MessageBox.Show(pForm, hitInfo, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    }
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        foreach (DataGridViewRow row in list)
                        {
                            DownloadTaskModel tmpModel = row.Tag as DownloadTaskModel;
                            if (tmpModel != null)
                            {
                                bool blnCanncelTask = false;
                                if (tmpModel.DownloadState == DownloadState.Downloadding)
                                {
                                    CannelDownLoad(tmpModel.DownloadID);
                                    blnCanncelTask = true;
                                }
                                // Waiting tasks have nothing running to stop, so they are only
                                // marked canceled.
                                if (tmpModel.DownloadState == DownloadState.Waidown)
                                {
                                    blnCanncelTask = true;
                                }
                                if (blnCanncelTask)
                                {
                                    UpdateDownloadState(tmpModel, DownloadState.Cannceled);
                                    Data.Model.Tbl_DownloadTask oDownloadTask = bDownloadTask.GetModel(tmpModel.TaskID);
                                    if (oDownloadTask != null)
                                    {
                                        oDownloadTask.State = (int)DownloadState.Cannceled;
                                        bDownloadTask.Update(oDownloadTask);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            InitDataList();
        }
        private void UpdateDownloadState(DownloadTaskModel oDownloadTaskModel, DownloadState State)
        {
            // Sets the state on the given model and passes it to
            // RecordDownloadTaskModelDataPool.Update; the table is not written here.
            oDownloadTaskModel.DownloadState = State;
            RecordDownloadTaskModelDataPool.Update(oDownloadTaskModel);
        }
        /// <summary>
        /// 获取选中行集合
        /// </summary>
        /// <returns></returns>
        private List<DataGridViewRow> GetSelectRowList()
        {
            // With FullRowSelect every cell of a selected row is in SelectedCells, so without the
            // Contains check each row would appear nine times, once per column.
            List<DataGridViewRow> result = new List<DataGridViewRow>();
            foreach (DataGridViewCell cell in this.dgvDownloadList.SelectedCells)
            {
                DataGridViewRow dr = this.dgvDownloadList.Rows[cell.RowIndex];
                if (!result.Contains(dr))
                {
                    result.Add(dr);
                }
            }
            return result;
        }
        /// <summary>
        /// 获取所有行集合
        /// </summary>
        /// <returns></returns>
        private List<DataGridViewRow> GetAllRowList()
        {
            // Copies the rows into a new list so that DeleteRecord can remove rows from the grid
            // while looping.
            List<DataGridViewRow> result = new List<DataGridViewRow>();
            foreach (DataGridViewRow offerRow in this.dgvDownloadList.Rows)
            {
                result.Add(offerRow);
            }
            return result;
        }
        private void tsmbDownloadState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of either filter rebuilds the list from the table.
            InitDataList();
        }
        private void tscbDownloasTaskType_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitDataList();
        }
        private void tsbtnCancelSelect_Click(object sender, EventArgs e)
        {
            // Reuses the menu handler; its arguments are not read, so nulls are passed.
            tsmtCancelDownload_Click(null, null);
        }
        private void toolStripBtnDeleteSelected_Click(object sender, EventArgs e)
        {
            tsmiDelete_Click(null, null);
        }
        private void tsbtnDeleteAll_Click(object sender, EventArgs e)
        {
            // Takes every row currently in the grid, which is only the rows the current filters
            // let through.
            List<DataGridViewRow> selectRowList = GetAllRowList();
            DeleteRecord(selectRowList, true);
        }
        private void tsbtnCanncelAll_Click(object sender, EventArgs e)
        {
            // Cancels every displayed row after one confirmation.
            List<DataGridViewRow> selectRowList = GetAllRowList();
            CanncelDownload(selectRowList, true,true);
        }
        private void tsbtnStartRecord_Click(object sender, EventArgs e)
        {
            List<DataGridViewRow> selectRowList = GetSelectRowList();
            StartRecord(selectRowList, false);
        }
        private void tsbtnStartAllRecord_Click(object sender, EventArgs e)
        {
            List<DataGridViewRow> selectRowList = GetAllRowList();
            StartRecord(selectRowList, true);
        }
        private void StartRecord(List<DataGridViewRow> list, bool isAll)
        {
            // Queues tasks for download after one confirmation. A task with an empty video Uid
            // first gets its video model resolved with a device request. Only canceled, failed or
            // StartDownloading tasks qualify, and each then needs download rights and a non-empty
            // device type before it is set to waiting, added to RecordDownloadTaskModelDataPool
            // and saved with that state. The list is reloaded at the end whether or not anything
            // was queued.
            if (list.Count > 0)
            {
                IWin32Window pForm = Global.GetShowObj;
                if (pForm == null)
                {
                    pForm = this;
                }
                string hitInfo = LanguageHelper.g_DefaultLanguageDict.KEY_START_SELECT_DOWNLOAD_RECORD;
                if (isAll)
                {
                    hitInfo = LanguageHelper.g_DefaultLanguageDict.KEY_START_ALL_DOWNLOAD_RECORD;
                }
                if (MessageBox.Show(pForm, hitInfo, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    // A loading indicator covers the loop and is stopped after the last row.
                    LoadingFun.Start();
                    foreach (DataGridViewRow row in list)
                    {
                        DownloadTaskModel tmpModel = row.Tag as DownloadTaskModel;
                        if (tmpModel != null)
                        {
                            if(tmpModel.VideoModel.Uid=="")
                            {
                                SetDownloadVideoModel(tmpModel, true);
                            }
                            // Completed tasks are not accepted here; a click on their link turns
                            // them into StartDownloading first.
                            if (tmpModel.DownloadState == DownloadState.Cannceled || tmpModel.DownloadState == DownloadState.Failed
                                || tmpModel.DownloadState == DownloadState.StartDownloading
                                )
                            {
                                bool blnIsDown = false;
                                // RightFlag decides the permission check: Uncheck downloads
                                // without one, OnceCheck asks UserChannelRightDataPool for play
                                // rights over the recording's time range at the server time taken
                                // from the pool, and any other flag leaves blnIsDown false, so the
                                // task is skipped without a message.
                                if (tmpModel.RightFlag == CheckRightFlag.Uncheck)
                                {//下载前无需鉴权
                                    blnIsDown = true;
                                }
                                if (tmpModel.RightFlag == CheckRightFlag.OnceCheck)
                                {//下载前鉴权一次 
                                    List<ChannelRightInfo> tmpRightList = null;
                                    UserInfoModel userInfoModel = Util.DownloadTaskModel2UserInfoModel(tmpModel, null);
                                    DateTime curTime = RecordDownloadTaskModelDataPool.GetGieServiceDateTime(tmpModel);
                                    blnIsDown = UserChannelRightDataPool.CheckUserRight(userInfoModel, tmpModel.ChannelId, PermissionType.Play, tmpModel.VideoModel.StartTime, tmpModel.VideoModel.EndTime, curTime, out tmpRightList);
                                    if (!blnIsDown)
                                    {//没有权限
                                        // A refused task keeps its state and only gets the hint in
                                        // its remark.
                                        string msgHint = LanguageHelper.g_DefaultLanguageDict.KEY_UNRIGHT_HINT;
                                        AddDownloadMsg(msgHint, tmpModel);
                                    }
                                }
                                // A task with an empty DeviceType is not queued, even when rights
                                // allow it.
                                if (blnIsDown && tmpModel.VideoModel.DeviceType != "")
                                {
                                    tmpModel.DownloadState = DownloadState.Waidown;
                                    RecordDownloadTaskModelDataPool.Add(tmpModel);
                                    Data.Model.Tbl_DownloadTask oDownloadTask = bDownloadTask.GetModel(tmpModel.TaskID);
                                    if (oDownloadTask != null)
                                    {
                                        oDownloadTask.State = (int)DownloadState.Waidown;
                                        bDownloadTask.Update(oDownloadTask);
                                    }
                                }
                            }
                           
                        }
                    }
                    LoadingFun.Stop();
                }
            }
            InitDataList();
        }
        private void tsbtnSetDownloadRecordPath_Click(object sender, EventArgs e)
        {
            // The handler is detached before it is attached, so only one is ever registered.
            this.frmSetdownPath.OnSendInstruct -= new SendInstructDelegate(frmSetdownPath_OnSendInstruct);
            this.frmSetdownPath.OnSendInstruct += new SendInstructDelegate(frmSetdownPath_OnSendInstruct);
            // ShowDialog blocks until the dialog closes; path replies that arrive meanwhile still
            // reach the same instance through SendInstruct.
            this.frmSetdownPath.ShowDialog();
        }

        void frmSetdownPath_OnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            // Relays the dialog's outgoing messages unchanged through this control's event, so the
            // host needs no subscription to the dialog itself.
            FireOnSendInstruct(ControlId, oMsgType, ParameterObject);
        }

        private void tsbtnAddDownload_Click(object sender, EventArgs e)
        {
            // The handler is detached before it is attached, so only one is ever registered. The
            // list reloads after the modal dialog closes so that added tasks appear.
            frmTimeDownload.OnSendInstruct -= new SendInstructDelegate(frmTimeDownload_OnSendInstruct);
            frmTimeDownload.OnSendInstruct += new SendInstructDelegate(frmTimeDownload_OnSendInstruct);
            frmTimeDownload.ShowDialog();
            InitDataList();
        }

        void frmTimeDownload_OnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            // Relays the batch dialog's outgoing messages unchanged through this control's event.
            FireOnSendInstruct(ControlId, oMsgType, ParameterObject);
        }
        /// <summary>
        /// 双击事件驱动打开下载文件
        /// </summary>
        private void dgvDownloadList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has row index -1 and is ignored; a double-click on any cell of
            // a task row opens its file.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow dr = this.dgvDownloadList.Rows[e.RowIndex];
            ShowDownloadFile(dr);
        }

        private void tsmiShowDownloadFile_Click(object sender, EventArgs e)
        {
            // Only the first selected row is opened.
            List<DataGridViewRow> selectRowList = GetSelectRowList();
            if (selectRowList.Count>0)
            {
                ShowDownloadFile(selectRowList[0]);
            }
        }
        /// <summary>
        /// 显示下载文件
        /// </summary>
        /// <param name="row"></param>
        private void ShowDownloadFile(DataGridViewRow row)
        {
            // Does nothing unless the row has a task with a non-empty path to a file that exists.
            // On Windows, Explorer opens with the file selected; doubled backslashes are collapsed
            // first, so a path stored as D:\\rec\\a.mp4 becomes D:\rec\a.mp4. On Unix the
            // containing folder is opened instead.
            DownloadTaskModel downloadTaskModel = row.Tag as DownloadTaskModel;
            if (downloadTaskModel != null && downloadTaskModel.RecordFilePath != ""
                && File.Exists(downloadTaskModel.RecordFilePath))
            {
                string strFilePath = downloadTaskModel.RecordFilePath;
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    // No Explorer under Mono: the desktop opens the folder, or the path is shown.
                    try
                    {
                        // xdg-open gets the folder in quotes so spaces survive. If it is still
                        // running after 3000 ms or exits with code 0 the method returns; a
                        // non-zero exit or a failure to start falls through to a message box
                        // showing the full path.
                        System.Diagnostics.Process p = System.Diagnostics.Process.Start("xdg-open", "\"" + Path.GetDirectoryName(strFilePath) + "\"");
                        if (!p.WaitForExit(3000) || p.ExitCode == 0) return;
                    }
                    catch (Exception) { }
                    MessageBox.Show(this, strFilePath, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                    return;
                }
                System.Diagnostics.Process.Start("explorer.exe", @"/select," + strFilePath.Replace(@"\\",@"\"));
            }
        }

        private void dgvDownloadList_MouseUp(object sender, MouseEventArgs e)
        {
            //右键下显示查看打开文件按钮
            this.tsmiShowDownloadFile.Enabled = false;
            // Any selection other than exactly one row leaves the item disabled; File.Exists
            // returns false for a null or empty path, so rows without a file also leave it
            // disabled.
            List<DataGridViewRow> selectRowList = GetSelectRowList();
            if (selectRowList.Count==1)
            {
                DownloadTaskModel downloadTaskModel = selectRowList[0].Tag as DownloadTaskModel;
                if (downloadTaskModel != null  && File.Exists(downloadTaskModel.RecordFilePath))
                {
                    this.tsmiShowDownloadFile.Enabled = true;
                }
            }
        }
        #endregion
    }
}
