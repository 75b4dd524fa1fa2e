/*
 * Builds and runs a device tree user control that lists camera groups and cameras, loaded from the
 * group and video host tables or from a server's device tree, with PTZ and window-layout buttons
 * above the tree. User actions become messages sent through FireOnSendInstruct to whatever
 * subscribed to OnSendInstruct. Replies come back through SendInstruct, which moves onto the UI
 * thread and switches on MsgType to update nodes, open-video labels and child dialogs. Camera
 * nodes carry a DvsModelEx in Tag and are also kept in CameraList, which the state, lookup and
 * reopen code search instead of walking the tree. OpenVideoWindowIndexList maps each open camera
 * key to the 1-based window number shown after its name. Two background threads, each started at
 * most once, poll stored device status and reopen the last operated cameras.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;

using torroRix.Comm;
using torroRix.Comm.Model;
using torroRix.Comm.Language;
using static torroRix.Comm.LocalConfig;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Enums;
using torroRix.Data.Model;
using torroRix.Interface;
using torroRix.Comm.Loading;
using System.IO;
using torroRix.Control.Video.Config;
using torroRix.Control.Video.Properties;

namespace torroRix.Control.Video.DeviceTree
{
    /// <summary>
    /// 视频设备树控件
    /// </summary>
    public partial class UC_DevTree : System.Windows.Forms.UserControl, ISystemControl
    {
        /// <summary>
        /// 控件Id
        /// </summary>
        public const string ControlId = "20001";

        #region 变量
        /// <summary>
        /// The single in-client record search dialog. It is null whenever none is open, because its
        /// FormClosed handler resets it, and SendInstruct forwards record-search replies to it only
        /// while it is set.
        /// </summary>
        private frmRecordSearch frmRecordSearchDlg;

        /// <summary>
        /// Runs GetDeviceStatus. The null check in UC_DevTree_Load creates it once, and nothing
        /// resets the field, so the poller is never restarted.
        /// </summary>
        private Thread GetDeviceStatusThread;
        /// <summary>
        /// Runs DoStartLastOperateVideoThread. OpenLastVideo creates it only while the field is
        /// null and nothing clears it, so the reopen happens at most once for each control
        /// instance.
        /// </summary>
        private Thread StartLastOperateVideoThread;

        /// <summary>
        /// The camera being dragged. NodeDragFeedback sets it once a valid group target is seen,
        /// and DragDrop writes its host row to the database and clears it.
        /// </summary>
        private DvsModelEx oDrawDvsModelEx;

        private bool isConnnAllDevice;

        /// <summary>
        /// True only while uC_PcNvrBtnRefresh_OnClickLable runs. It makes GetDeviceList query users
        /// that are already logged in, and it stops DoResopnseDeviceTree from calling ExpandAll on
        /// replies handled during the refresh.
        /// </summary>
        private bool isfresh;

        private int DownloadCount;

        /// <summary>
        /// 交互父窗体父回调
        /// </summary>
        private torroRix.Interface.SendInstructDelegate v;

        /// <summary>
        /// The camera settings dialog from SetVideoReoteConfig, replaced on every open. It is kept
        /// so that SendInstruct can pass RS_AddCamera, RS_EditCamera and GetSetDeviceConfigParams
        /// replies to it.
        /// </summary>
        private torroRix.Control.Video.Config.frmCameraMain fCameraMain;

        /// <summary>
        /// Tree node under which a camera added through frmCameraMain is attached.
        /// btnAddCamera_Click chooses it from the current selection.
        /// </summary>
        private DevComponents.AdvTree.Node SelectGroupNode;

        /// <summary>
        /// Add-camera dialog, created anew on each click in btnAddCamera_Click. Only
        /// frmCameraMain_OnSendInstruct listens to it, so its OP_AddCamera message never goes
        /// through FireOnSendInstruct.
        /// </summary>
        private torroRix.Control.Video.Config.frmCameraEdit frmCameraMain;

        /// <summary>
        /// Scan dialog. btnScran_Click replaces this instance each time, and SendInstruct forwards
        /// SearchProgessEnd and OP_ConnectAllCamera to whichever instance is current.
        /// </summary>
        private frnScan frmScan = new frnScan();

        /// <summary>
        /// 是否显示所有摄像机
        /// </summary>
        private bool isShowAllCamera = true;

        /// <summary>
        /// 记录视频对应窗口号码
        /// </summary>
        Dictionary<string, int> OpenVideoWindowIndexList = new Dictionary<string, int>();

        /// <summary>
        /// 自带图片列表
        /// </summary>
        ImageList m_ImgList = new ImageList();

        /// <summary>
        /// 图片文件夹路径
        /// </summary>
        string m_ImageListPath = Application.StartupPath + "\\Image";

        /// <summary>
        /// ico-站点名
        /// </summary>
        string m_ICO_Station = "Station.png";

        /// <summary>
        /// ico-登录用户名
        /// </summary>
        string m_ICO_Account = "Account.png";

        /// <summary>
        /// ico-组名
        /// </summary>
        string m_ICO_Organization = "Organization.png";

        /// <summary>
        /// ico-摄像机正常
        /// </summary>
        string m_ICO_CameraNormal = "CameraNomal.png";

        /// <summary>
        /// ico-摄像机离线
        /// </summary>
        string m_ICO_CameraOffline = "CameraOffline.png";

        /// <summary>
        /// Held only in GetCameraList while CameraList is copied.
        /// </summary>
        object lockCamera = new object();
        /// <summary>
        /// Every camera node created by AddCamera, in creation order. UpdateCameraState, both
        /// GetCameraNode overloads, the PI_GetWindowCount selection and the last-operate reopen
        /// search this list instead of the tree, so a camera node that is not in it cannot be
        /// reached by those paths.
        /// </summary>
        List<DevComponents.AdvTree.Node> CameraList = new List<DevComponents.AdvTree.Node>();

        /// <summary>
        /// Data access for the saved last-operate rows that DoStartLastOperateVideoThread reopens.
        /// </summary>
        private torroRix.Data.BLL.Tbl_LastOperate bLastOperate = new torroRix.Data.BLL.Tbl_LastOperate();
        /// <summary>
        /// Ten image paths that initPtzImageList fills in idle/active pairs. The toggle handlers
        /// compare a PictureBox's ImageLocation with these entries to tell its current state, so
        /// the order and the exact path strings must stay stable.
        /// </summary>
        private List<string> PtzImageList = new List<string>();

        /// <summary>
        /// PTZ pad hosted in pnlVideoTemplate. UC_DevTree_Load hooks up its OnPtzControl and
        /// OnSendInstruct events.
        /// </summary>
        private UC_PTZ ucPtz = new UC_PTZ();

        /// <summary>
        /// Group table access. The group hierarchy is built and deleted through parentid queries.
        /// </summary>
        private torroRix.Data.BLL.Tbl_Group bGroup = new torroRix.Data.BLL.Tbl_Group();

        /// <summary>
        /// Video host table access: camera rows per group, status polling, status writes, group
        /// moves and deletions.
        /// </summary>
        private torroRix.Data.BLL.Tbl_VideoHost bVideoHost = new torroRix.Data.BLL.Tbl_VideoHost();

        /// <summary>
        /// Remote configuration form, created once. Its messages are forwarded outward, and
        /// SendInstruct passes RS_Device_State and SetCameraNameResp replies to it.
        /// </summary>
        private torroRix.Control.Video.DeviceTree.Set.frmVideoRemoteConfig bfrmVideoRemoteConfig = new torroRix.Control.Video.DeviceTree.Set.frmVideoRemoteConfig();

        private bool isVideoTopDown = true;

        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_DevTree()
        {
            // Only the designer controls are built here. Images, tree contents, event hooks,
            // threads and role limits are set up in UC_DevTree_Load.
            InitializeComponent();
        }
        /// <summary>
        /// One rename dialog reused for every rename. UC_DevTree_Load subscribes to its
        /// OnSendInstruct once, so its messages leave through FireOnSendInstruct.
        /// </summary>
        private frmUpdateCamerName oFrmUpdateCamerName = new frmUpdateCamerName();

        #endregion

        #region 方法

        /// <summary>
        /// 初始化图片列表
        /// </summary>
        private void InitImageList()
        {
            // An icon is appended only if its file exists, so each icon's index depends on which
            // files are present. With all five present the indices are Account 0, Station 1,
            // Organization 2, CameraNomal 3 and CameraOffline 4. The root (1), Tbl_Group nodes (0)
            // and camera nodes (3 and 4) rely on these values. If Station.png were missing, every
            // later icon would move down by one.
            try
            {
                Image img = null;

                string ImgFilePath = m_ImageListPath + "\\" + m_ICO_Account;
                if (System.IO.File.Exists(ImgFilePath))
                {
                    img = System.Drawing.Image.FromFile(ImgFilePath);
                    m_ImgList.Images.Add(img);
                }

                ImgFilePath = m_ImageListPath + "\\" + m_ICO_Station;
                if (System.IO.File.Exists(ImgFilePath))
                {
                    img = System.Drawing.Image.FromFile(ImgFilePath);
                    m_ImgList.Images.Add(img);
                }

                ImgFilePath = m_ImageListPath + "\\" + m_ICO_Organization;
                if (System.IO.File.Exists(ImgFilePath))
                {
                    img = System.Drawing.Image.FromFile(ImgFilePath);
                    m_ImgList.Images.Add(img);
                }

                ImgFilePath = m_ImageListPath + "\\" + m_ICO_CameraNormal;
                if (System.IO.File.Exists(ImgFilePath))
                {
                    img = System.Drawing.Image.FromFile(ImgFilePath);
                    m_ImgList.Images.Add(img);
                }

                ImgFilePath = m_ImageListPath + "\\" + m_ICO_CameraOffline;
                if (System.IO.File.Exists(ImgFilePath))
                {
                    img = System.Drawing.Image.FromFile(ImgFilePath);
                    m_ImgList.Images.Add(img);
                }
            }
            catch (Exception ex)
            {
                // An exception stops loading at that file. Icons added before it stay in the list.
                LogManager.WriteErrorLog("【UC_DevTree】Init ico exception：" + ex.Message);
            }
        }

        /// <summary>
        /// 录像检索选项
        /// </summary>
        private void ToolStripMenuItem_SearchVideo_Click(object sender, EventArgs e)
        {
            // A null SelectedNode throws inside this try and is only logged.
            try
            {
                DvsModelEx oDvsModelEx = this.advtreeDevList.SelectedNode.Tag as DvsModelEx;

                if (oDvsModelEx != null)
                {
                    // The in-client search dialog is made once; while it is open a new selection replaces its camera.
                    if (frmRecordSearchDlg == null)
                    {
                        frmRecordSearchDlg = new frmRecordSearch();
                        frmRecordSearchDlg.OnSendInstruct += frmRecordSearchDlg_OnSendInstruct;
                        frmRecordSearchDlg.FormClosed += frmRecordSearchDlg_FormClosed;
                        Global.g_frmRecordSearchDlg = frmRecordSearchDlg;
                        frmRecordSearchDlg.m_DvsModelEx = oDvsModelEx;
                        frmRecordSearchDlg.Show(this);
                    }
                    else
                    {
                        frmRecordSearchDlg.m_DvsModelEx = oDvsModelEx;
                    }
                    // The camera's ChannelId, which for tree cameras holds the host id, is saved
                    // into the run config before the external recorder is restarted.
                    ParamList.RunConfig.SelectCameraHostId = oDvsModelEx.oDvsModel.ChannelId;
                    ParamList.UpdateLocalParaObject(ParamList.RunConfig);
                    // Every running process whose name contains "VideoRecord" is killed, and then
                    // VideoRecord.exe is started again from the application folder, so each search
                    // launches a fresh instance.
                    System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcesses();

                    foreach (System.Diagnostics.Process p in ps)
                    {
                        if (p.ProcessName.Contains("VideoRecord"))
                        {
                            p.Kill();
                        }
                    }
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "VideoRecord.exe"));
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        void frmRecordSearchDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing both references makes the next search create a new dialog and stops
            // SendInstruct from forwarding replies to the closed one.
            frmRecordSearchDlg = null;
            Global.g_frmRecordSearchDlg = null;
        }

        /// <summary>
        /// 设备树加载完成
        /// </summary>
        private void UC_DevTree_Load(object sender, EventArgs e)
        {
            // The icons are loaded before the tree is built, so the image indices set on the nodes
            // point into a filled list. The PTZ paths are filled before any handler indexes
            // PtzImageList.
            InitImageList();
            initPtzImageList();
            Comm.LogManager.WriteTraceLog(" init InitImageList success");
            this.pnlVideoTemplate.Controls.Add(this.ucPtz);
            Comm.LogManager.WriteTraceLog(" add ucPtz success");

            LoadDeviceListToTree();
            Comm.LogManager.WriteTraceLog(" load  LoadDeviceListToTree success");
            UpdateLangugaData();
            Comm.LogManager.WriteTraceLog(" load  UpdateLangugaData success");
            // These handlers are attached here, so messages these components raise before Load
            // reach no one.
            oFrmUpdateCamerName.OnSendInstruct += oFrmUpdateCamerName_OnSendInstruct;
            this.bfrmVideoRemoteConfig.OnSendInstruct += FireOnSendInstruct;
            ucPtz.OnSendInstruct += FireOnSendInstruct;
            ucPtz.OnPtzControl += OnPtzControl;

            // The status poller starts only when the run config asks to connect all cameras at
            // start-up. The null check stops a second Load from starting another thread.
            if (RunConfig.SysStartConnectAllCamera)
            {
                if (GetDeviceStatusThread == null)
                {
                    GetDeviceStatusThread = new Thread(GetDeviceStatus);
                    GetDeviceStatusThread.Start();
                }
            }
            iniRole();
        }

        /// <summary>
        /// Paths come in pairs: the even index is the idle image and the odd index the active one.
        /// The pairs are 0/1 left-right, 2/3 top-down, 4/5 IR, 6/7 video left-right and 8/9 video
        /// top-down. All five buttons start on their idle image.
        /// </summary>
        private void initPtzImageList()
        {
            PtzImageList.Add(m_ImageListPath + "\\leftRight_38.png");
            PtzImageList.Add(m_ImageListPath + "\\leftRight.png");

            PtzImageList.Add(m_ImageListPath + "\\topdown_40.png");
            PtzImageList.Add(m_ImageListPath + "\\topDown.png");

            PtzImageList.Add(m_ImageListPath + "\\ir_42.png");
            PtzImageList.Add(m_ImageListPath + "\\IROver.png");

            PtzImageList.Add(m_ImageListPath + "\\video_47.png");
            PtzImageList.Add(m_ImageListPath + "\\VideoLeftRight.png");

            PtzImageList.Add(m_ImageListPath + "\\video_48.png");
            PtzImageList.Add(m_ImageListPath + "\\VideoTopDown.png");
            
            //左右
            this.pictureBox_leftRight.ImageLocation = PtzImageList[0];

            //上下
            this.pictureBox_topDown.ImageLocation = PtzImageList[2];
            
            //红外
            this.pictureBoxIR.ImageLocation = PtzImageList[4];

            //视频左右
            this.pictureBox_VideoLeftRight.ImageLocation = PtzImageList[6];

            //视频上下
            this.pictureBox_VideoTopDown.ImageLocation = PtzImageList[8];
        }

        /// <summary>
        /// 根据权限显示控件
        /// </summary>
        private void iniRole()
        {
            // Only the User type is restricted. Controls are only ever disabled here, so a later
            // call through OP_RefreshRole for another type leaves them as they were.
            if (Util.UserType == UserType.User)
            {
                //控制栏
                btnScran.Enabled = false;
                btnSetCamera.Enabled = false;
                btnAddGroup.Enabled = false;
                btnAddCamera.Enabled = false;

                //右击菜单
                tsmiVideoRemoteConfig.Enabled = false;
                tsmiAddCamera.Enabled = false;
                删除ToolStripMenuItem.Enabled = false;
                tsmiAddGroup.Enabled = false;
                修改组ToolStripMenuItem.Enabled = false;
                删除组ToolStripMenuItem.Enabled = false;

                //云台
                ucPtz.Enabled = false;
                pictureBoxIR.Enabled = false;
                pictureBox_leftRight.Enabled = false;
                pictureBox_topDown.Enabled = false;
                pictureBox_zoombig.Enabled = false;
                pictureBox_zoomSmall.Enabled = false;
                pictureBox_Fouscbig.Enabled = false;
                pictureBox_FouscSmall.Enabled = false;
                pictureBox_widow1.Enabled = false;
                pictureBoxWindow4.Enabled = false;
                pictureBoxWindow9.Enabled = false;
            }
        }

        private void OpenLastVideo()
        {
            // Runs only when the config asks to restore the last operation. The thread is created
            // at most once because the field is never cleared.
            if (RunConfig.isRunLastOperate)
            {
                if (StartLastOperateVideoThread == null)
                {
                    StartLastOperateVideoThread = new Thread(DoStartLastOperateVideoThread);
                    StartLastOperateVideoThread.Start();
                }
            }
        }

        private void OnPtzControl(VideoPtzCommand nCommand, short Param1)
        {
            // Every PTZ action leaves as one PtzModel with speed 100 and window index -1. CmdValue
            // says which action, and the handlers at the end of the class pass Param1 as 0 on
            // press or switch-on and 1 on release or switch-off.
            PtzModel oPtzModel = new PtzModel();
            oPtzModel.CmdParam = Param1;
            oPtzModel.CmdValue = nCommand;
            oPtzModel.PtzSpeed = 100;
            oPtzModel.WindowIndex = -1;

            FireOnSendInstruct("20002", MsgType.OP_SendPzt, oPtzModel);
        }

        #endregion

        #region 更新本空间的显示语言

        /// <summary>
        /// 更新本空间的显示语言
        /// </summary>
        private void UpdateLangugaData()
        {
            // Replaces the designer's fixed captions with text from the current language
            // dictionary. SetLanguageType calls this again after a language switch.
            this.tsmiOpenVideo.Text = LanguageHelper.g_DefaultLanguageDict.KEY_OPEN_VIDEO;
            this.tsmiCloseVideo.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_VIDEO;
            this.tsmiUpdateName.Text = LanguageHelper.g_DefaultLanguageDict.KEY_UPDATE_NAME;
            this.tsmiLogin.Text = LanguageHelper.g_DefaultLanguageDict.KEY_LOGIN;
            this.tsmiLogOut.Text = LanguageHelper.g_DefaultLanguageDict.KEY_LOGOUT;
            this.tsmiRecordSearch.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_SEARCH;
            this.ToolStripMenuItemTimeDownload.Text = LanguageHelper.g_DefaultLanguageDict.KEY_TIME_TASK;//定时任务
            this.tsmiVideoRemoteConfig.Text = LanguageHelper.g_DefaultLanguageDict.KEY_REMOTING_VIDEO_CONFIG;
            // This second assignment overrides the one above, so the item shows KEY_PARAMETER_MGR.
            tsmiVideoRemoteConfig.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PARAMETER_MGR;
            tsmiAddCamera.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ADD_CAMERA;
            删除ToolStripMenuItem.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEL_CAMERA;
            tsmiAddGroup.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ADD_GROUP;
            修改组ToolStripMenuItem.Text = LanguageHelper.g_DefaultLanguageDict.KEY_EDIT_GROUP;
            删除组ToolStripMenuItem.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEL_GROUP;

            btnScran.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEVICE_SCAN;
            btnAddGroup.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ADD_GROUP;
            btnAddCamera.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ADD_CAMERA;
            btnSetCamera.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET_CAMERA_OR_GROUP;
        }

        #endregion

        #region frmRecordSearchDlg_OnSendInstruct 事件 ~ 交互事件

        /// <summary>
        /// Sends the record search dialog's messages out through the same path as this control's
        /// own.
        /// </summary>
        void frmRecordSearchDlg_OnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            this.FireOnSendInstruct(ControlId, oMsgType, ParameterObject);
        }

        #endregion

        #region 设备树加载

        /// <summary>
        /// 加载设备列表
        /// </summary>
        private void LoadDeviceListToTree()
        {
            try
            {
                // Clearing removes the designer's sample nodes as well as any earlier load. The
                // image list is attached before any node sets an index.
                this.advtreeDevList.Nodes.Clear();
                this.advtreeDevList.ImageList = this.m_ImgList;

                DevComponents.AdvTree.Node TreeNode = new DevComponents.AdvTree.Node();
                TreeNode.Text = LanguageHelper.g_DefaultLanguageDict.KEY_MY_DEVICE;
                // The root carries a Tbl_Group with Id 0, so group-aware code (context menu, drag
                // and drop, add camera, add group) treats it as the top group. Id 0 is also the
                // parent id of top-level groups and the group id of cameras that belong to no
                // group.
                Tbl_Group oGroup = new Tbl_Group();
                oGroup.Id = 0;
                oGroup.Name = "root";
                TreeNode.Tag = oGroup;
                TreeNode.Name = TreeNodeType.Root.ToString();
                TreeNode.ImageIndex = 1;
                this.advtreeDevList.Nodes.Add(TreeNode);

                // Groups are added first and then the cameras with GroupId 0, so ungrouped cameras
                // appear after the top-level groups under the root.
                AddGroup(0, TreeNode);
                AddCameraNode(TreeNode, 0, TreeNode.Name);
                TreeNode.ExpandAll();
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog("【UC_DevTree】Load device list exception：" + ex.Message);
            }
        }
        /// <summary>
        /// 加载树型组列表
        /// </summary>
        /// <param name="GroupId"></param>
        /// <param name="Node"></param>
        private void AddGroup(int GroupId, DevComponents.AdvTree.Node Node)
        {
            // Works depth first: for each child group it adds the node, then the group's cameras,
            // then its subgroups. For groups A (parent 0) and B (parent A), the root receives A, A
            // receives its cameras and then B, and B receives its cameras. The filter text is
            // built by concatenating the integer id.
            List<Tbl_Group> oGroupList = bGroup.GetModelList("  parentid=" + GroupId);
            DevComponents.AdvTree.Node _Node;
            foreach (var oGroup in oGroupList)
            {
                _Node = new DevComponents.AdvTree.Node();

                _Node.Text = oGroup.Name;
                _Node.ImageIndex = 0;
                _Node.Tag = oGroup;
                Node.Nodes.Add(_Node);

                AddCameraNode(_Node, oGroup.Id, oGroup.Name);
                Node.Expand();
                AddGroup(oGroup.Id, _Node);

            }
        }

        /// <summary>
        /// 加载单个组
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="oGroup"></param>
        private void AddGroup(DevComponents.AdvTree.Node Node, Tbl_Group oGroup)
        {
            // Adds one group node together with that group's cameras but does not look for
            // subgroups. btnAddGroup_Click uses it for a group it has just created.
            DevComponents.AdvTree.Node _Node = new DevComponents.AdvTree.Node();

            _Node.Text = oGroup.Name;
            _Node.ImageIndex = 0;
            _Node.Tag = oGroup;
            Node.Nodes.Add(_Node);

            AddCameraNode(_Node, oGroup.Id, oGroup.Name);
        }

        /// <summary>
        /// 加载摄像头信息
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="GroupId"></param>
        /// <param name="GroupName"></param>
        private void AddCameraNode(DevComponents.AdvTree.Node Node, int GroupId, string GroupName)
        {
            // Loads the cameras whose GroupId equals the given id. The node is expanded even when
            // none are found.
            List<Tbl_VideoHost> VideoHostList = bVideoHost.GetModelList(" GroupId=" + GroupId);
            foreach (var item in VideoHostList)
            {
                AddCamera(Node, item, GroupId, GroupName);
            }
            Node.Expand();
        }
        /// <summary>
        /// 加载摄像头
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="oVideoHost"></param>
        /// <param name="GroupId"></param>
        /// <param name="GroupName"></param>
        private void AddCamera(DevComponents.AdvTree.Node Node, Tbl_VideoHost oVideoHost, int GroupId, string GroupName)
        {
            // Turns a Tbl_VideoHost row into the DvsModelEx that every other method reads from the
            // node's Tag. The state starts as Disconnect, so the node shows the offline icon 4
            // until a status update arrives.
            DvsModelEx oDvsModelEx = new DvsModelEx();
            oDvsModelEx.oVideoHost = oVideoHost;
            oDvsModelEx.VideoHostId = "";
            oDvsModelEx.WebServerAddress = "";
            oDvsModelEx.WebServerPort = 0;
            oDvsModelEx.oDvsModel = new DvsModel();

            oDvsModelEx.oDvsModel.HostId = oVideoHost.HostId;
            // ChannelId keeps the host id. HostId is set just above and then overwritten with an
            // empty string further down, so ChannelId is the field that UpdateCameraState,
            // GetCameraNode(string) and OpenVideoKey use to tell these cameras apart.
            oDvsModelEx.oDvsModel.ChannelId = oVideoHost.HostId;
            oDvsModelEx.oDvsModel.State = (int)DeviceState.Disconnect;
            oDvsModelEx.oDvsModel.Id = oVideoHost.Id;
            oDvsModelEx.oDvsModel.GroupName = GroupName;
            oDvsModelEx.oDvsModel.GroupId = GroupId.ToString();
            oDvsModelEx.oDvsModel.IpAddress = oVideoHost.IPAddress;
            oDvsModelEx.oDvsModel.Port = oVideoHost.Port;
            oDvsModelEx.oDvsModel.Uid = oVideoHost.UserName;
            oDvsModelEx.oDvsModel.Pwd = oVideoHost.Password;
            oDvsModelEx.oDvsModel.Name = oVideoHost.Name;
            // UserDeviceType is "JW", which is the case UpdateCameraName uses to match these
            // cameras. ConnType is set here and later replaced with ConnectType.JW_Direct.
            oDvsModelEx.oDvsModel.UserDeviceType = "JW";
            oDvsModelEx.oDvsModel.ConnType = "JW";
            oDvsModelEx.oDvsModel.NetType = oVideoHost.NetType;
            oDvsModelEx.VideoChannelList = new List<DvsVideoChannel>();

            // One channel whose ChannelID is the host id. The open, close and rename code all need
            // a non-empty VideoChannelList before they touch a camera.
            DvsVideoChannel oVideoChannel = new DvsVideoChannel();
            oVideoChannel.ChannelID = oVideoHost.HostId;

            string HostId = "";
            int VideoChlNum = 0;
            string FactoryType = "";
            string OemDeviceType = "JW";
            string VideoFormat = oVideoHost.VideoFormat;
            string AudioFormat = oVideoHost.AudioFormat;
            string ConnType = ConnectType.JW_Direct.ToString();

            oDvsModelEx.oDvsModel.HostId = HostId;
            oDvsModelEx.oDvsModel.VideoChlNum = VideoChlNum;
            oDvsModelEx.oDvsModel.FactoryType = FactoryType;
            oDvsModelEx.oDvsModel.OemDeviceType = OemDeviceType;
            oDvsModelEx.oDvsModel.VideoFormat = VideoFormat;
            oDvsModelEx.oDvsModel.ConnType = ConnType;
            oDvsModelEx.VideoChannelList.Add(oVideoChannel);

            oVideoChannel.Name = oDvsModelEx.oDvsModel.Name;
            oVideoChannel.GroupId = oDvsModelEx.oDvsModel.GroupId;
            oDvsModelEx.oDvsModel.UserDeviceType = "JW";

            // Name holds the host id, and the PI_GetWindowCount handler and the last-operate
            // reopen find the node by comparing Name with a channel or camera id. Every node made
            // here is also appended to CameraList.
            DevComponents.AdvTree.Node Node1 = new DevComponents.AdvTree.Node();
            Node1.Tag = oDvsModelEx;
            Node1.Text = oVideoHost.Name;
            Node1.ImageIndex = 4;
            Node1.Name = oVideoHost.HostId;
            Node.Nodes.Add(Node1);
            CameraList.Add(Node1);
        }

        #endregion

        #region 添加设备节点 [UpdateList:DvsModelEx移除离线，NodeModel增加离线状态]

        /// <summary>
        /// 添加设备
        /// </summary>
        private void AddNodeByUser(DvsModelEx oDvsModelEx)
        {
            // Always attaches under the first root node. The caption is "Name(Uid)", and the User
            // name lets AddNodes build the server's tree under it.
            DevComponents.AdvTree.Node MyDevNode = this.advtreeDevList.Nodes[0];

            DevComponents.AdvTree.Node Node = new DevComponents.AdvTree.Node();
            Node.Text = oDvsModelEx.oDvsModel.Name + "(" + oDvsModelEx.oDvsModel.Uid + ")";
            Node.Tag = oDvsModelEx;
            Node.Name = TreeNodeType.User.ToString();
            Node.ImageIndex = 0;
            MyDevNode.Nodes.Add(Node);

            AddNodes(Node, oDvsModelEx.DeviceTreeModel.GroupModelList, oDvsModelEx.DeviceTreeModel.DvsModelExList);
        }
        /// <summary>
        /// 更新设备信息
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="oDvsModelEx"></param>
        private void UpdateNodeByUser(DevComponents.AdvTree.Node node, DvsModelEx oDvsModelEx)
        {
            // Updates the existing node in place with the same caption, tag, name and icon that
            // AddNodeByUser uses.
            DevComponents.AdvTree.Node Node = new DevComponents.AdvTree.Node();
            node.Text = oDvsModelEx.oDvsModel.Name + "(" + oDvsModelEx.oDvsModel.Uid + ")";
            node.Tag = oDvsModelEx;
            node.Name = TreeNodeType.User.ToString();
            node.ImageIndex = 0;
        }

        private DevComponents.AdvTree.Node GetUserNodeById(string HostId)
        {
            // Searches only the direct children of the root by HostId, so nodes deeper in the tree
            // are never returned.
            DevComponents.AdvTree.Node _Node = null;
            foreach (DevComponents.AdvTree.Node item in this.advtreeDevList.Nodes[0].Nodes)
            {

                DvsModelEx oDvsModelEx = item.Tag as DvsModelEx;
                if (oDvsModelEx != null)
                {
                    if (oDvsModelEx.oDvsModel.HostId == HostId)
                    {
                        _Node = item;
                        break;
                    }
                }
            }

            return _Node;
        }

        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="GroupModelList"></param>
        /// <param name="DvsModelExList"></param>
        public void AddNodes(DevComponents.AdvTree.Node node, List<GroupModel> GroupModelList, List<DvsModelEx> DvsModelExList)
        {
            // Default parent id, used when the node's Tag is not a GroupModel, as for a User node.
            // Groups whose ParentId equals it become the top level under that node.
            string ParentId = "00000000000000000000";

            // Only User and Group nodes are rebuilt; for any other node this call does nothing.
            // The children are cleared first, so each call replaces the whole subtree.
            if (node.Name == TreeNodeType.User.ToString() || node.Name == TreeNodeType.Group.ToString())
            {
                node.Nodes.Clear();

                GroupModel _GroupModel = node.Tag as GroupModel;
                if (_GroupModel != null)
                {
                    ParentId = _GroupModel.GroupId;
                }

                // Working copy of the groups. Each group placed under this node is removed from it
                // before recursing, so the recursive call never sees that group again.
                List<GroupModel> _CurGroupModelList = new List<GroupModel>();
                foreach (GroupModel item in GroupModelList)
                {
                    _CurGroupModelList.Add(item);
                }

                {
                    // Copy of the devices. AddDeviceList removes the devices it places from this
                    // copy, so a device is placed at most once at this level and the caller's list
                    // stays intact. Each recursive call makes its own copy.
                    List<DvsModelEx> _DvsModelExList = new List<DvsModelEx>();
                    foreach (DvsModelEx item in DvsModelExList)
                    {
                        _DvsModelExList.Add(item);
                    }

                    // Example: take A with the default ParentId and B with ParentId A.GroupId. The
                    // first call adds A and recurses with [B] under A. There ParentId becomes
                    // A.GroupId, B is added, and B's devices go under B. Back at the first level,
                    // A's devices go under A.
                    foreach (GroupModel item in GroupModelList)
                    {
                        if (item.ParentId == ParentId)
                        {
                            DevComponents.AdvTree.Node _Node = new DevComponents.AdvTree.Node();
                            _Node.Text = item.Name;
                            _Node.Tag = item;
                            _Node.Name = TreeNodeType.Group.ToString();

                            // Host groups get icon 1 and site groups icon 2. Any other type keeps
                            // the node's default image.
                            if (item.Type == (int)VideoSystemType.HostGroup)
                            {
                                _Node.ImageIndex = 1;
                            }
                            else if (item.Type == (int)VideoSystemType.SiteGroup)
                            {
                                _Node.ImageIndex = 2;
                            }
                            node.Nodes.Add(_Node);

                            _CurGroupModelList.Remove(item);
                            if (_CurGroupModelList.Count > 0)
                            {
                                AddNodes(_Node, _CurGroupModelList, _DvsModelExList);
                            }

                            //设备
                            AddDeviceList(_Node, item.GroupId, _DvsModelExList);

                            // Expansion is restored from NodeExpandList, which the expand and
                            // collapse handlers keep current, so a rebuild keeps the groups the
                            // user had open.
                            if (NodeExpandList.isExpand(item))
                            {
                                _Node.Expand();
                            }
                            else
                            {
                                _Node.Collapse();
                            }
                        }
                    }

                    // Devices whose GroupId equals ParentId go directly under this node only when
                    // no groups were passed in.
                    if (GroupModelList.Count <= 0)
                    {
                        //设备
                        AddDeviceList(node, ParentId, _DvsModelExList);
                    }
                }
            }
        }

        /// <summary>
        /// 添加设备列表
        /// </summary>
        /// <param name="_node"></param>
        /// <param name="GroupId"></param>
        /// <param name="DvsModelExList"></param>
        private void AddDeviceList(DevComponents.AdvTree.Node _node, string GroupId, List<DvsModelEx> DvsModelExList)
        {
            // Matches on the string GroupId. A matching device without channels is still removed
            // from the list, even though no node is made for it.
            List<DvsModelEx> DelList = new List<DvsModelEx>();

            foreach (DvsModelEx oDvsModelEx in DvsModelExList)
            {
                if (oDvsModelEx.oDvsModel != null)
                {
                    if (oDvsModelEx.oDvsModel.GroupId == GroupId)
                    {
                        DelList.Add(oDvsModelEx);

                        DevComponents.AdvTree.Node oNode = new DevComponents.AdvTree.Node();
                        if (oDvsModelEx.VideoChannelList != null && oDvsModelEx.VideoChannelList.Count > 0)
                        {
                            // The node's Name is the open-video key. An open camera's caption gets
                            // "：" and its window number; for example a camera open in window index
                            // 1 shows "Gate：2".
                            string sKey = OpenVideoKey(oDvsModelEx);
                            if (OpenVideoWindowIndexList.ContainsKey(sKey))
                            {
                                oNode.Text = oDvsModelEx.oDvsModel.Name + "：" + OpenVideoWindowIndexList[sKey].ToString();
                            }
                            else
                            {
                                oNode.Text = oDvsModelEx.oDvsModel.Name;
                            }
                            oNode.Tag = oDvsModelEx;
                            oNode.Name = sKey;

                            // Sets the icon and visibility from the stored state, so the
                            // hide-offline mode also applies to rebuilt nodes.
                            UpdateNodeState(oNode, (DeviceState)oDvsModelEx.oDvsModel.State);
                            _node.Nodes.Add(oNode);
                        }
                    }
                }
            }

            foreach (DvsModelEx item in DelList)
            {
                DvsModelExList.Remove(item);
            }
            {
                // A User node's expansion is looked up by its DvsModelEx, and any other node's by
                // the group id.
                bool isExpand = true;
                if (_node.Name == TreeNodeType.User.ToString())
                {
                    DvsModelEx oDvsModelEx = _node.Tag as DvsModelEx;
                    if (oDvsModelEx != null)
                    {
                        isExpand = NodeExpandList.isExpand(oDvsModelEx);
                    }
                }
                else
                {
                    isExpand = NodeExpandList.isExpand(GroupId);
                }

                if (isExpand)
                {
                    _node.Expand();
                }
                else
                {
                    _node.Collapse();
                }
            }
        }

        /// <summary>
        /// 根据在线状态彩色节点
        /// </summary>
        /// <param name="node"></param>
        private void UpdateNodeState(DevComponents.AdvTree.Node node, DeviceState deviceState)
        {
            // Offline cameras use icon 4 and are visible only while "show all" is on. Every other
            // state uses icon 3 and is always visible.
            if (deviceState == DeviceState.Disconnect)
            {
                node.ImageIndex = 4;
                node.Visible = isShowAllCamera;
            }
            else
            {
                node.ImageIndex = 3;
                node.Visible = true;
            }
        }

        #endregion

        #region 双击事件：设备到组加载，摄像头播放

        /// <summary>
        /// 双击：展开设备，加载树列表和摄像头
        /// </summary>
        private void advTreeDevList_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e)
        {
            // Set to true on every double-click. DoStartLastOperateVideoThread sets it to false
            // before its automatic reopen.
            Global.isShowLonginErro = true;
            //节点存储前缀    
            string sNodeName = e.Node.Name;
            // The node's Name picks the action. User nodes load their device tree behind the
            // loading indicator, Group nodes do nothing, and everything else goes to OpenVideo.
            // That includes the Root node and Tbl_Group nodes, which OpenVideo ignores because
            // their Tag is not a DvsModelEx.
            if (sNodeName == TreeNodeType.User.ToString())
            {
                LoadingFun.Start();
                GetDeviceList(e.Node);
                LoadingFun.Stop();
            }
            else if (sNodeName == TreeNodeType.Group.ToString())
            {
                return;
            }
            else
            {
                OpenVideo(e.Node);
            }
        }

        /// <summary>
        /// 查询节点下的设备服务器列表
        /// </summary>
        /// <param name="node"></param>
        private void GetDeviceList(DevComponents.AdvTree.Node node)
        {
            DvsModelEx oDvsModelEx = node.Tag as DvsModelEx;
            if (oDvsModelEx != null)
            {
                // For a logged-in user, a node without children is rebuilt from the
                // DeviceTreeModel already held, and a new query is sent only during a refresh. A
                // user who is not logged in is always queried.
                bool isQuery = true;
                if (oDvsModelEx.IsLogin)
                {
                    //此种请求只访问GetDeviceTree接口，不重新登录
                    if (node.Nodes.Count <= 0)
                    {
                        isQuery = false;
                        AddNodes(node, oDvsModelEx.DeviceTreeModel.GroupModelList, oDvsModelEx.DeviceTreeModel.DvsModelExList);
                    }

                    if (isfresh)
                    {
                        isQuery = true;
                    }
                    else
                    {
                        isQuery = false;
                    }
                }

                if (isQuery)
                {
                    //此种情况，需要重构登录
                    NodeExpandList.Init(oDvsModelEx.oDvsModel.IpAddress, oDvsModelEx.oDvsModel.Uid);
                    // The node is passed along with the login data. The GetDeviceListResp reply
                    // handled in SendInstruct rebuilds whichever node arrives in
                    // DeviceTreeModel.ObjectEx.
                    UserInfoModel oUserInfoModel = Util.DvsModelEx2UserInfoModel(oDvsModelEx, node);

                    FireOnSendInstruct("20002", MsgType.OP_GetDeviceTree, oUserInfoModel);
                }
            }
        }

        /// <summary>
        /// 打开视频
        /// </summary>
        /// <param name="node"></param>
        private void OpenVideo(DevComponents.AdvTree.Node node)
        {
            // Only nodes tagged with a DvsModelEx open anything. The node travels in ObjextEx so
            // that DoResponseOpenVideo can find it again and label it with the window number.
            DvsModelEx oDvsModelEx = node.Tag as DvsModelEx;
            if (oDvsModelEx != null)
            {
                List<VideoModel> oVideoModelList = new List<VideoModel>();

                VideoModel _oVideoModel = Util.GetVideoModel(oDvsModelEx);
                _oVideoModel.ObjextEx = node;
                if (_oVideoModel != null)
                {
                    oVideoModelList.Add(_oVideoModel);

                    FireOnSendInstruct("20002", MsgType.OP_VideoOpen, oVideoModelList);
                }
            }
        }

        #endregion

        #region 刷新

        /// <summary>
        /// 刷新摄像机列表
        /// </summary>
        private void uC_PcNvrBtnRefresh_OnClickLable(object sender, EventArgs e)
        {
            // Queries again every user node under the root that already has children. isfresh is
            // raised only while this loop runs.
            LoadingFun.Start();
            isfresh = true;
            foreach (DevComponents.AdvTree.Node MyNode in this.advtreeDevList.Nodes[0].Nodes)
            {
                if (MyNode.Nodes.Count > 0)
                {
                    GetDeviceList(MyNode);
                }

            }
            isfresh = false;
            LoadingFun.Stop();
        }

        /// <summary>
        /// 刷新节点时，判断节点是否展开
        /// </summary>
        /// <param name="nodeId"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool isExpand(string nodeId, DevComponents.AdvTree.Node node)
        {
            // Searches recursively for the User or Group node whose host or group id matches and
            // returns its Expanded flag. When the node is null or nothing matches, the answer is
            // true.
            bool result = true;
            if (node == null)
            {
                return result;
            }
            try
            {
                foreach (DevComponents.AdvTree.Node item in node.Nodes)
                {
                    if (item.Name == TreeNodeType.User.ToString())
                    {
                        DvsModelEx oDvsModelEx = item.Tag as DvsModelEx;
                        if (oDvsModelEx != null)
                        {
                            if (oDvsModelEx.oDvsModel.HostId == nodeId)
                            {
                                result = item.Expanded;
                                break;
                            }
                            else
                            {
                                result = isExpand(nodeId, item);
                            }
                        }
                    }

                    if (item.Name == TreeNodeType.Group.ToString())
                    {
                        GroupModel oGroupModel = item.Tag as GroupModel;
                        if (oGroupModel != null)
                        {
                            if (oGroupModel.GroupId == nodeId)
                            {
                                result = item.Expanded;
                                break;
                            }
                            else
                            {
                                result = isExpand(nodeId, item);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return result;
        }


        #endregion

        #region 左侧按钮

        private void uC_PcNvrbtnScan_OnClickLable(object sender, EventArgs e)
        {
            // Opens the device search dialog modally. When it reports a completed binding, the
            // whole list is refreshed.
            frmDeviceSearch oFrmDeviceSearch = new frmDeviceSearch();
            oFrmDeviceSearch.OnBindComplete += _frmDeviceSearch_OnBindComplete;
            oFrmDeviceSearch.ShowDialog();
        }

        void _frmDeviceSearch_OnBindComplete()
        {
            uC_PcNvrBtnRefresh_OnClickLable(null, null);
        }

        #endregion

        #region 修改名称

        /// <summary>
        /// 修改摄像机名称
        /// </summary>
        private void 修改称名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives the selected node itself. Its messages leave through the handler
            // attached in UC_DevTree_Load.
            oFrmUpdateCamerName.oNode = advtreeDevList.SelectedNode;
            oFrmUpdateCamerName.ShowDialog(this);
        }

        /// <summary>
        /// 转发修改名称窗体的消息
        /// </summary>
        /// <param name="ControlId"></param>
        /// <param name="oMsgType"></param>
        /// <param name="ParameterObject"></param>
        void oFrmUpdateCamerName_OnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            FireOnSendInstruct(ControlId, oMsgType, ParameterObject);
        }

        #endregion

        #region 详细信息

        /// <summary>
        /// 详细信息
        /// </summary>
        private void 详细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A Tag of another type gives null here.
            DvsVideoChannel dvsVideoChnnel = this.advtreeDevList.SelectedNode.Tag as DvsVideoChannel;
            if (dvsVideoChnnel != null)
            {
                DvsModelEx oDvsModelEx = null;
            }
        }

        #endregion

        #region 设备树鼠标右击事件

        /// <summary>
        /// 设备树鼠标右击事件
        /// </summary>
        private void advTreeDevList_MouseUp(object sender, MouseEventArgs e)
        {
            string sManufacturers = "";

            if (this.advtreeDevList.SelectedNode != null)
            {
                DvsModelEx oDvsModelEx = this.advtreeDevList.SelectedNode.Tag as DvsModelEx;
                string key = this.advtreeDevList.SelectedNode.Name;

                // The node's Name is mapped back to a TreeNodeType through EnumHelper. User, Group
                // and Root nodes have their own cases, and every other node takes the default
                // case.
                TreeNodeType treeNodeType = (TreeNodeType)EnumHelper.GetEnumNumberValue(typeof(TreeNodeType), key);
                switch (treeNodeType)
                {
                    case TreeNodeType.User:
                        NotSelectMenuShow();
                        tsmiCloseVideo.Visible = false;
                        tsmiOpenVideo.Visible = false;
                        tsmiRecordSearch.Visible = false;
                        tsmiUpdateName.Visible = false;
                        tsmiVideoRemoteConfig.Visible = false;
                        ToolStripMenuItemTimeDownload.Visible = false;
                        // Login or logout is offered, depending on whether the user node is logged
                        // in.
                        if (oDvsModelEx != null)
                        {
                            if (oDvsModelEx.IsLogin)
                            {
                                this.tsmiLogOut.Visible = true;
                                tsmiLogin.Visible = false;
                            }
                            else
                            {
                                this.tsmiLogin.Visible = true;
                                tsmiLogOut.Visible = false;
                            }
                        }
                        break;
                    case TreeNodeType.Group:
                    case TreeNodeType.Root:
                        NotSelectMenuShow();
                        break;

                    default:
                        tsmiOpenVideo.Visible = false;
                        tsmiCloseVideo.Visible = false;
                        tsmiRecordSearch.Visible = true;
                        ToolStripMenuItemTimeDownload.Visible = true;
                        tsmiUpdateName.Visible = false;
                        tsmiLogin.Visible = false;
                        tsmiLogOut.Visible = false;
                        tsmiShowAll.Visible = false;
                        tsmiShowOnline.Visible = false;
                        tsmiVideoRemoteConfig.Visible = true;
                        if (oDvsModelEx != null)
                        {
                            // Permissions are checked only for a camera in the Connecting state;
                            // otherwise open, record search and rename are disabled. Record search
                            // needs any one of three rights, timed download has its own check, and
                            // DoRemoteCFG controls rename, open and remote configuration together.
                            if (oDvsModelEx.oDvsModel.State == (int)DeviceState.Connecting)
                            {
                                bool isVideoRole = VideoUtils.CheckVideoRight(oDvsModelEx, PermissionType.MGTruntimecfg, out sManufacturers);
                                bool isTopVideo = VideoUtils.CheckVideoRight(oDvsModelEx, PermissionType.REALTIME_VIEW, out sManufacturers);
                                bool isReplayMsg = VideoUtils.CheckVideoRight(oDvsModelEx, PermissionType.Replay_Msg, out sManufacturers);
                                bool istimerecord = VideoUtils.CheckRecordTimeDownRight(oDvsModelEx, PermissionType.Replay_Msg, out sManufacturers);

                                ToolStripMenuItemTimeDownload.Enabled = istimerecord;
                                if (isVideoRole || isTopVideo || isReplayMsg)
                                {
                                    tsmiRecordSearch.Enabled = true;
                                }
                                else
                                {
                                    tsmiRecordSearch.Enabled = false;
                                }

                                string Manufacturers = "";
                                bool isRemoteConfig = VideoUtils.CheckVideoRight(oDvsModelEx, PermissionType.DoRemoteCFG, out Manufacturers);
                                tsmiUpdateName.Enabled = isRemoteConfig;
                                tsmiOpenVideo.Enabled = isRemoteConfig;
                                tsmiVideoRemoteConfig.Enabled = isRemoteConfig;
                            }
                            else
                            {
                                tsmiOpenVideo.Enabled = false;
                                tsmiRecordSearch.Enabled = false;
                                tsmiUpdateName.Enabled = false;
                            }

                            // Open or close is shown depending on whether the camera's key is in
                            // OpenVideoWindowIndexList.
                            if (oDvsModelEx.VideoChannelList != null && oDvsModelEx.VideoChannelList.Count > 0)
                            {
                                if (OpenVideoWindowIndexList.ContainsKey(OpenVideoKey(oDvsModelEx)))
                                {
                                    tsmiOpenVideo.Visible = false;
                                    tsmiCloseVideo.Visible = true;
                                }
                                else
                                {
                                    tsmiOpenVideo.Visible = true;
                                    tsmiCloseVideo.Visible = false;
                                }
                            }
                        }
                        break;
                }
            }
            else
            {
                NotSelectMenuShow();
            }
        }


        /// <summary>
        /// Menu for an empty selection or a group, root or user node. Only the two filter items
        /// stay visible, and the user case then adds login or logout.
        /// </summary>
        private void NotSelectMenuShow()
        {
            tsmiOpenVideo.Visible = false;
            tsmiCloseVideo.Visible = false;
            tsmiRecordSearch.Visible = false;
            ToolStripMenuItemTimeDownload.Visible = false;
            tsmiUpdateName.Visible = false;
            tsmiLogin.Visible = false;
            tsmiLogOut.Visible = false;
            tsmiShowAll.Visible = true;
            tsmiShowOnline.Visible = true;
            tsmiVideoRemoteConfig.Visible = false;
        }
        #endregion

        #region 登录服务器
        /// <summary>
        /// 登录服务器
        /// </summary>
        private void 登录服务器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Takes the same path as a double-click on a User node.
            DevComponents.AdvTree.Node node = this.advtreeDevList.SelectedNode;
            if (node != null)
            {
                LoadingFun.Start();
                GetDeviceList(node);
                LoadingFun.Stop();
            }
        }
        #endregion

        #region 退出登录
        /// <summary>
        /// 退出登录
        /// </summary>
        private void 退出登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevComponents.AdvTree.Node node = this.advtreeDevList.SelectedNode;
            if (node != null)
            {
                LogOutServer(node);
            }
        }

        /// <summary>
        /// 注销登录
        /// </summary>
        private void LogOutServer(DevComponents.AdvTree.Node node)
        {
            // Only a logged-in user is logged out. If a local recording is running and the user
            // cancels the prompt, nothing is sent and the expansion memory stays.
            DvsModelEx oDvsModelEx = node.Tag as DvsModelEx;
            if (oDvsModelEx != null)
            {
                if (oDvsModelEx.IsLogin)
                {
                    UserInfoModel oUserInfoModel = new UserInfoModel();
                    oUserInfoModel.IpAddress = oDvsModelEx.oDvsModel.IpAddress;
                    oUserInfoModel.ObjectEx = node;
                    oUserInfoModel.Password = oDvsModelEx.oDvsModel.Pwd;
                    oUserInfoModel.Port = oDvsModelEx.oDvsModel.Port;
                    oUserInfoModel.UserName = oDvsModelEx.oDvsModel.Uid;
                    oUserInfoModel.UserDeviceType = oDvsModelEx.oDvsModel.OemDeviceType;
                    oUserInfoModel.HostId = oDvsModelEx.oDvsModel.HostId;
                    oUserInfoModel.UserDeviceType = oDvsModelEx.oDvsModel.OemDeviceType;

                    if (CheckRecordAndDownload(oUserInfoModel))
                    {
                        return;
                    }

                    LoadingFun.Start();
                    FireOnSendInstruct("20002", MsgType.OP_LogOut, oUserInfoModel);

                    // The expansion memory for this user is dropped once the logout request has
                    // been sent.
                    NodeExpandList.Remove(oDvsModelEx);

                    LoadingFun.Stop();
                }
            }
        }

        /// <summary>
        /// 注销前先检查是否有录像在进行中
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <returns></returns>
        private bool CheckRecordAndDownload(UserInfoModel oUserInfoModel)
        {
            // RecordIndex is reset to -1 and the check request is sent. The prompt appears only if
            // an RS_RecordLogOutCheck reply has set RecordIndex through SendInstruct before
            // FireOnSendInstruct returns. For RecordIndex 2 the message starts with "3" followed
            // by the dictionary text. OK continues the logout, while Cancel makes this return true
            // and stops it.
            bool result = false;
            bool isrecord = false;
            DownloadCount = 0;//定时器任务个数
            RecordIndex = -1;
            FireOnSendInstruct("20002", MsgType.OP_RecordLogOutCheck, oUserInfoModel);
            string message = LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_EXIT;
            if (RecordIndex > -1)
            {
                message = (RecordIndex + 1) + LanguageHelper.g_DefaultLanguageDict.KEY_LOGOUT_LOCAL_RECORDING;//正在进行本地录像
                isrecord = true;
            }

            if (isrecord)
            {
                if (DialogResult.OK != MessageBox.Show(this, message, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// First index from the latest recording reply, or -1 when there is none. SendInstruct sets
        /// it for RS_RecordLogOutCheck, GetWorkStationRecordListResp and RS_GetRecord_ShowMsg.
        /// </summary>
        int RecordIndex = -1;
        #endregion

        #region 打开视频
        /// <summary>
        /// 打开视频
        /// </summary>
        private void 打开视频ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as double-clicking the camera.
            DevComponents.AdvTree.Node node = this.advtreeDevList.SelectedNode;

            if (node != null)
            {
                OpenVideo(node);
            }
        }
        #endregion

        #region 关闭视频
        /// <summary>
        /// 关闭视频
        /// </summary>
        private void 关闭视频ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.advtreeDevList.SelectedNode != null)
            {
                DvsModelEx oDvsModelEx = this.advtreeDevList.SelectedNode.Tag as DvsModelEx;
                if (oDvsModelEx != null)
                {
                    CloseVideo(oDvsModelEx);
                }
            }
        }

        /// <summary>
        /// Sends a close request only for a camera recorded as open. The stored number is 1-based,
        /// so subtracting 1 gives back the index from the open reply; stored 3 becomes 2. The key
        /// is removed only when RS_VideoClose comes back.
        /// </summary>
        private void CloseVideo(DvsModelEx oDvsModelEx)
        {
            if (oDvsModelEx != null)
            {
                if (oDvsModelEx.VideoChannelList != null && oDvsModelEx.VideoChannelList.Count > 0)
                {
                    string key = OpenVideoKey(oDvsModelEx);
                    if (OpenVideoWindowIndexList.ContainsKey(key))
                    {
                        int WindowIndex = OpenVideoWindowIndexList[key] - 1;
                        FireOnSendInstruct("20002", MsgType.OP_VideoClose, WindowIndex);
                    }
                }
            }
        }
        #endregion

        #region 树的展开与折叠
        /// <summary>
        /// 树的展开
        /// </summary>
        private void advTreeDevList_AfterExpand(object sender, AdvTreeNodeEventArgs e)
        {
            // Records expansion so that AddNodes and AddDeviceList can restore it after a rebuild.
            // User nodes are keyed by their DvsModelEx and group nodes by their GroupModel; no
            // other node kind is tracked.
            if (e.Node.Name == TreeNodeType.User.ToString())
            {
                DvsModelEx oDvsModelEx = e.Node.Tag as DvsModelEx;
                if (oDvsModelEx != null)
                {
                    NodeExpandList.Update(oDvsModelEx, true);
                }
            }

            if (e.Node.Name == TreeNodeType.Group.ToString())
            {
                GroupModel oGroupModel = e.Node.Tag as GroupModel;
                if (oGroupModel != null)
                {
                    NodeExpandList.Update(oGroupModel, true);
                }
            }
        }

        /// <summary>
        /// 树节点折叠
        /// </summary>
        private void advTreeDevList_AfterCollapse(object sender, AdvTreeNodeEventArgs e)
        {
            // Mirror of the expand handler, storing false.
            if (e.Node.Name == TreeNodeType.User.ToString())
            {
                DvsModelEx oDvsModelEx = e.Node.Tag as DvsModelEx;
                if (oDvsModelEx != null)
                {
                    NodeExpandList.Update(oDvsModelEx, false);
                }
            }

            if (e.Node.Name == TreeNodeType.Group.ToString())
            {
                GroupModel oGroupModel = e.Node.Tag as GroupModel;
                if (oGroupModel != null)
                {
                    NodeExpandList.Update(oGroupModel, false);
                }
            }
        }

        #endregion

        #region 刷新设备树
        /// <summary>
        /// 刷新设备树
        /// </summary>
        /// <param name="oResponseMsgModel"></param>
        private void RefreshDevTree(ResponseMsgModel oResponseMsgModel)
        {
            try
            {
                // Finds the root child whose DvsModel key equals that of the node carried in the
                // reply. It points the reply at that live node, rebuilds it through
                // DoResopnseDeviceTree and then collapses it.
                if (oResponseMsgModel != null && this.advtreeDevList.Nodes.Count > 0)
                {
                    DevComponents.AdvTree.Node oUserNode = null;
                    DevComponents.AdvTree.Node oNode = null;
                    DvsModelEx oUserDvsModelEx = null;

                    DeviceTreeModel oDeviceTreeModel = oResponseMsgModel.ObjectEx as DeviceTreeModel;
                    if (oDeviceTreeModel != null)
                    {
                        oUserNode = oDeviceTreeModel.ObjectEx as DevComponents.AdvTree.Node;

                        if (oUserNode != null)
                        {
                            oUserDvsModelEx = oUserNode.Tag as DvsModelEx;
                        }
                    }
                    if (oUserDvsModelEx != null)
                    {
                        foreach (DevComponents.AdvTree.Node item in this.advtreeDevList.Nodes[0].Nodes)
                        {
                            DvsModelEx oDvsModelEx = item.Tag as DvsModelEx;
                            if (oDvsModelEx != null && oDvsModelEx.oDvsModel != null && oUserDvsModelEx.oDvsModel != null)
                            {
                                if (oDvsModelEx.oDvsModel.GetKey() == oUserDvsModelEx.oDvsModel.GetKey())
                                {
                                    oNode = item;
                                    break;
                                }
                            }
                        }
                    }

                    if (oNode != null)
                    {
                        oDeviceTreeModel.ObjectEx = oNode;
                        oResponseMsgModel.ObjectEx = oDeviceTreeModel;

                        DoResopnseDeviceTree(oResponseMsgModel);

                        oNode.Expanded = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is rethrown. SendInstruct's catch logs it.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 外部交互最终回调
        /// <summary>
        /// 外部交互最终回调
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {

            // Replies may arrive on any thread, so Invoke runs this same method on the UI thread
            // and waits for it. The delegate here is the nested two-argument SendInstructDelegate,
            // not the interface delegate used for the event.
            if (this.InvokeRequired)
            {
                SendInstructDelegate d = new SendInstructDelegate(this.SendInstruct);
                this.Invoke(d, new object[] { oMsgType, ParameterObject });
            }
            else
            {
                try
                {
                    // Every case below needs a ResponseMsgModel. Any other parameter is dropped
                    // without a log.
                    ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
                    if (oResponseMsgModel == null)
                    {
                        return;
                    }
                    switch (oMsgType)
                    {
                        // A device tree reply rebuilds the user node it carries and then marks
                        // that user as logged in. After that, GetDeviceList skips the query unless
                        // a refresh is running.
                        case MsgType.GetDeviceListResp:
                        case MsgType.OP_AddNode:
                            {
                                if (oResponseMsgModel != null)
                                {
                                    DoResopnseDeviceTree(oResponseMsgModel);

                                    DeviceTreeModel oTreeModel = oResponseMsgModel.ObjectEx as DeviceTreeModel;
                                    if (oTreeModel != null)
                                    {
                                        DevComponents.AdvTree.Node Node = oTreeModel.ObjectEx as DevComponents.AdvTree.Node;
                                        UpdateLogin(Node);
                                    }
                                }
                            }
                            break;
                        case MsgType.OP_DoRefrash://刷新本空间列表
                            {
                                RefreshDevTree(oResponseMsgModel);
                            }
                            break;
                        case MsgType.OP_UpadateCamerName:
                            {
                                DoResponseUpdateDeviceConfig(oResponseMsgModel);
                            }
                            break;
                        case MsgType.OP_LogOut:
                            {
                                // A logout requested from outside: the user node is looked up by
                                // HostId among the root's children, and the logout is sent again
                                // with the node attached, but only if that user is still logged
                                // in.
                                UserInfoModel oUserInfoModel = oResponseMsgModel.ObjectEx as UserInfoModel;
                                DevComponents.AdvTree.Node Node = GetUserNodeById(oUserInfoModel.HostId);
                                if (Node != null)
                                {
                                    DvsModelEx oDvsModelEx = Node.Tag as DvsModelEx;
                                    if (oDvsModelEx != null)
                                    {
                                        if (oDvsModelEx.IsLogin)
                                        {
                                            oUserInfoModel.ObjectEx = Node;
                                            FireOnSendInstruct("20002", MsgType.OP_LogOut, oUserInfoModel);
                                        }
                                    }
                                }
                            }
                            break;
                        case MsgType.OP_AddDeviceConfig:
                            {
                                DoResponseAddDeviceConfig(oResponseMsgModel);
                            }
                            break;
                        case MsgType.OP_LogOutSuccess:
                            {
                                // The reply object's text is used as the host id for the lookup
                                // among the root's direct children.
                                string iPaddress = oResponseMsgModel.ObjectEx.ToString();
                                DevComponents.AdvTree.Node Node = GetUserNodeById(iPaddress);
                                if (Node != null)
                                {
                                    //设备节点发一次注销消息，解决录像未关，设备未退录，再次登录摄像头小界面一致变绿问题
                                    LogOutServer(Node);
                                    Node.Remove();
                                }
                            }
                            break;
                        case MsgType.RS_VideoOpen:
                            {
                                DoResponseOpenVideo(oResponseMsgModel);
                            }
                            break;
                        case MsgType.RS_VideoClose:
                            {
                                // After the tree label is cleared, an open record search dialog is
                                // told which window closed; the window index is placed in Remark.
                                DoResponseCloseVideo(oResponseMsgModel);
                                if (frmRecordSearchDlg != null)
                                {
                                    VideoModel oVideoModelModel = oResponseMsgModel.ObjectEx as VideoModel;
                                    if (oVideoModelModel != null)
                                    {
                                        oResponseMsgModel.Remark = oVideoModelModel.WindowIndex.ToString();
                                        frmRecordSearchDlg.SendInstruct(MsgType.OP_RecordSearchRefrashVideoWindow, oResponseMsgModel);
                                    }
                                }
                            }
                            break;
                        case MsgType.OP_VideoPlayBack:
                            {
                                // Playback replies label the node in the same way as live opens.
                                DoResponseOpenVideo(oResponseMsgModel);
                            }
                            break;
                        case MsgType.RS_Device_State:
                        case MsgType.SetCameraNameResp:
                            {
                                // On success the new name is stored in the model. If the camera
                                // has channels, every connected matching node is relabelled,
                                // keeping any window number, and the label is saved with the key
                                // through Tbl_VideoTemplateData. A node without a DvsModelEx just
                                // takes the new text. The reply goes to the remote configuration
                                // form in every case.
                                if (oResponseMsgModel.ErroCode == ErrorCode.SystemSuccess)
                                {
                                    DevComponents.AdvTree.Node oNode = oResponseMsgModel.ObjectEx as DevComponents.AdvTree.Node;
                                    if (oNode != null)
                                    {
                                        DvsModelEx oDvsModelEx = oNode.Tag as DvsModelEx;
                                        if (oDvsModelEx != null)
                                        {
                                            oDvsModelEx.oDvsModel.Name = oResponseMsgModel.Remark;
                                            if (oDvsModelEx.VideoChannelList != null && oDvsModelEx.VideoChannelList.Count > 0)
                                            {
                                                string Text = "";
                                                string KEY = OpenVideoKey(oDvsModelEx);
                                                if (OpenVideoWindowIndexList.ContainsKey(KEY))
                                                {
                                                    Text = oDvsModelEx.oDvsModel.Name + "：" + OpenVideoWindowIndexList[KEY].ToString();
                                                }
                                                else
                                                {
                                                    Text = oDvsModelEx.oDvsModel.Name;
                                                }
                                                UpdateCameraName(this.advtreeDevList.Nodes[0], KEY, Text, oDvsModelEx);
                                                torroRix.Data.BLL.Tbl_VideoTemplateData bll = new torroRix.Data.BLL.Tbl_VideoTemplateData();
                                                bll.Update(KEY, Text);
                                            }
                                        }
                                        else
                                        {
                                            oNode.Text = oResponseMsgModel.Remark;
                                        }
                                    }
                                }

                                bfrmVideoRemoteConfig.SendInstruct(oMsgType, ParameterObject);
                            }
                            break;

                        case MsgType.RS_Device_State_Change:
                            {
                                if (oResponseMsgModel != null)
                                {
                                    DvsModel oDvsModel = oResponseMsgModel.ObjectEx as DvsModel;
                                    if (oDvsModel != null)
                                    {
                                        // The state is written to the host table by HostId, and
                                        // then the matching node in CameraList is updated.
                                        bVideoHost.UpdateStatus(oDvsModel.HostId, oDvsModel.State);
                                        UpdateCameraState(this.advtreeDevList.Nodes[0], oDvsModel, (DeviceState)oDvsModel.State);
                                    }
                                }
                            }
                            break;
                        case MsgType.EnumGieApi://注销登录结果
                        case MsgType.OP_UpdateDeviceConfig://修改成功更新树节点
                            {
                                // Marks the user node as logged out, empties its DeviceTreeModel
                                // and removes its children, so the next double-click or login
                                // sends a new query.
                                DevComponents.AdvTree.Node Node = oResponseMsgModel.ObjectEx as DevComponents.AdvTree.Node;
                                if (Node != null)
                                {
                                    DvsModelEx oDvsModelEx = Node.Tag as DvsModelEx;
                                    if (oDvsModelEx != null)
                                    {
                                        oDvsModelEx.IsLogin = false;

                                        oDvsModelEx.DeviceTreeModel.ObjectEx = null;
                                        oDvsModelEx.DeviceTreeModel.DvsModelExList.Clear();
                                        oDvsModelEx.DeviceTreeModel.GroupModelList.Clear();
                                    }

                                    //添加设备树该设备下子节点清空
                                    Node.Nodes.Clear();
                                }
                            }
                            break;
                        case MsgType.RS_UpdateVideoHost:
                            {
                                // A successful host update marks the carried node as logged in.
                                if (oResponseMsgModel.ErroCode == ErrorCode.SystemSuccess)
                                {
                                    DevComponents.AdvTree.Node oNode = oResponseMsgModel.ObjectEx as DevComponents.AdvTree.Node;
                                    UpdateLogin(oNode);
                                }
                            }
                            break;

                        case MsgType.SearchHistoryRecord:
                        case MsgType.OP_RecordSearchRefrashVideoWindow:
                        case MsgType.OP_RecordSearchVideoShow:
                        case MsgType.OP_RecordSearchVideoChange:
                        case MsgType.OP_RecordSearchGetRecordDT:
                        case MsgType.OP_RecordOutRecord:
                        case MsgType.OP_RecordCancle:
                            {
                                // Record search replies are passed on only while the dialog is
                                // open; otherwise they are dropped.
                                if (frmRecordSearchDlg != null)
                                {
                                    frmRecordSearchDlg.SendInstruct(oMsgType, oResponseMsgModel);
                                }
                            }
                            break;
                        case MsgType.GetWorkStationRecordListResp:
                        case MsgType.RS_RecordLogOutCheck:
                            {
                                // The first index in the reply becomes RecordIndex, which
                                // CheckRecordAndDownload reads. A missing or empty list leaves it
                                // unchanged.
                                oResponseMsgModel = ParameterObject as ResponseMsgModel;
                                if (oResponseMsgModel == null || oResponseMsgModel.ObjectEx == null)
                                {
                                    return;
                                }
                                List<int> list = oResponseMsgModel.ObjectEx as List<int>;

                                if (list == null || list.Count <= 0)
                                {
                                    return;
                                }
                                RecordIndex = list[0];
                            }
                            break;
                        case MsgType.RS_GetRecord_ShowMsg:
                            {
                                oResponseMsgModel = ParameterObject as ResponseMsgModel;
                                if (oResponseMsgModel == null || oResponseMsgModel.ObjectEx == null)
                                {
                                    return;
                                }
                                List<int> list = oResponseMsgModel.ObjectEx as List<int>;

                                if (list == null || list.Count <= 0)
                                {
                                    return;
                                }
                                RecordIndex = list[0];
                            }
                            break;

                        //摄像机增加编辑
                        case MsgType.RS_AddCamera:
                        case MsgType.RS_EditCamera:
                        case MsgType.GetSetDeviceConfigParams:
                            {
                                if (fCameraMain != null)
                                {
                                    fCameraMain.SendInstruct(oMsgType, ParameterObject);
                                }
                            }
                            break;
                        case MsgType.PI_GetWindowCount:
                            {
                                oResponseMsgModel = ParameterObject as ResponseMsgModel;

                                if (oResponseMsgModel != null)
                                {
                                    VideoMenuModel oModel = oResponseMsgModel.ObjectEx as VideoMenuModel;
                                    if (oModel != null)
                                    {
                                        // When the window is selected, the camera node whose Name
                                        // equals the channel id is selected. The five toggle
                                        // images are then set from the window's flags, so each
                                        // toggle shows the state of the selected window.
                                        if (oModel.WindowState == WindowState.Selected)
                                        {
                                            foreach (var node in CameraList)
                                            {
                                                if (node.Name == oModel.ChannelId)
                                                {
                                                    advtreeDevList.SelectedNode = node;
                                                    break;
                                                }
                                            }
                                        }
                                        pictureBoxIR.ImageLocation = oModel.IsIR ? PtzImageList[5] : PtzImageList[4];
                                        pictureBox_VideoLeftRight.ImageLocation = oModel.IsLeftAndRight ? PtzImageList[7] : PtzImageList[6];
                                        pictureBox_VideoTopDown.ImageLocation = oModel.IsTopAndDown ? PtzImageList[9] : PtzImageList[8];

                                        pictureBox_leftRight.ImageLocation = oModel.IsLeftRightRevolve ? PtzImageList[1] : PtzImageList[0];
                                        pictureBox_topDown.ImageLocation = oModel.IsTopDownRevolve ? PtzImageList[3] : PtzImageList[2];


                                    }
                                }
                            }
                            break;
                        case MsgType.SearchProgessEnd:
                        case MsgType.OP_ConnectAllCamera:
                            {
                                // Scan progress replies go to the current frnScan instance.
                                frmScan.SendInstruct(oMsgType, ParameterObject);
                            }
                            break;
                        case MsgType.OP_QueryVideoSetting:
                            {
                                VideoModel oVideoModelModel = oResponseMsgModel.ObjectEx as VideoModel;
                                if (oVideoModelModel == null)
                                {
                                    return;
                                }

                                // Searches from the root for the camera with this id, opens its
                                // configuration dialog and selects the node.
                                SetNodeSelectAndShowSetParam(advtreeDevList.Nodes[0], oVideoModelModel);
                            }
                            break;
                        case MsgType.OP_RefreshRole:
                            {
                                iniRole();
                            }
                            break;
                        case MsgType.OP_GetOpenVideoCount:
                            {
                                OpenLastVideo();
                            }
                            break;
                        case MsgType.RS_SetWindowCount:
                            {
                                // The count is read from ObjectEx as an int. The layout buttons
                                // are updated without sending PI_SetWindowCount back, unlike the
                                // button handlers.
                                int _Count = (int)oResponseMsgModel.ObjectEx;
                                ClearWindow();
                                SetWindowCount(_Count);
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    LogManager.WriteErrorLog(ex.Message);
                }
            }
        }

        private void SetNodeSelectAndShowSetParam(DevComponents.AdvTree.Node node, VideoModel oVideoModelModel)
        {
            // A node with a null Tag stops the search on that branch. A camera matches when its
            // ChannelId equals CameraId, and the dialog is shown modally before the node is
            // selected. Any other tagged node is searched recursively.
            if (node.Tag != null)
            {
                DvsModelEx oDvsModelEx = node.Tag as DvsModelEx;
                if (oDvsModelEx != null)
                {
                    if (oDvsModelEx.oDvsModel.ChannelId == oVideoModelModel.CameraId)
                    {
                        SetVideoReoteConfig(true, oDvsModelEx);
                        advtreeDevList.SelectedNode = node;
                    }
                }
                else
                {
                    if (node.Nodes.Count > 0)
                    {
                        foreach (DevComponents.AdvTree.Node item in node.Nodes)
                        {
                            SetNodeSelectAndShowSetParam(item, oVideoModelModel);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 更新节点，正常显示
        /// </summary>
        /// <param name="oNode"></param>
        private void UpdateLogin(DevComponents.AdvTree.Node oNode)
        {
            // Only the IsLogin flag changes; the node's caption and icon are left as they are.
            if (oNode != null)
            {
                DvsModelEx oDvsModelEx = oNode.Tag as DvsModelEx;
                if (oDvsModelEx != null)
                {
                    oDvsModelEx.IsLogin = true;
                }
            }
        }

        /// <summary>
        /// 刷新设备树显示数据
        /// </summary>
        /// <param name="oResponseMsgModel"></param>
        private void DoResopnseDeviceTree(ResponseMsgModel oResponseMsgModel)
        {
            // On success the node carried in the tree model is rebuilt from its groups and devices
            // and fully expanded, except during a refresh. On failure the reply's Remark is shown
            // in a message box.
            if (oResponseMsgModel.ErroCode == ErrorCode.SystemSuccess)
            {
                DeviceTreeModel oDeviceTreeModel = oResponseMsgModel.ObjectEx as DeviceTreeModel;
                if (oDeviceTreeModel != null)
                {
                    DevComponents.AdvTree.Node Node = oDeviceTreeModel.ObjectEx as DevComponents.AdvTree.Node;
                    if (Node != null)
                    {
                        AddNodes(Node, oDeviceTreeModel.GroupModelList, oDeviceTreeModel.DvsModelExList);
                        if (!isfresh)
                        {
                            Node.ExpandAll();
                        }
                    }

                }
            }
            else
            {
                MessageBox.Show(this, oResponseMsgModel.Remark, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
        }

        /// <summary>
        /// 编辑成功，更新
        /// </summary>
        /// <param name="oResponseMsgModel"></param>
        private void DoResponseUpdateDeviceConfig(ResponseMsgModel oResponseMsgModel)
        {
            // The user node is found by HostId among the root's children and updated in place. A
            // Remark of "1" also sends a new device tree query for it.
            DvsModelEx oDvsModelEx = oResponseMsgModel.ObjectEx as DvsModelEx;
            if (oDvsModelEx != null)
            {
                DevComponents.AdvTree.Node oNode =  GetUserNodeById(oDvsModelEx.oDvsModel.HostId);
                if (oNode != null)
                {
                    UpdateNodeByUser(oNode, oDvsModelEx);
                    if (oResponseMsgModel.Remark == "1")
                    {
                        GetDeviceList(oNode);
                    }
                }
            }
        }

        /// <summary>
        /// 添加摄像机成功，更新摄像机
        /// </summary>
        /// <param name="oResponseMsgModel"></param>
        private void DoResponseAddDeviceConfig(ResponseMsgModel oResponseMsgModel)
        {
            // Adds the new user under the root together with its tree.
            DvsModelEx oDvsModelEx = oResponseMsgModel.ObjectEx as DvsModelEx;
            if (oDvsModelEx != null)
            {
                AddNodeByUser(oDvsModelEx);
            }
        }

        /// <summary>
        /// 打开视频
        /// </summary>
        private void DoResponseOpenVideo(ResponseMsgModel oResponseMsgModel)
        {
            // The reply's zero-based window index becomes a 1-based label: index 0 gives "Name：1".
            // Only connected nodes that match the camera are relabelled. The key is stored only if
            // it is absent, so an earlier entry is kept.
            VideoModel oVideoModelModel = oResponseMsgModel.ObjectEx as VideoModel;
            if (oVideoModelModel != null)
            {
                DevComponents.AdvTree.Node Node = oVideoModelModel.ObjextEx as DevComponents.AdvTree.Node;
                if (Node != null)
                {
                    DvsModelEx oDvsModelEx = Node.Tag as DvsModelEx;
                    if (oDvsModelEx != null)
                    {
                        int WindowIndex = oVideoModelModel.WindowIndex + 1;
                        string Text = oDvsModelEx.oDvsModel.Name + "：" + WindowIndex;
                        string ChannelId = "";
                        if (oDvsModelEx.VideoChannelList != null && oDvsModelEx.VideoChannelList.Count > 0)
                        {
                            ChannelId = oDvsModelEx.VideoChannelList[0].ChannelID;
                        }
                        if (ChannelId != "")
                        {
                            UpdateCameraName(this.advtreeDevList.Nodes[0], ChannelId, Text, oDvsModelEx);
                            string key = OpenVideoKey(oDvsModelEx);
                            if (!OpenVideoWindowIndexList.ContainsKey(key))
                            {
                                OpenVideoWindowIndexList.Add(key, WindowIndex);
                            }
                        }
                    }
                }
            }
        }

        private string OpenVideoKey(DvsModelEx oDvsModelEx)
        {
            // The key has the form IpAddress_Port_ChannelId. It identifies a camera in
            // OpenVideoWindowIndexList and is the Name of nodes built by AddDeviceList.
            string key = oDvsModelEx.oDvsModel.IpAddress + "_" + oDvsModelEx.oDvsModel.Port + "_" + oDvsModelEx.oDvsModel.ChannelId;
            return key;
        }

        /// <summary>
        /// 关闭视频后，去掉树控件上显示的【序号】
        /// </summary>
        /// <param name="oResponseMsgModel"></param>
        private void DoResponseCloseVideo(ResponseMsgModel oResponseMsgModel)
        {
            // The node in the reply gets its plain name back directly, and other connected nodes
            // that match are relabelled. The open-video entry is then dropped, so the menu offers
            // opening again.
            VideoModel oDvsModelEx = oResponseMsgModel.ObjectEx as VideoModel;
            if (oDvsModelEx != null)
            {
                DevComponents.AdvTree.Node Node = oDvsModelEx.ObjextEx as DevComponents.AdvTree.Node;
                if (Node != null)
                {
                    DvsModelEx oDvsModelExCur = Node.Tag as DvsModelEx;
                    if (oDvsModelExCur != null)
                    {
                        Node.Text = oDvsModelExCur.oDvsModel.Name;
                        string ChannelId = "";
                        if (oDvsModelExCur.VideoChannelList != null && oDvsModelExCur.VideoChannelList.Count > 0)
                        {
                            ChannelId = oDvsModelExCur.VideoChannelList[0].ChannelID;
                            UpdateCameraName(this.advtreeDevList.Nodes[0], ChannelId, oDvsModelExCur.oDvsModel.Name, oDvsModelExCur);
                        }
                        string key = OpenVideoKey(oDvsModelExCur);
                        if (OpenVideoWindowIndexList.ContainsKey(key))
                        {
                            OpenVideoWindowIndexList.Remove(key);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 更新摄像机名称
        /// </summary>
        /// <param name="node"></param>
        /// <param name="ChannelId"></param>
        /// <param name="CameraName"></param>
        private void UpdateCameraName(DevComponents.AdvTree.Node node, string ChannelId, string CameraName, DvsModelEx _DvsModelEx)
        {
            try
            {
                // Walks the whole subtree recursively. A node is renamed only when its camera is
                // in the Connecting state and matches on fields chosen by its UserDeviceType.
                // "NVR001" and "M600" need IP, port, channel, host id and channel count to match,
                // "ZALTABEX001" and "JW" need IP, port and channel, and any other type is never
                // renamed.
                foreach (DevComponents.AdvTree.Node item in node.Nodes)
                {
                    DvsModelEx oDvsModelEx = item.Tag as DvsModelEx;
                    if (oDvsModelEx != null)
                    {
                        if (oDvsModelEx.VideoChannelList != null && oDvsModelEx.VideoChannelList.Count > 0)
                        {
                            bool isSet = false;
                            switch (oDvsModelEx.oDvsModel.UserDeviceType)
                            {
                                case "NVR001":
                                    if (_DvsModelEx.oDvsModel.IpAddress == oDvsModelEx.oDvsModel.IpAddress &&
                                        _DvsModelEx.oDvsModel.Port == oDvsModelEx.oDvsModel.Port &&
                                        _DvsModelEx.oDvsModel.ChannelId == oDvsModelEx.oDvsModel.ChannelId &&
                                        _DvsModelEx.oDvsModel.HostId == oDvsModelEx.oDvsModel.HostId &&
                                        _DvsModelEx.oDvsModel.VideoChlNum == oDvsModelEx.oDvsModel.VideoChlNum &&
                                        oDvsModelEx.oDvsModel.State == (int)DeviceState.Connecting)
                                    {
                                        isSet = true;
                                    }
                                    break;
                                case "M600":
                                    if (_DvsModelEx.oDvsModel.IpAddress == oDvsModelEx.oDvsModel.IpAddress &&
                                        _DvsModelEx.oDvsModel.Port == oDvsModelEx.oDvsModel.Port &&
                                        _DvsModelEx.oDvsModel.ChannelId == oDvsModelEx.oDvsModel.ChannelId &&
                                        _DvsModelEx.oDvsModel.HostId == oDvsModelEx.oDvsModel.HostId &&
                                        _DvsModelEx.oDvsModel.VideoChlNum == oDvsModelEx.oDvsModel.VideoChlNum &&
                                        oDvsModelEx.oDvsModel.State == (int)DeviceState.Connecting)
                                    {
                                        isSet = true;
                                    }
                                    break;
                                case "ZALTABEX001":
                                    if (_DvsModelEx.oDvsModel.IpAddress == oDvsModelEx.oDvsModel.IpAddress &&
                                        _DvsModelEx.oDvsModel.Port == oDvsModelEx.oDvsModel.Port &&
                                        _DvsModelEx.oDvsModel.ChannelId == oDvsModelEx.oDvsModel.ChannelId &&
                                        oDvsModelEx.oDvsModel.State == (int)DeviceState.Connecting)
                                    {
                                        isSet = true;
                                    }
                                    break;
                                case "JW":
                                    if (_DvsModelEx.oDvsModel.IpAddress == oDvsModelEx.oDvsModel.IpAddress && _DvsModelEx.oDvsModel.Port == oDvsModelEx.oDvsModel.Port
                                      && _DvsModelEx.oDvsModel.ChannelId == oDvsModelEx.oDvsModel.ChannelId &&
                                      oDvsModelEx.oDvsModel.State == (int)DeviceState.Connecting)
                                    {
                                        isSet = true;
                                    }
                                    break;
                                default:
                                    break;
                            }

                            if (isSet)
                            {
                                item.Text = CameraName;
                            }
                        }
                    }
                    UpdateCameraName(item, ChannelId, CameraName, _DvsModelEx);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// Depth-first search for the first node whose DvsModelEx HostId matches. Errors are logged
        /// and give null.
        /// </summary>
        private DevComponents.AdvTree.Node GetCureNode(DevComponents.AdvTree.Node node, string HostId)
        {
            try
            {
                foreach (DevComponents.AdvTree.Node item in node.Nodes)
                {
                    DvsModelEx oDvsModelEx = item.Tag as DvsModelEx;
                    if (oDvsModelEx != null)
                    {
                        if (oDvsModelEx.oDvsModel.HostId == HostId)
                        {
                            return item;
                        }
                    }

                    DevComponents.AdvTree.Node Node = GetCureNode(item, HostId);
                    if (Node != null)
                    {
                        return Node;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return null;
        }


        /// <summary>
        /// 更新摄像机状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="oDvsModel">有ChannelId时按ChannelId比较，否则比较IP和Port</param>
        /// <param name="DeviceState"></param>
        private void UpdateCameraState(DevComponents.AdvTree.Node node, DvsModel oDvsModel, DeviceState DeviceState)
        {
            try
            {
                // Calls from the polling thread are marshalled to the UI thread with Invoke before
                // any node is touched.
                if (this.InvokeRequired)
                {
                    UpdateCameraStateDelegate d = new UpdateCameraStateDelegate(this.UpdateCameraState);
                    this.Invoke(d, new object[] { node, oDvsModel, DeviceState });
                }
                else
                {
                    // A non-empty channel id matches on ChannelId; an empty one matches on IP and
                    // port. Only the first match in CameraList is considered. If it already has
                    // the reported state, the loop stops with nothing changed, so repeated polls
                    // with the same status do no work.
                    string chid = oDvsModel.ChannelId;
                    foreach (DevComponents.AdvTree.Node _node in CameraList)
                    {
                        DvsModelEx oDvsModelEx = _node.Tag as DvsModelEx;
                        if (oDvsModelEx != null)
                        {
                            bool isSet = false;
                            if (chid != "")
                            {
                                if (oDvsModelEx.oDvsModel.ChannelId == chid)
                                {
                                    isSet = true;
                                }
                            }
                            else
                            {
                                if (oDvsModelEx.oDvsModel.IpAddress == oDvsModel.IpAddress && oDvsModelEx.oDvsModel.Port == oDvsModel.Port)
                                {
                                    isSet = true;
                                }
                            }

                            if (isSet)
                            {
                                DeviceState ds = DeviceState;
                                if (oDvsModelEx.oDvsModel.State == (int)DeviceState)
                                {
                                    break;
                                }
                                UpdateNodeState(_node, DeviceState);
                                oDvsModelEx.oDvsModel.State = (int)ds;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        private void OrderIndexNode(DevComponents.AdvTree.Node node, DeviceState oDeviceState)
        {
            // Moves a camera among its siblings by swapping display data (Text, Tag, Name,
            // ImageIndex, Image) with a neighbour instead of moving nodes. A connecting camera
            // moves up past offline neighbours, and any other state moves down past connecting
            // ones. The loop stops at a neighbour in another state and passes a neighbour without
            // a DvsModelEx without swapping.
            while (node != null)
            {
                if (oDeviceState == DeviceState.Connecting)
                {
                    DevComponents.AdvTree.Node parent = node.PrevNode;
                    if (parent != null)
                    {
                        DvsModelEx oDvsModelEx = parent.Tag as DvsModelEx;
                        if (oDvsModelEx != null)
                        {
                            if (oDvsModelEx.oDvsModel.State == (int)DeviceState.Disconnect)
                            {
                                //交换两个节点的位置
                                DevComponents.AdvTree.Node _node = parent.Copy();

                                // The copy taken just above keeps the neighbour's old values while
                                // they are overwritten, so the two nodes exchange contents.
                                parent.Text = node.Text;
                                parent.Tag = node.Tag;
                                parent.Name = node.Name;
                                parent.ImageIndex = node.ImageIndex;
                                parent.Image = node.Image;

                                node.Text = _node.Text;
                                node.Tag = _node.Tag;
                                node.Name = _node.Name;
                                node.ImageIndex = _node.ImageIndex;
                                node.Image = _node.Image;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    node = parent;
                }
                else
                {
                    DevComponents.AdvTree.Node parent = node.NextNode;

                    if (parent != null)
                    {
                        DvsModelEx oDvsModelEx = parent.Tag as DvsModelEx;
                        if (oDvsModelEx != null)
                        {
                            if (oDvsModelEx.oDvsModel.State == (int)DeviceState.Connecting)
                            {
                                //交换两个节点的位置
                                DevComponents.AdvTree.Node _node = parent.Copy();

                                parent.Text = node.Text;
                                parent.Tag = node.Tag;
                                parent.Name = node.Name;
                                parent.ImageIndex = node.ImageIndex;
                                parent.Image = node.Image;

                                node.Text = _node.Text;
                                node.Tag = _node.Tag;
                                node.Name = _node.Name;
                                node.ImageIndex = _node.ImageIndex;
                                node.Image = _node.Image;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    node = parent;
                }
            }
        }
        #endregion

        #region ISystemControl 成员

        /// <summary>
        /// 外部交互事件
        /// </summary>
        public event torroRix.Interface.SendInstructDelegate OnSendInstruct
        {

            // Adds a handler without a lock. The current list is read, combined with the new
            // handler and written back with CompareExchange only if v has not changed in the
            // meantime; otherwise the loop retries with the value it found. The remove accessor
            // works the same way with Delegate.Remove.
            add
            {
                torroRix.Interface.SendInstructDelegate preHandler = v;
                torroRix.Interface.SendInstructDelegate newValue;
                torroRix.Interface.SendInstructDelegate desiredValue;
                do
                {
                    newValue = preHandler;
                    desiredValue = (torroRix.Interface.SendInstructDelegate)Delegate.Combine(newValue, value);
                    preHandler = System.Threading.Interlocked.CompareExchange(ref v, desiredValue, newValue);
                }
                while (preHandler != newValue);
            }

            remove
            {
                torroRix.Interface.SendInstructDelegate preHandler = v;
                torroRix.Interface.SendInstructDelegate newValue;
                torroRix.Interface.SendInstructDelegate desiredValue;
                do
                {
                    newValue = preHandler;
                    desiredValue = (torroRix.Interface.SendInstructDelegate)Delegate.Remove(newValue, value);
                    preHandler = System.Threading.Interlocked.CompareExchange(ref v, desiredValue, newValue);
                }
                while (preHandler != newValue);
            }
        }
        /// <summary>
        /// 向 " 搜索 "父窗体告知消息：给父窗体发生消息
        /// </summary>
        private void FireOnSendInstruct(string ControlId, MsgType oMsgType, object parameObj)
        {
            // With no subscriber nothing happens at all, including the local tree updates below.
            if (v != null)
            {
                // OP_AddCamera first adds the camera node under the group from GetSelectGroupNode
                // and is then forwarded by the final else.
                if (oMsgType == MsgType.OP_AddCamera)
                {
                    DevComponents.AdvTree.Node node = GetSelectGroupNode();
                    if (node != null)
                    {
                        Tbl_Group oGroup = node.Tag as Tbl_Group;
                        if (oGroup != null)
                        {
                            MsgModel oMsgModel = parameObj as MsgModel;
                            if (oMsgModel != null)
                            {
                                Tbl_VideoHost oVideoHost = oMsgModel.ParameterObject as Tbl_VideoHost;
                                if (oVideoHost != null)
                                {
                                    AddCamera(node, oVideoHost, oGroup.Id, oGroup.Name);
                                }
                            }
                        }
                    }
                }

                // OP_EditCamera updates the camera node found by Id and is not forwarded. If the
                // host id, address, port, name, user or password changed, the open video is closed
                // and the thread waits 100 ms before the model takes the new values.
                if (oMsgType == MsgType.OP_EditCamera)
                {
                    MsgModel oMsgModel = parameObj as MsgModel;
                    if (oMsgModel != null)
                    {
                        Tbl_VideoHost oVideoHost = oMsgModel.ParameterObject as Tbl_VideoHost;
                        if (oVideoHost != null)
                        {
                            DevComponents.AdvTree.Node node = GetCameraNode(this.advtreeDevList.Nodes[0], oVideoHost.Id);
                            if (node != null)
                            {
                                DvsModelEx oDvsModelEx = node.Tag as DvsModelEx;
                                if (oDvsModelEx != null)
                                {
                                    node.Text = oVideoHost.Name;

                                    if (oDvsModelEx.oDvsModel.ChannelId != oVideoHost.HostId ||
                                    oDvsModelEx.oDvsModel.IpAddress != oVideoHost.IPAddress ||
                                    oDvsModelEx.oDvsModel.Port != oVideoHost.Port ||
                                    oDvsModelEx.oDvsModel.Name != oVideoHost.Name ||
                                    oDvsModelEx.oDvsModel.Uid != oVideoHost.UserName ||
                                    oDvsModelEx.oDvsModel.Pwd != oVideoHost.Password)
                                    {
                                        CloseVideo(oDvsModelEx);
                                        Thread.Sleep(100);
                                    }

                                    oDvsModelEx.oDvsModel.Name = oVideoHost.Name;
                                    oDvsModelEx.oDvsModel.ChannelId = oVideoHost.HostId;
                                    oDvsModelEx.oDvsModel.Uid = oVideoHost.UserName;
                                    oDvsModelEx.oDvsModel.Pwd = oVideoHost.Password;
                                    oDvsModelEx.oDvsModel.IpAddress = oVideoHost.IPAddress;
                                    oDvsModelEx.oDvsModel.Port = oVideoHost.Port;
                                }
                            }
                        }
                    }
                }
                else if (oMsgType == MsgType.OP_DeleteCamera)
                {
                    // OP_DeleteCamera expects a boxed int id. It removes that node and is not
                    // forwarded either; every other message goes straight to the subscribers.
                    int Id = (int)parameObj;
                    DevComponents.AdvTree.Node node = GetCameraNode(this.advtreeDevList.Nodes[0], Id);
                    if (node != null)
                    {
                        node.Remove();
                    }
                }
                else
                {
                    v(ControlId, oMsgType, parameObj);
                }
            }
        }

        /// <summary>
        /// Searches CameraList by ChannelId and returns the first match or null. The overload below
        /// does the same with the database Id.
        /// </summary>
        private DevComponents.AdvTree.Node GetCameraNode(DevComponents.AdvTree.Node node, string CameraID)
        {
            DevComponents.AdvTree.Node result = null;
            foreach (DevComponents.AdvTree.Node item in CameraList)
            {
                DvsModelEx oDvsModelEx = item.Tag as DvsModelEx;
                if (oDvsModelEx != null)
                {
                    if (oDvsModelEx.oDvsModel.ChannelId == CameraID)
                    {
                        result = item;
                        break;
                    }
                }
            }
            return result;
        }

        private DevComponents.AdvTree.Node GetCameraNode(DevComponents.AdvTree.Node node, int Id)
        {
            DevComponents.AdvTree.Node result = null;
            foreach (DevComponents.AdvTree.Node item in CameraList)
            {
                DvsModelEx oDvsModelEx = item.Tag as DvsModelEx;
                if (oDvsModelEx != null)
                {
                    if (oDvsModelEx.oDvsModel.Id == Id)
                    {
                        result = item;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 控件Id
        /// </summary>
        public string SystemControlId
        {
            // Fixed id of this control.
            get { return ControlId; }
        }
        /// <summary>
        /// 控件标题名称
        /// </summary>
        public string ControlTitle
        {
            // Always returns an empty string; values set are discarded.
            get { return ""; }
            set { }
        }
        /// <summary>
        /// 语言切换时，设定控件的语言属性值
        /// </summary>
        public void SetLanguageType()
        {
            UpdateLangugaData();
        }

        #endregion

        #region 定时下载
        /// <summary>
        /// 弹出定时下载窗口
        /// </summary>
        private void ToolStripMenuItemTimeDownload_Click(object sender, EventArgs e)
        {

            try
            {
                // As in the record search, a null selection throws inside the try and is only
                // logged. The timed download dialog is modal, centred and topmost.
                DvsModelEx oDvsModelEx = this.advtreeDevList.SelectedNode.Tag as DvsModelEx;

                if (oDvsModelEx != null)
                {
                    frmTimeRecordDownload dlg = new frmTimeRecordDownload();
                    dlg.TopMost = true;
                    dlg.StartPosition = FormStartPosition.CenterScreen;
                    dlg.m_DvsModelEx = oDvsModelEx;
                    dlg.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        #endregion

        private void tsmiShowAll_Click(object sender, EventArgs e)
        {
            // The flag is set first so UpdateNodeState applies the same rule to cameras that go
            // offline later. Then every offline camera already in the tree is shown.
            this.tsmiShowAll.Checked = true;
            this.tsmiShowOnline.Checked = false;
            isShowAllCamera = true;
            DevComponents.AdvTree.Node node = this.advtreeDevList.Nodes[0];
            SetOfLineCameraEnable(node, true);
        }

        private void tsmiShowOnline_Click(object sender, EventArgs e)
        {
            // Hides every offline camera already in the tree, and the flag makes later offline
            // updates hide theirs too.
            tsmiShowAll.Checked = false;
            tsmiShowOnline.Checked = true;
            isShowAllCamera = false;
            SetOfLineCameraEnable(this.advtreeDevList.Nodes[0], false);
        }

        private void SetOfLineCameraEnable(DevComponents.AdvTree.Node node, bool isShow)
        {
            if (node == null)
            {
                return;
            }

            // Recurses through non-camera nodes. Nodes whose Name maps to Camera or None are
            // treated as cameras, and only the offline ones change visibility; online cameras are
            // left as they are.
            string name;
            foreach (DevComponents.AdvTree.Node item in node.Nodes)
            {
                name = item.Name;
                TreeNodeType treeNodeType = (TreeNodeType)EnumHelper.GetEnumNumberValue(typeof(TreeNodeType), name);

                if (treeNodeType == TreeNodeType.Camera || treeNodeType == TreeNodeType.None)
                {
                    DvsModelEx oDvsModelEx = item.Tag as DvsModelEx;
                    if (oDvsModelEx != null)
                    {
                        if (oDvsModelEx.oDvsModel.State == (int)DeviceState.Disconnect)
                        {
                            item.Visible = isShow;
                        }
                    }
                }
                else
                {
                    SetOfLineCameraEnable(item, isShow);
                }
            }
        }

        #region 摄像机配置信息
        private void tsmiVideoRemoteConfig_Click(object sender, EventArgs e)
        {
            // Opens the configuration dialog in edit mode for the selected camera.
            SetVideoReoteConfig(true);
        }

        private void SetVideoReoteConfig(bool isEdit)
        {
            try
            {
                // A null selection throws here and is logged.
                DvsModelEx oDvsModelEx = this.advtreeDevList.SelectedNode.Tag as DvsModelEx;
                SetVideoReoteConfig(isEdit, oDvsModelEx);
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        private void SetVideoReoteConfig(bool isEdit, DvsModelEx oDvsModelEx)
        {
            if (oDvsModelEx != null)
            {
                // The group comes from the selected node's parent. A new dialog is made for each
                // call and shown modally.
                Tbl_Group oGroup = this.advtreeDevList.SelectedNode.Parent.Tag as Tbl_Group;

                fCameraMain = new torroRix.Control.Video.Config.frmCameraMain(isEdit);
                // The dialog's messages go through FireOnSendInstruct and fCameraMain_OnSendInstruct, so an
                // OP_EditCamera from it updates the tree node here and reaches the video control.
                fCameraMain.OnSendInstruct += FireOnSendInstruct;
                fCameraMain.OnSendInstruct += fCameraMain_OnSendInstruct;
                fCameraMain.isEidt = isEdit;
                fCameraMain.oGroup = oGroup;
                fCameraMain.oDvsModelEx = oDvsModelEx;
                fCameraMain.oVideoHost = (Tbl_VideoHost)oDvsModelEx.oVideoHost;

                fCameraMain.ShowDialog();
            }
        }

        void fCameraMain_OnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            // Handlers run in subscription order. When there are subscribers, FireOnSendInstruct
            // has already applied OP_EditCamera to the node found by Id. This handler then writes
            // the name and credentials into the selected node's model and also sets HostId.
            switch (oMsgType)
            {
                case MsgType.OP_EditCamera:
                    {
                        MsgModel oMsgModel = ParameterObject as MsgModel;
                        if (oMsgModel != null)
                        {
                            Tbl_VideoHost oVideoHost = oMsgModel.ParameterObject as Tbl_VideoHost;
                            if (oVideoHost != null)
                            {
                                if (advtreeDevList.SelectedNode != null)
                                {
                                    DvsModelEx oDvsModelEx = advtreeDevList.SelectedNode.Tag as DvsModelEx;
                                    if (oDvsModelEx != null)
                                    {
                                        advtreeDevList.SelectedNode.Text = oVideoHost.Name;

                                        oDvsModelEx.oDvsModel.HostId = oVideoHost.HostId;
                                        oDvsModelEx.oDvsModel.Name = oVideoHost.Name;
                                        oDvsModelEx.oDvsModel.Uid = oVideoHost.UserName;
                                        oDvsModelEx.oDvsModel.Pwd = oVideoHost.Password;
                                    }
                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 新增摄像机

        private void btnAddCamera_Click(object sender, EventArgs e)
        {
            // The target group is the root when nothing is selected, the selected group, or the
            // parent of a selected camera. SelectGroupNode is set to the matching tree node.
            frmCameraMain = new frmCameraEdit();
            if (advtreeDevList.SelectedNode == null)
            {
                frmCameraMain.oGroup = advtreeDevList.Nodes[0].Tag as Tbl_Group;
                SelectGroupNode = advtreeDevList.Nodes[0];
            }
            else
            {
                Tbl_Group oGroup = advtreeDevList.SelectedNode.Tag as Tbl_Group;
                if (oGroup != null)
                {
                    frmCameraMain.oGroup = oGroup;
                    SelectGroupNode = advtreeDevList.SelectedNode;
                }
                else
                {
                    oGroup = advtreeDevList.SelectedNode.Parent.Tag as Tbl_Group;

                    if (oGroup != null)
                    {
                        frmCameraMain.oGroup = oGroup;
                        SelectGroupNode = advtreeDevList.SelectedNode.Parent;
                    }
                }
            }
            frmCameraMain.OnSendInstruct += frmCameraMain_OnSendInstruct;
            frmCameraMain.ShowDialog();
        }

        void frmCameraMain_OnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            // OP_AddCamera adds the node under SelectGroupNode with the dialog's group id and
            // name. The message stays inside this control.
            if (frmCameraMain != null)
            {
                switch (oMsgType)
                {
                    case MsgType.OP_AddCamera:
                        {
                            MsgModel oMsgModel = ParameterObject as MsgModel;
                            if (oMsgModel != null)
                            {
                                Tbl_VideoHost oVideoHost = oMsgModel.ParameterObject as Tbl_VideoHost;
                                if (oVideoHost != null)
                                {
                                    AddCamera(SelectGroupNode, oVideoHost, frmCameraMain.oGroup.Id, frmCameraMain.oGroup.Name);
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        public UC_PTZ.PtzControlDelegate ucPtz_OnPtzControl { get; set; }
        #endregion

        #region 新建组

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            // The dialog gets the selected group as parent, or null when nothing or a camera is
            // selected. On OK the new group is placed under the selected group, under the selected
            // camera's parent, or under the root when nothing is selected.
            Tbl_Group oGroup = null;
            if (this.advtreeDevList.SelectedNode != null)
            {
                oGroup = advtreeDevList.SelectedNode.Tag as Tbl_Group;
            }

            frmAddGroup oFrmAddGroup = new frmAddGroup();
            oFrmAddGroup.oGroup = oGroup;
            oFrmAddGroup.ShowDialog(this);
            if (oFrmAddGroup.isOK)
            {
                DevComponents.AdvTree.Node node = advtreeDevList.SelectedNode;
                if (node == null)
                {
                    node = advtreeDevList.Nodes[0];
                }
                else
                {
                    DvsModelEx oDvsModelEx = advtreeDevList.SelectedNode.Tag as DvsModelEx;
                    if (oDvsModelEx != null)
                    {
                        node = advtreeDevList.SelectedNode.Parent;
                    }
                    else
                    {
                        node = advtreeDevList.SelectedNode;
                    }
                }
                AddGroup(node, oFrmAddGroup.oGroup);
            }
        }

        private void tsmiAddGroup_Click(object sender, EventArgs e)
        {
            btnAddGroup_Click(null, null);
        }
        #endregion

        #region 修改组
        private void 修改组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a group node is edited, and its caption changes only when the dialog reports
            // OK.
            Tbl_Group oGroup = advtreeDevList.SelectedNode.Tag as Tbl_Group;
            if (oGroup != null)
            {
                frmAddGroup oFrmAddGroup = new frmAddGroup();
                oFrmAddGroup.isEdit = true;
                oFrmAddGroup.oGroup = oGroup;
                oFrmAddGroup.ShowDialog(this);
                if (oFrmAddGroup.isOK)
                {
                    advtreeDevList.SelectedNode.Text = oFrmAddGroup.oGroup.Name;
                }
            }
        }
        #endregion
        #region 删除组
        private void 删除组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After confirmation the group and everything below it are deleted from the database,
            // and the node is removed from the tree.
            Tbl_Group oGroup = advtreeDevList.SelectedNode.Tag as Tbl_Group;
            if (oGroup != null)
            {
                if (MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_DELETE_GROUP, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    DeleteGroup(oGroup.Id);
                    advtreeDevList.SelectedNode.Remove();
                }
            }
        }

        private void DeleteGroup(int GroupId)
        {
            // Removes the group row and its cameras, then walks the child groups by parentid and
            // repeats for each, depth first.
            bGroup.Delete(GroupId);
            bVideoHost.DeleteByGroupId(GroupId);
            List<Tbl_Group> oGroupList = bGroup.GetModelList(" parentid=" + GroupId);
            foreach (var item in oGroupList)
            {
                bGroup.Delete(item.Id);
                bVideoHost.DeleteByGroupId(item.Id);
                DeleteGroup(item.Id);
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After confirmation the host row is deleted and the deletion is announced with
            // DeleteVideoHost and the HostId. The node then leaves both the tree and CameraList.
            DevComponents.AdvTree.Node selectedNode = advtreeDevList.SelectedNode;
            DvsModelEx oDvsModelEx = selectedNode.Tag as DvsModelEx;
            if (oDvsModelEx != null)
            {
                if (MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_DELETE_SELECT_CAMERA, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    bVideoHost.Delete(oDvsModelEx.oDvsModel.Id);
                    FireOnSendInstruct("20002", MsgType.DeleteVideoHost, oDvsModelEx.oDvsModel.HostId);
                    selectedNode.Remove();

                    if (CameraList.Contains(selectedNode))
                    {
                        CameraList.Remove(selectedNode);
                        if (CameraList.Contains(selectedNode))
                        {
                            CameraList.Remove(selectedNode);
                        }
                    }
                }
            }
        }

        private void tsmiAddCamera_Click(object sender, EventArgs e)
        {
            btnAddCamera_Click(null, null);
        }

        /// <summary>
        /// 设备树右击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void advtreeDevList_MouseUp_1(object sender, MouseEventArgs e)
        {
            // This is the tree's MouseUp handler wired in the designer. Group nodes show the group
            // items and add camera, and the root group (Id 0) also hides edit group and delete
            // group. Camera nodes show the camera items, including both open and close, and hide
            // the group items.
            if (advtreeDevList.SelectedNode == null)
            {
                return;
            }
            Tbl_Group oGroup = advtreeDevList.SelectedNode.Tag as Tbl_Group;
            if (oGroup != null)
            {
                tsmiOpenVideo.Visible = false;
                tsmiCloseVideo.Visible = false;
                tsmiRecordSearch.Visible = false;
                删除ToolStripMenuItem.Visible = false;
                tsmiVideoRemoteConfig.Visible = false;
                tsmiAddCamera.Visible = false;
                toolStripSeparator1.Visible = false;

                toolStripSeparator2.Visible = true;
                tsmiAddGroup.Visible = true;
                修改组ToolStripMenuItem.Visible = true;
                删除组ToolStripMenuItem.Visible = true;
                tsmiAddCamera.Visible = true;

                if (oGroup.Id == 0)
                {
                    tsmiAddGroup.Visible = true;
                    修改组ToolStripMenuItem.Visible = false;
                    删除组ToolStripMenuItem.Visible = false;
                    tsmiAddCamera.Visible = true;
                }
            }


            DvsModelEx oDvsModelEx = advtreeDevList.SelectedNode.Tag as DvsModelEx;
            if (oDvsModelEx != null)
            {
                tsmiAddGroup.Visible = false;
                修改组ToolStripMenuItem.Visible = false;
                删除组ToolStripMenuItem.Visible = false;

                tsmiOpenVideo.Visible = true;
                tsmiCloseVideo.Visible = true;
                tsmiRecordSearch.Visible = true;
                删除ToolStripMenuItem.Visible = true;
                tsmiVideoRemoteConfig.Visible = true;
                tsmiAddCamera.Visible = true;
                toolStripSeparator1.Visible = true;

                toolStripSeparator2.Visible = false;
            }
        }
        #endregion 

        private void btnScran_Click(object sender, EventArgs e)
        {
            // A fresh scan dialog each time, preset with the selected group. When the user
            // confirms a selection, the whole tree is reloaded from the database.
            frmScan = new frnScan();
            frmScan.isSelect = false;
            DevComponents.AdvTree.Node node = GetSelectGroupNode();
            if (node != null)
            {
                Tbl_Group oGroup = node.Tag as Tbl_Group;
                frmScan.oGroup = oGroup;
            }
            frmScan.OnSendInstruct += FireOnSendInstruct;
            frmScan.ShowDialog(this);
            if (frmScan.isSelect)
            {
                LoadDeviceListToTree();
            }
        }

        private DevComponents.AdvTree.Node GetSelectGroupNode()
        {
            // Resolves the group to act on: the root when nothing is selected, the selected node
            // when it is a group, and otherwise the selected node's parent.
            DevComponents.AdvTree.Node node = null;
            if (advtreeDevList.SelectedNode == null)
            {
                node = advtreeDevList.Nodes[0];
            }
            else
            {
                Tbl_Group oGroup = advtreeDevList.SelectedNode.Tag as Tbl_Group;
                if (oGroup != null)
                {
                    node = advtreeDevList.SelectedNode;
                }
                else
                {
                    node = advtreeDevList.SelectedNode.Parent;
                }
            }
            return node;
        }

        private void btnSetCamera_Click(object sender, EventArgs e)
        {
            // A group other than the root opens the edit-group dialog, and the root does nothing.
            // Any other node opens camera configuration.
            if (advtreeDevList.SelectedNode == null)
            {
                return;
            }
            Tbl_Group oGroup = advtreeDevList.SelectedNode.Tag as Tbl_Group;
            if (oGroup != null)
            {
                if (oGroup.Id != 0)
                {
                    修改组ToolStripMenuItem_Click(null, null);
                }
            }
            else
            {
                SetVideoReoteConfig(true);
            }
        }

        private void GetDeviceStatus()
        {
            // Runs forever on its own thread, reading every host row and passing its stored status
            // to UpdateCameraState. It sleeps 1000 ms inside the try and again after it, so a
            // normal cycle takes about 2 seconds and a cycle that ends in an exception about 1
            // second.
            int sleep = 1000;
            while (true)
            {
                try
                {
                    List<Tbl_VideoHost> oVideoHostList = bVideoHost.GetModelList("");
                    foreach (Tbl_VideoHost item in oVideoHostList)
                    {
                        DvsModel oDvsModel = new DvsModel();
                        oDvsModel.ChannelId = item.HostId;
                        oDvsModel.IpAddress = item.IPAddress;
                        oDvsModel.Port = item.Port;
                        UpdateCameraState(this.advtreeDevList.Nodes[0], oDvsModel, (DeviceState)item.Status);
                    }
                    Thread.Sleep(sleep);
                }
                catch (Exception ex)
                {
                    LogManager.WriteErrorLog(ex.Message);
                }
                Thread.Sleep(sleep);
            }
        }

        private List<DevComponents.AdvTree.Node> GetCameraList()
        {
            // Returns a copy of CameraList made under lockCamera. The reopen thread calls it
            // through Invoke, so the copy is made on the UI thread.
            List<DevComponents.AdvTree.Node> list = new List<DevComponents.AdvTree.Node>();
            lock (lockCamera)
            {
                foreach (var item in CameraList)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        private void DoStartLastOperateVideoThread()
        {
            try
            {
                // Login errors are turned off for this automatic reopen. A double-click turns them
                // back on.
                Global.isShowLonginErro = false;
                List<Tbl_LastOperate> LastOperateList = bLastOperate.GetModelList("");
                if (LastOperateList != null)
                {
                    // The layout is at least four windows: a saved count of 1 becomes 4, while 4
                    // and 9 stay. The layout change runs on the UI thread through Invoke.
                    int count = RunConfig.LastOperateWinCount;
                    //{“一分屏”:1，"四分屏":4,"九分屏":9}
                    if (count < 4)
                    {
                        count = 4;
                    }
                    this.Invoke((MethodInvoker)delegate
                    {
                        ClearWindow();
                        SendSetWindowCount(count);

                        SetWindowCount(count);
                    });

                    List<VideoModel> oVideoModelList = new List<VideoModel>();
                    List<DevComponents.AdvTree.Node> oCameraList = (List<DevComponents.AdvTree.Node>)this.Invoke(new Func<List<DevComponents.AdvTree.Node>>(GetCameraList));
                    // Each saved row is matched to camera nodes by Name, which holds the host id,
                    // and keeps its saved window index. All matches are opened with one
                    // OP_VideoOpen request.
                    foreach (var item in LastOperateList)
                    {
                        foreach (DevComponents.AdvTree.Node node in oCameraList)
                        {
                            if (node.Name == item.CameraID)
                            {
                                DvsModelEx oDvsModelEx = node.Tag as DvsModelEx;
                                if (oDvsModelEx != null)
                                {
                                    VideoModel _oVideoModel = Util.GetVideoModel(oDvsModelEx);
                                    _oVideoModel.ObjextEx = node;
                                    _oVideoModel.WindowIndex = item.WindexIndex;
                                    if (_oVideoModel != null)
                                    {
                                        oVideoModelList.Add(_oVideoModel);
                                    }
                                }
                            }
                        }
                    }
                    if (oVideoModelList.Count > 0)
                    {
                        FireOnSendInstruct("20002", MsgType.OP_VideoOpen, oVideoModelList);
                    }
                }
                StartLastOperateVideoThread.Abort();
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }

        }

        private void pictureBox_toBig_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox_toSamll_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Press shows the pressed image and sends FocuseAdd with 0. Release restores the image and
        /// sends the same command with 1, so the action lasts while the button is held.
        /// </summary>
        private void pictureBox_Fouscbig_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_Fouscbig.Image = global::torroRix.Control.Video.Properties.Resources.big;
            OnPtzControl(VideoPtzCommand.FocuseAdd, 0);
        }

        private void pictureBox_Fouscbig_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBox_Fouscbig.Image = global::torroRix.Control.Video.Properties.Resources.主界面_52;
            OnPtzControl(VideoPtzCommand.FocuseAdd, 1);
        }

        private void pictureBox_Fouscbig_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox_Fouscbig_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same press and release pair for FocuseMinus.
        /// </summary>
        private void pictureBox_FouscSmall_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_FouscSmall.Image = global::torroRix.Control.Video.Properties.Resources.small;
            OnPtzControl(VideoPtzCommand.FocuseMinus, 0);
        }

        private void pictureBox_FouscSmall_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBox_FouscSmall.Image = global::torroRix.Control.Video.Properties.Resources.主界面_60;
            OnPtzControl(VideoPtzCommand.FocuseMinus, 1);

        }

        private void pictureBox_FouscSmall_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox_FouscSmall_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends FocuseMinus with 0 on press.
        /// </summary>
        private void pictureBox_focusMinus_MouseDown(object sender, MouseEventArgs e)
        {
            OnPtzControl(VideoPtzCommand.FocuseMinus, 0);
        }

        /// <summary>
        /// Wired to pictureBox_zoombig: sends ZoomAdd with 0 on press and 1 on release, swapping
        /// the image each time.
        /// </summary>
        private void pictureBox_addSpeed_MouseDown_1(object sender, MouseEventArgs e)
        {
            this.pictureBox_zoombig.Image = global::torroRix.Control.Video.Properties.Resources.big;
            OnPtzControl(VideoPtzCommand.ZoomAdd, 0);
        }

        private void pictureBox_addSpeed_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBox_zoombig.Image = global::torroRix.Control.Video.Properties.Resources.主界面_52;
            OnPtzControl(VideoPtzCommand.ZoomAdd, 1);
        }

        /// <summary>
        /// Wired to pictureBox_zoomSmall: sends ZoomMinus with 0 on press and 1 on release.
        /// </summary>
        private void pictureBox_FocalEnlarge_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_zoomSmall.Image = global::torroRix.Control.Video.Properties.Resources.small;
            OnPtzControl(VideoPtzCommand.ZoomMinus, 0);
        }

        private void pictureBox_FocalEnlarge_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBox_zoomSmall.Image = global::torroRix.Control.Video.Properties.Resources.主界面_60;
            OnPtzControl(VideoPtzCommand.ZoomMinus, 1);
        }

        private void pictureBox_FocalEnlarge_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox_FocalEnlarge_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox_addSpeed_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox_addSpeed_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox_leftRight_Click(object sender, EventArgs e)
        {

            // The current image shows the state. An idle image switches to active and sends
            // LeftAndRight with 0; otherwise it returns to idle and sends 1. A PI_GetWindowCount
            // message can later reset the image from the selected window.
            if (pictureBox_leftRight.ImageLocation == PtzImageList[0])
            {
                //左右
                this.pictureBox_leftRight.ImageLocation = PtzImageList[1];

                OnPtzControl(VideoPtzCommand.LeftAndRight, 0);
            }
            else
            {
                //左右
                this.pictureBox_leftRight.ImageLocation = PtzImageList[0];

                OnPtzControl(VideoPtzCommand.LeftAndRight, 1);
            }
        }

        private void pictureBox_leftRight_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox_leftRight_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox_topDown_Click(object sender, EventArgs e)
        {
            // Same toggle for TopAndDown, using images 2 and 3.
            if (pictureBox_topDown.ImageLocation == PtzImageList[2])
            {
                //上下
                this.pictureBox_topDown.ImageLocation = PtzImageList[3];

                OnPtzControl(VideoPtzCommand.TopAndDown, 0);
            }
            else
            {
                //上下
                this.pictureBox_topDown.ImageLocation = PtzImageList[2];

                OnPtzControl(VideoPtzCommand.TopAndDown, 1);
            }
        }

        private void pictureBox_topDown_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox_topDown_MouseLeave(object sender, EventArgs e)
        {
        }


        private void pictureBox_VideoLeftRight_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox_VideoLeftRight_MouseLeave(object sender, EventArgs e)
        {
        }
        private void pictureBox_VideoTopDown_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox_VideoTopDown_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox_VideoLeftRight_Click(object sender, EventArgs e)
        {
            // Sends OP_GetWindowCount with 1 and flips the image locally. A PI_GetWindowCount
            // message can later overwrite it from the window's flags.
            FireOnSendInstruct("20002", MsgType.OP_GetWindowCount, 1);


            if (pictureBox_VideoLeftRight.ImageLocation == PtzImageList[6])
            {
                //左右
                this.pictureBox_VideoLeftRight.ImageLocation = PtzImageList[7];
            }
            else
            {
                //左右
                this.pictureBox_VideoLeftRight.ImageLocation = PtzImageList[6];
            }
        }

        private void pictureBox_VideoTopDown_Click(object sender, EventArgs e)
        {
            // Same as the handler above, sending 2 and toggling images 8 and 9.
            FireOnSendInstruct("20002", MsgType.OP_GetWindowCount, 2);

            if (pictureBox_VideoTopDown.ImageLocation == PtzImageList[8])
            {
                //上下
                this.pictureBox_VideoTopDown.ImageLocation = PtzImageList[9];
            }
            else
            {
                //上下
                this.pictureBox_VideoTopDown.ImageLocation = PtzImageList[8];
            }
        }

        private void pictureBoxIR_Click(object sender, EventArgs e)
        {
            // IR toggle on images 4 and 5: it sends IR with 0 when switching to the active image
            // and with 1 when switching back.
            if (pictureBoxIR.ImageLocation == PtzImageList[4])
            {
                this.pictureBoxIR.ImageLocation = PtzImageList[5];

                OnPtzControl(VideoPtzCommand.IR, 0);
            }
            else
            {
                this.pictureBoxIR.ImageLocation = PtzImageList[4];

                OnPtzControl(VideoPtzCommand.IR, 1);
            }
        }

        private void pictureBoxIR_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBoxIR_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox_widow1_Click(object sender, EventArgs e)
        {
            // All three layout buttons follow the same steps: reset all three images, request the
            // layout through PI_SetWindowCount, then highlight the chosen button.
            ClearWindow();
            SendSetWindowCount(1);
            SetWindowCount(1);
        }

        private void pictureBoxWindow4_Click(object sender, EventArgs e)
        {
            ClearWindow();
            SendSetWindowCount(4);
            SetWindowCount(4);
        }

        private void pictureBoxWindow9_Click(object sender, EventArgs e)
        {
            ClearWindow();
            SendSetWindowCount(9);
            SetWindowCount(9);
        }

        private void ClearWindow()
        {
            // Resets all three layout buttons to their plain images.
            pictureBox_widow1.Image = global::torroRix.Control.Video.Properties.Resources.window1;
            pictureBoxWindow4.Image = global::torroRix.Control.Video.Properties.Resources.window4;
            pictureBoxWindow9.Image = global::torroRix.Control.Video.Properties.Resources.window9;
        }


        private void SendSetWindowCount(int count)
        {
            // The count travels inside a MsgModel whose MsgType repeats PI_SetWindowCount.
            MsgModel oMsgModel = new MsgModel();
            oMsgModel.MsgType = MsgType.PI_SetWindowCount;
            oMsgModel.ParameterObject = count;
            FireOnSendInstruct("20002", MsgType.PI_SetWindowCount, oMsgModel);
        }

        private void SetWindowCount(int count)
        {
            // Only 1, 4 and 9 have a highlighted image. Any other count leaves all three buttons
            // plain after ClearWindow.
            switch (count)
            {
                case 1:
                    {
                        this.pictureBox_widow1.Image = global::torroRix.Control.Video.Properties.Resources.window1_over;
                    }
                    break;
                case 4:
                    {
                        this.pictureBoxWindow4.Image = global::torroRix.Control.Video.Properties.Resources.window4_over;
                    }
                    break;
                case 9:
                    {
                        this.pictureBoxWindow9.Image = global::torroRix.Control.Video.Properties.Resources.window9_over;
                    }
                    break;
                default:
                    break;
            }

        }

        private void advtreeDevList_NodeDragFeedback(object sender, TreeDragFeedbackEventArgs e)
        {
            // When a parent node is present, drops are allowed only if it is a Tbl_Group other
            // than Id 0. For an allowed target, the dragged camera's host row and model take the
            // new group id at once, during feedback, and the camera is remembered for DragDrop.
            if (e.ParentNode != null)
            {
                Tbl_Group oGroup = e.ParentNode.Tag as Tbl_Group;
                if (oGroup != null)
                {
                    if (oGroup.Id != 0)
                    {
                        e.AllowDrop = true;

                        DvsModelEx oDvsModelEx = e.DragNode.Tag as DvsModelEx;
                        if (oDvsModelEx != null)
                        {
                            Tbl_VideoHost oVideoHost = oDvsModelEx.oVideoHost as Tbl_VideoHost;
                            if (oVideoHost != null)
                            {
                                oVideoHost.GroupId = oGroup.Id;
                            }
                            oDvsModelEx.oDvsModel.GroupId = oGroup.Id.ToString();
                            oDrawDvsModelEx = oDvsModelEx;
                        }
                    }
                    else
                    {
                        e.AllowDrop = false;
                        return;
                    }
                }
                else
                {
                    e.AllowDrop = false;
                }
            }
        }

        private void advtreeDevList_DragDrop(object sender, DragEventArgs e)
        {
            // Writes the remembered host row, with its new group id, to the database and forgets
            // it. It does nothing when no valid target has been seen since the last drop.
            if (oDrawDvsModelEx != null)
            {
                Tbl_VideoHost oVideoHost = oDrawDvsModelEx.oVideoHost as Tbl_VideoHost;
                if (oVideoHost != null)
                {
                    bVideoHost.Update(oVideoHost);
                }
                oDrawDvsModelEx = null;
            }
        }

        delegate void SowImage(Bitmap img, PictureBox picBox);
        /// <summary>
        /// Assigns the bitmap to the PictureBox. SowImage has the same signature.
        /// </summary>
        private void DoSowImage(Bitmap img, PictureBox picBox)
        {
            picBox.Image = img;
        }

        /// <summary>
        /// Two-argument delegate used to re-enter SendInstruct on the UI thread; it is separate
        /// from the event's torroRix.Interface.SendInstructDelegate.
        /// </summary>
        private delegate void SendInstructDelegate(MsgType oMsgType, object ParameterObject);

        /// <summary>
        /// Matches UpdateCameraState for its Invoke call.
        /// </summary>
        private delegate void UpdateCameraStateDelegate(DevComponents.AdvTree.Node node, DvsModel oDvsModel, DeviceState DeviceState);

        /// <summary>
        /// 树节点类型
        /// </summary>
        private enum TreeNodeType : int
        {
            /// <summary>
            /// Node names are compared with these member names: "Root" for the top node, "User" for
            /// server user nodes and "Group" for groups from a server tree. EnumHelper maps a Name
            /// back to these values when menus are built and cameras are filtered.
            /// </summary>
            None = 0,
            Root = 1,
            User = 2,
            Group = 3,
            Camera = 4,
        }
    }
}
