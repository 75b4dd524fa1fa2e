/*
 * Lets the user pick cameras from a device tree and queue timed recording downloads for them. On
 * load the form sets default times, fills an image list, builds the tree from DeviceDataPool (a
 * root node, one node per user, then groups and cameras through the recursive AddNodes and
 * AddDeviceList), and applies dictionary texts. Adding cameras, by button or double-click, checks
 * the time window, builds one Tbl_DownloadTask per camera node, checks the download right, drops
 * duplicates and appends a grid row. The OK button reads each row back and passes it to
 * VideoUtils.AddDownloadByTimeTask. A user who is not logged in gets a device-tree request through
 * OnSendInstruct, and the answer comes back through SendInstruct, which rebuilds that user's
 * subtree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

using torroRix.Data;
using torroRix.Interface;
using torroRix.Comm.Model;
using torroRix.Comm.Enums;
using torroRix.Comm;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.Right;
using torroRix.Comm.Loading;
using torroRix.Data.Model;
using torroRix.Comm.Language;
using torroRix.DataPools;
using VideoReplayModel = torroRix.Comm.Model.Video.VideoReplayModel;
namespace torroRix.Control.Video.Monitor
{
    /// <summary>
    /// 实时视频下载编辑
    /// </summary>
    public partial class frmTimeDownloadEdit : Form, ISystemControl
    {
        /// <summary>
        ///  发送指令事件委托
        /// </summary>
        /// <param name="oMsgType"></param>
        /// <param name="ParameterObject"></param>
        private delegate void SendInstructDelegate(MsgType oMsgType, object ParameterObject);

        /// <summary>
        /// 树节点类型
        /// </summary>
        private enum TreeNodeType : int
        {
            /// <summary>
            /// Node.Name holds these members' names through ToString() and is compared as a string.
            /// Camera nodes take their HostId as Name instead, so the double-click handler reaches
            /// them through its final else branch.
            /// </summary>
            None = 0,
            Root = 1,
            User = 2,
            Group = 3,
            Camera = 4,
        }

        /// <summary>
        /// 发送指定委托事件
        /// </summary>
        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        /// <summary>
        /// 下载任务表业务逻辑对象
        /// </summary>
        torroRix.Data.BLL.Tbl_DownloadTask bDownloadTask = new torroRix.Data.BLL.Tbl_DownloadTask();

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmTimeDownloadEdit()
        {
            // The designer controls exist only after this call, so the Load handler below can rely
            // on them.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTimeDownloadEdit_Load(object sender, EventArgs e)
        {
            // Default record window is the last two hours up to now, and the run is two hours
            // ahead. Opened at 10:00, this gives start 08:00, end 10:00 and run 12:00, which
            // passes CheckTime's 24-hour limit.
            dtpStartTime.Value = DateTime.Now.AddHours(-2);
            dtpEndTime.Value = DateTime.Now;
            dtpExecuteTime.Value = DateTime.Now.AddHours(2);
            Clear();
            // This must run before LoadDeviceListToTree, which assigns m_ImgList to the tree and
            // sets ImageIndex values that are positions in this list.
            InitImageList();
            //初始化设备树
            LoadDeviceListToTree();
            // Runs last, so the dictionary strings replace the designer's texts for headers,
            // labels and buttons.
            UpdateLanguageData();
        }
        private void UpdateLanguageData()
        {
            Column_ChannelName.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_CAMERA_NAME;
            Column_StartTime.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_STARTTIME;
            Column_EndTime.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_ENDTIME;
            Column_Runtime.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_RUN_TIME;
            DownloadEditTitle.m_Title = LanguageHelper.g_DefaultLanguageDict.KEY_BATCH_DOWNLOAD;
            lblEndTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_END_TIME;
            lblRunTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_EXECUTE_TIME;
            lblStartTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_START_TIME;
            lblShowMsg.Text = LanguageHelper.g_DefaultLanguageDict.KEY_EXECUTE_SHOW_MSG;
            gbDevice.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CAN_USE_DEVICE;
            gbSelectDevice.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SELECTED_DEVICE;
            btnOK.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_OK;
            btnCancle.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
            // The arrow markers stay outside the translated words, so Add points right and Remove
            // points left in every language.
            btnAdd.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ADD + ">>";
            btnRemove.Text = "<<" + LanguageHelper.g_DefaultLanguageDict.KEY_DEL;
            tsmiDeleteCamera.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEL;
        }
        /// <summary>
        /// 主树图标列表
        /// </summary>
        private ImageList m_ImgList = new ImageList();
        /// <summary>
        /// 私有图片文件路径
        /// </summary>
        private string m_ImageListPath = Application.StartupPath + "\\Image";

        /// <summary>
        /// 机构图标
        /// </summary>
        private string m_ICO_Organization = "Organization.png";

        /// <summary>
        /// 用户图标
        /// </summary>
        private string m_ICO_Account = "Account.png";

        /// <summary>
        /// 终端图标
        /// </summary>
        private string m_ICO_Station = "Station.png";

        /// <summary>
        /// 正常摄像头图标
        /// </summary>
        private string m_ICO_CameraNormal = "CameraNomal.png";

        /// <summary>
        /// 离线摄像头图标
        /// </summary>
        private string m_ICO_CameraOffline = "CameraOffline.png";

        /// <summary>
        /// 初始化图标列表
        /// </summary>
        private void InitImageList()
        {
            // Add order sets the indexes the tree uses: Account 0, Station 1, Organization 2,
            // CameraNormal 3, CameraOffline 4. If a file is missing, every later image moves down
            // one slot, so for example the offline camera icon would land at 3.
            try
            {
                Image img = null;

                string strPath = m_ImageListPath + "\\" + this.m_ICO_Account;
                if (File.Exists(strPath))
                {
                    // Image.FromFile keeps the file open for as long as the Image lives, and these
                    // images stay in m_ImgList.
                    img = Image.FromFile(strPath);
                    m_ImgList.Images.Add(img);
                }

                strPath = m_ImageListPath + "\\" + this.m_ICO_Station;
                if (File.Exists(strPath))
                {
                    img = Image.FromFile(strPath);
                    m_ImgList.Images.Add(img);
                }

                strPath = m_ImageListPath + "\\" + this.m_ICO_Organization;
                if (File.Exists(strPath))
                {
                    img = Image.FromFile(strPath);
                    m_ImgList.Images.Add(img);
                }

                strPath = m_ImageListPath + "\\" + this.m_ICO_CameraNormal;
                if (File.Exists(strPath))
                {
                    img = Image.FromFile(strPath);
                    m_ImgList.Images.Add(img);
                }

                strPath = m_ImageListPath + "\\" + this.m_ICO_CameraOffline;
                if (File.Exists(strPath))
                {
                    img = Image.FromFile(strPath);
                    m_ImgList.Images.Add(img);
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining images from loading; it is only logged, and
                // the form keeps loading without them.
                LogManager.WriteErrorLog("【UC_DevTree】Init ico Exception：" + ex.Message);
            }
        }
        /// <summary>
        /// 初始化已选择列表
        /// </summary>
        private void InitSelectDeviceList()
        {
        }
        /// <summary>
        /// 添加通道到下载列表
        /// </summary>
        /// <param name="oDownloadTask"></param>
        private void AddCamera(Tbl_DownloadTask oDownloadTask, DvsModelEx oDvsModelEx)
        {
            // Row Tag carries the task and the first cell's Tag carries the camera model;
            // btnOK_OnClickLable reads both back. Cells are added in the same order as the
            // designer columns: name, start, end, run.
            DataGridViewRow newRow = new DataGridViewRow();
            newRow.Tag = oDownloadTask;
            DataGridViewTextBoxCell Column_ChannelName = new DataGridViewTextBoxCell();
            Column_ChannelName.Value = oDownloadTask.ChannelName;
            newRow.Cells.Add(Column_ChannelName);
            Column_ChannelName.Tag = oDvsModelEx;
            DataGridViewTextBoxCell Column_StartTime = new DataGridViewTextBoxCell();
            Column_StartTime.Value = oDownloadTask.RecordStartTime;
            newRow.Cells.Add(Column_StartTime);
            DataGridViewTextBoxCell Column_EndTime = new DataGridViewTextBoxCell();
            string sEndTime = "";
            sEndTime = oDownloadTask.RecordEndTime.ToString();
            Column_EndTime.Value =sEndTime;
            newRow.Cells.Add(Column_EndTime);
            DataGridViewTextBoxCell Column_Runtime = new DataGridViewTextBoxCell();
            Column_Runtime.Value = oDownloadTask.RunStartTime;
            newRow.Cells.Add(Column_Runtime);
            dgvDownloadList.Rows.Add(newRow);

        }
        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            // Only the grid is emptied; nothing has been scheduled before OK is pressed, so no
            // task is lost elsewhere.
            dgvDownloadList.Rows.Clear();
        }
        /// <summary>
        /// 检查通道是否已经被选择
        /// </summary>
        /// <param name="oDownloadTask"></param>
        /// <returns></returns>
        private bool CheckCamera(Tbl_DownloadTask oDownloadTask)
        {
            // A row counts as a duplicate only if all five fields match. The times are the strings
            // made by DateTime.ToString, so the same channel with a window moved by one second is
            // a new row. Rows whose Tag is not a task are skipped.
            bool bFound = false;
            Tbl_DownloadTask oTask = null;
            foreach (DataGridViewRow newRow in dgvDownloadList.Rows)
            {
                oTask = newRow.Tag as Tbl_DownloadTask;
                if (oTask != null)
                {
                    if(oTask.RecordStartTime == oDownloadTask.RecordStartTime
                        && oTask.RecordEndTime == oDownloadTask.RecordEndTime
                        && oTask.ChannelId == oDownloadTask.ChannelId
                        && oTask.HostId==oDownloadTask.HostId
                        && oTask.ChannelName == oDownloadTask.ChannelName)
                    {
                        bFound = true;
                        break;
                    }
                }
            }

            return bFound;
        }
        /// <summary>
        /// 初始加载设备到设备树
        /// </summary>
        private void LoadDeviceListToTree()
        {
            try
            {
                // The tree is rebuilt from scratch each time. The root gets Tag -1, Name "Root"
                // and image 1, and AddNodeByUser always hangs users under it at Nodes[0].
                advtreeDevList.Nodes.Clear();
                advtreeDevList.ImageList = m_ImgList;
                Node newUserNode = new Node();
                newUserNode.Text = LanguageHelper.g_DefaultLanguageDict.KEY_MY_DEVICE;
                newUserNode.Tag = (int)-1;
                newUserNode.Name = TreeNodeType.Root.ToString();
                newUserNode.ImageIndex = 1;
                //用户根节点
                advtreeDevList.Nodes.Add(newUserNode);
                // A null list leaves only the root node in the tree.
                List<DvsModelEx> DvsModelExList = DeviceDataPool.GetDvsModelExList();
                if (DvsModelExList != null)
                {
                    foreach (DvsModelEx dvsModelEx in DvsModelExList)
                    {
                        AddNodeByUser(dvsModelEx);
                    }
                }
                advtreeDevList.ExpandAll();
            }
            catch (Exception ex)
            {
                // Any exception is logged and the tree stays as far as it got.
                LogManager.WriteErrorLog("【UC_DevTree】Load device list exception：" + ex.Message);
            }

        }
        /// <summary>
        /// 依据用户添加节点
        /// </summary>
        /// <param name="oDvsModelEx"></param>
        private void AddNodeByUser(DvsModelEx oDvsModelEx)
        {
            // Relies on the root already being Nodes[0]. The user text is "Name(Uid)", and the
            // user's groups and cameras come from its own DeviceTreeModel.
            Node nUser = advtreeDevList.Nodes[0];
            Node newNode = new Node();
            newNode.Text = oDvsModelEx.oDvsModel.Name + "(" + oDvsModelEx.oDvsModel.Uid + ")";
            newNode.Tag = oDvsModelEx;
            newNode.Name = TreeNodeType.User.ToString();
            newNode.ImageIndex = 0;
            nUser.Nodes.Add(newNode);
            AddNodes(newNode, oDvsModelEx.DeviceTreeModel.GroupModelList, oDvsModelEx.DeviceTreeModel.DvsModelExList);

        }

        /// <summary>
        /// 更新用户信息
        /// </summary>
        /// <param name="node"></param>
        /// <param name="oDvsModelEx"></param>
        private void UpdateNodeByUser(Node node, DvsModelEx oDvsModelEx)
        {
            Node newNode = new Node();
            // Rewrites an existing user node in place with the same text format, Tag, Name and
            // image as AddNodeByUser.
            node.Text = oDvsModelEx.oDvsModel.Name + "(" + oDvsModelEx.oDvsModel.Uid + ")";
            node.Tag = oDvsModelEx;
            node.Name = TreeNodeType.User.ToString();
            node.ImageIndex = 0;
        }
        /// <summary>
        /// 通过主机编号查找用户节点
        /// </summary>
        /// <param name="HostId"></param>
        /// <returns></returns>
        private Node GetUserNodeById(string HostId)
        {
            // Searches only the root's direct children, that is the user nodes, and returns the
            // first whose model has this HostId, or null.
            Node Ret = null;
            foreach (Node node in advtreeDevList.Nodes[0].Nodes)
            {
                DvsModelEx oDvsModelEx = node.Tag as DvsModelEx;
                if (oDvsModelEx != null)
                {
                    if (oDvsModelEx.oDvsModel.HostId == HostId)
                    {
                        Ret = node;
                        break;
                    }
                }
            }
            return Ret;
        }
        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="GroupModelList"></param>
        /// <param name="DvsModelExList"></param>
        public void AddNodes(Node node, List<GroupModel> GroupModelList, List<DvsModelEx> DvsModelExList)
        {
            #region oldwork

            // Groups whose ParentId equals this constant sit directly under a user node. The value
            // is replaced by the group's id only when the node's Tag is a GroupModel; a user
            // node's Tag is a DvsModelEx, so it keeps the constant. Nodes named anything other
            // than User or Group are ignored.
            string sParentID = "00000000000000000000";

            //当前节点是机构或者用户
            if (node.Name == TreeNodeType.User.ToString() || node.Name == TreeNodeType.Group.ToString())
            {
                GroupModel paerntGroupModel = node.Tag as GroupModel;
                if (paerntGroupModel != null)
                {
                    sParentID = paerntGroupModel.GroupId;
                }
                // These are shallow copies holding the same objects. Placed groups are removed
                // from NewGroupModelList and placed cameras from NewDvsModelExList, so the
                // caller's lists keep all their entries.
                List<GroupModel> NewGroupModelList = new List<GroupModel>();

                //添加是克隆的对象在进行操作
                foreach (GroupModel newGroup in GroupModelList)
                {
                    NewGroupModelList.Add(newGroup);
                }

                List<DvsModelEx> NewDvsModelExList = new List<DvsModelEx>();

                //添加是克隆的对象在进行操作
                foreach (DvsModelEx dmEx in DvsModelExList)
                {
                    NewDvsModelExList.Add(dmEx);
                }

                //添加组节点
                foreach (GroupModel gm in GroupModelList)
                {
                    // Example: group A has the top-level parent id and group B has A as parent,
                    // camera c1 is in A and c2 in B. A is added and recursed with [B]; B is added,
                    // and AddDeviceList places c2 under B. Back at this level, c1 goes under A.
                    // Subgroups come before cameras under each group.
                    if (gm.ParentId == sParentID)
                    {
                        Node newNode = new Node();
                        newNode.Text = gm.Name;
                        newNode.Tag = gm;
                        newNode.Name = TreeNodeType.Group.ToString();

                        //节点图片
                        if (gm.Type == Convert.ToInt32(GroupType.GG_AREA))
                        {
                            newNode.ImageIndex = 1;
                        }
                        else if (gm.Type == Convert.ToInt32(GroupType.GG_ORGANIZATION))
                        {
                            newNode.ImageIndex = 2;
                        }

                        node.Nodes.Add(newNode);
                        NewGroupModelList.Remove(gm);

                        //节点非空，继续添加节点
                        if (NewGroupModelList.Count > 0)
                        {
                            AddNodes(newNode, NewGroupModelList, DvsModelExList);
                        }

                        if (NewDvsModelExList.Count > 0)
                        {
                            AddDeviceList(newNode, gm.GroupId, NewDvsModelExList);
                        }
                        newNode.ExpandAll();
                    }
                }
                // Only when no groups were passed in are cameras whose GroupId equals sParentID
                // hung directly on this node.
                if (GroupModelList.Count <= 0)
                {
                    AddDeviceList(node, sParentID, NewDvsModelExList);
                }

                node.ExpandAll();

                // Clears only the local copy; the lists passed in keep their entries.
                NewDvsModelExList.Clear();
            }
            #endregion
        }
        /// <summary>
        /// 给节点添加附属节点
        /// </summary>
        /// <param name="_node"></param>
        /// <param name="GroupId"></param>
        /// <param name="DvsModelExList"></param>
        private void AddDeviceList(Node _node, string GroupId, List<DvsModelEx> DvsModelExList)
        {
            // Matches are collected first and removed after the loop, because removing from a List
            // during foreach throws InvalidOperationException. Models with a null oDvsModel stay
            // in the list.
            List<DvsModelEx> dvsRemoveList = new List<DvsModelEx>();
            foreach (DvsModelEx dm in DvsModelExList)
            {
                if (dm.oDvsModel != null)
                {
                    if (dm.oDvsModel.GroupId == GroupId)
                    {
                        Node newNode = new Node();
                        newNode.Text = dm.oDvsModel.Name;
                        // The visible checkbox marks a node as a camera: GetDeviceTreeSelect
                        // returns checked nodes, and the double-click handler adds only nodes
                        // showing one.
                        newNode.CheckBoxVisible = true;
                        #region Old work
                        newNode.Text = dm.oDvsModel.Name;
                        newNode.Tag = dm;
                        newNode.Name = dm.oDvsModel.HostId;
                        #endregion
                        // Name is set to HostId before this call, which sets only the image.
                        UpdateNodeState(newNode, (DeviceState)dm.oDvsModel.State);
                        _node.Nodes.Add(newNode);
                        dvsRemoveList.Add(dm);
                    }
                }
            }
            foreach (DvsModelEx del in dvsRemoveList)
            {
                DvsModelExList.Remove(del);
            }
        }
        /// <summary>
        /// 更新节点状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="deviceState"></param>
        private void UpdateNodeState(Node node, DeviceState deviceState)
        {
            // Offline cameras get image 4 and every other state gets 3, matching the order in
            // InitImageList.
            if (deviceState == DeviceState.DS_OFFLINE)
            {
                node.ImageIndex = 4;
            }
            else
            {
                node.ImageIndex = 3;
            }
        }
        /// <summary>
        /// 获取设备树中选中的方块
        /// </summary>
        /// <param name="Pnode"></param>
        /// <returns></returns>
        private List<Node> GetDeviceTreeSelect(Node Pnode)
        {
            // Walks depth-first, listing each checked node before its descendants. Only camera
            // nodes show checkboxes, and AddCamera also keeps only nodes whose Tag is a
            // DvsModelEx.
            List<Node> SelectNodeList = new List<Node>();
            foreach (Node node in Pnode.Nodes)
            {
                if (node.Checked)
                {
                    SelectNodeList.Add(node);
                }
                List<Node> SelectNodeList2 = GetDeviceTreeSelect(node);
                foreach (Node node2 in SelectNodeList2)
                {
                    SelectNodeList.Add(node2);
                }
            }
            return SelectNodeList;
        }

        /// <summary>
        /// 列表双击选中节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void advtreeDevList_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e)
        {
            // A user node loads its devices, a group node does nothing, and any other node is
            // added as a single camera if it shows a checkbox. The root shows none, so
            // double-clicking it does nothing.
            string Name = e.Node.Name;
            if (Name == TreeNodeType.User.ToString())
            {
                LoadingFun.Start();
                GetDeviceList(e.Node);
                LoadingFun.Stop();
            }
            else if (Name == TreeNodeType.Group.ToString())
            {
            }
            else
            {
                if (e.Node.CheckBoxVisible)
                {
                    List<Node> nodes = new List<Node>();
                    nodes.Add(e.Node);
                    AddCamera(nodes);
                }
            }
        }
        /// <summary>
        /// 获取设备列表
        /// </summary>
        /// <param name="node"></param>
        private void GetDeviceList(Node node)
        {
            // A logged-in user with no children is built locally from its DeviceTreeModel; one
            // that already has children is left as it is. Otherwise a device-tree request is sent
            // with the node passed to the converter, and DoResopnseDeviceTree expects that Node
            // back in the response's DeviceTreeModel.ObjectEx.
            DvsModelEx dvsModelEx = node.Tag as DvsModelEx;
            if (dvsModelEx != null)
            {
                if (dvsModelEx.IsLogin)
                {
                    if (node.Nodes.Count <= 0)
                    {
                        node.Nodes.Clear();
                        AddNodes(node, dvsModelEx.DeviceTreeModel.GroupModelList, dvsModelEx.DeviceTreeModel.DvsModelExList);
                    }
                }
                else
                {
                    UserInfoModel oUserInfoModel = Util.DvsModelEx2UserInfoModel(dvsModelEx, node);
                    oUserInfoModel.SourceControlId = "30003";
                    //显示正在获取设备树
                    FireOnSendInstruct("20002", MsgType.UCMonitorTree_GetDeviceTree, oUserInfoModel);
                }
            }
        }

        /// <summary>
        /// 处理获取视频子系统设备树响应信息
        /// </summary>
        /// <param name="oResponseMsgModel"></param>
        private void DoResopnseDeviceTree(ResponseMsgModel oResponseMsgModel)
        {
            // On success the children under the returned node are cleared and rebuilt, so a
            // repeated response does not duplicate them. If ObjectEx is not a DeviceTreeModel, or
            // its ObjectEx is not a Node, nothing happens. On failure the response Remark is
            // shown.
            if (oResponseMsgModel.ErroCode == ErrorCode.Success)
            {
                DeviceTreeModel deviceTreeModel = oResponseMsgModel.ObjectEx as DeviceTreeModel;
                if (deviceTreeModel != null)
                {
                    Node parentNode = deviceTreeModel.ObjectEx as Node;
                    if (parentNode != null)
                    {
                        parentNode.Nodes.Clear();
                        AddNodes(parentNode, deviceTreeModel.GroupModelList, deviceTreeModel.DvsModelExList);
                        parentNode.ExpandAll();
                    }
                }
            }
            else
            {
                MessageBox.Show(this, oResponseMsgModel.Remark, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="oMsgType">消息类型</param>
        /// <param name="ParameterObject">消息正文</param>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            // May be called from a non-UI thread; Invoke re-runs this method on the UI thread and
            // blocks until it finishes, because it touches tree nodes.
            if (this.InvokeRequired)
            {
                SendInstructDelegate d = new SendInstructDelegate(SendInstruct);
                Invoke(d, new object[] { oMsgType, ParameterObject });
            }
            else
            {
                //主机对象判断
                ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
                // Only ResponseMsgModel payloads are handled; any other payload, and any other
                // message type, is ignored.
                if (oResponseMsgModel == null)
                {
                    return;
                }
                switch (oMsgType)
                {
                    case MsgType.GetDeviceListResp:
                    case MsgType.Res_GetDeviceTree:
                        if (oResponseMsgModel != null)
                        {
                            DoResopnseDeviceTree(oResponseMsgModel);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 触发事件
        /// </summary>
        /// <param name="ControlId"></param>
        /// <param name="oMsgType"></param>
        /// <param name="parameObj"></param>
        private void FireOnSendInstruct(string ControlId, MsgType oMsgType, object parameObj)
        {
            // With no subscriber the request is dropped without notice, and a user node that is
            // not logged in stays empty.
            if (OnSendInstruct != null)
            {
                if (OnSendInstruct != null)
                {
                    OnSendInstruct(ControlId, oMsgType, parameObj);
                }
            }
        }

        /// <summary>
        /// 控件编号
        /// </summary>
        public string SystemControlId
        {
            // Both ISystemControl members return an empty string, and the ControlTitle setter
            // ignores its value.
            get { return "";}
        }
          /// <summary>
        /// 控件标题
        /// </summary>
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

        /// <summary>
        /// 设置语言类型
        /// </summary>
        public void SetLanguageType()
        {
        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Checkboxes stay checked after adding. Clicking Add again with unchanged times adds
            // nothing new because CheckCamera finds each row.
            List<Node> nodes = GetDeviceTreeSelect(advtreeDevList.Nodes[0]);
            if (nodes != null)
            {
                if (nodes.Count > 0)
                {
                    AddCamera(nodes);
                }
            }
        }

        /// <summary>
        /// 添加设备
        /// </summary>
        /// <param name="list"></param>
        private void AddCamera(List<Node> list)
        {
            // The time window is validated once for the whole batch; if it fails, no camera is
            // added and CheckTime has already shown the message.
            if (!CheckTime())
            {
                return;
            }
            List<Tbl_DownloadTask> noPemessionTask = new List<Tbl_DownloadTask>();

            //检查比对结果
            DvsModelEx oDvsModelEx = null;
            Tbl_DownloadTask oDownloadTask = null;
            foreach (Node node in list)
            {
                oDvsModelEx = node.Tag as DvsModelEx;
                if (oDvsModelEx != null)
                {
                    // Every task takes the picker values at this moment as strings, and RunEndTime
                    // holds the creation time. Each row keeps these values, so changing the
                    // pickers later does not affect rows already added.
                    oDownloadTask = new Tbl_DownloadTask();
                    oDownloadTask.ChannelName = oDvsModelEx.oDvsModel.Name;
                    oDownloadTask.CreateTime = DateTime.Now.ToString();
                    oDownloadTask.DownLoadId = "-1";
                    oDownloadTask.DownloadTaskType =0;
                    oDownloadTask.HostId = oDvsModelEx.VideoHostId;
                    // GetMaxId is queried once for each camera in the loop.
                    oDownloadTask.Id = bDownloadTask.GetMaxId();
                    oDownloadTask.Percent = 0;
                    oDownloadTask.RecordEndTime = dtpEndTime.Value.ToString();
                    oDownloadTask.RecordFilePath = "";
                    oDownloadTask.RecordStartTime = dtpStartTime.Value.ToString();
                    oDownloadTask.Remark = "";
                    oDownloadTask.RightFlag = 1;
                    oDownloadTask.RunEndTime = DateTime.Now.ToString();
                    oDownloadTask.RunStartTime = dtpExecuteTime.Value.ToString();
                    oDownloadTask.State = 4;
                    oDownloadTask.TaskID = Guid.NewGuid().ToString();
                    oDownloadTask.ChannelId = oDvsModelEx.oDvsModel.ChannelId;
                    // The right is checked before the duplicate test, so a denied camera is
                    // reported even if it is already listed, while an allowed duplicate is skipped
                    // without a message.
                    bool bHasRight = CheckDownloadTaskPemission(oDvsModelEx, oDownloadTask);
                    if (bHasRight)
                    {
                        if (!CheckCamera(oDownloadTask))
                        {
                            AddCamera(oDownloadTask, oDvsModelEx);
                        }
                    }
                    else
                    {
                        noPemessionTask.Add(oDownloadTask);
                    }
                }
            }
            // The message appears only when at least one camera was denied, one line per camera
            // under the KEY_NO_RIGHT_LIST heading.
            string sResult = LanguageHelper.g_DefaultLanguageDict.KEY_NO_RIGHT_LIST + "\n";
            if (noPemessionTask != null && noPemessionTask.Count > 0)
            {
                string sContent = "";
                foreach (Tbl_DownloadTask oTask in noPemessionTask)
                {
                    sContent += GetDownloadNoPemessionText(oTask) + "\n";

                }
                sResult += sContent;
                MessageBox.Show(this, sResult, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
        }
        private string GetDownloadNoPemessionText(Tbl_DownloadTask oTask)
        {
            // Builds KEY_CAMERA, "[name]", KEY_IN, run time, KEY_START_DOWNLOAD, "[start~end]" and
            // KEY_RECORD_NO_RIGHT with no spaces, so a camera named Gate shows as "[Gate]"
            // followed by its bracketed record window.
            string sResult = LanguageHelper.g_DefaultLanguageDict.KEY_CAMERA 
                + "["+oTask.ChannelName+"]"
                +LanguageHelper.g_DefaultLanguageDict.KEY_IN
                +oTask.RunStartTime
                +LanguageHelper.g_DefaultLanguageDict.KEY_START_DOWNLOAD
                +"["+oTask.RecordStartTime
                +"~"+oTask.RecordEndTime
                +"]"+LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_NO_RIGHT;
            return sResult;
        
        }

        /// <summary>
        /// Cameras whose UserDeviceType is "ZALTABEX001" and whose user passes Util.isGroupUser are
        /// checked against the channel download right for the record window and run time; every
        /// other camera is allowed. The returned value is bLoginRight, not bResult.
        /// </summary>
        private bool CheckDownloadTaskPemission(DvsModelEx m_DvsModelEx, Tbl_DownloadTask oDownloadTask)
        {
            bool bResult = false;
            bool bLoginRight = false;
            try
            {
                // The strings were made by DateTime.ToString in AddCamera, and Convert.ToDateTime
                // parses them with the same current culture.
                DateTime StartTime = Convert.ToDateTime(oDownloadTask.RecordStartTime);
                DateTime EndTime = Convert.ToDateTime(oDownloadTask.RecordEndTime);
                DateTime RunStartTime = Convert.ToDateTime(oDownloadTask.RunStartTime);
                DateTime CurrentTime = Convert.ToDateTime(oDownloadTask.RunEndTime);
                if (m_DvsModelEx.oDvsModel.UserDeviceType == "ZALTABEX001" && Util.isGroupUser(m_DvsModelEx.oDvsModel.Uid))
                {
                    oDownloadTask.RightFlag = 1;
                    List<ChannelRightInfo> oChannelRightInfoList = null;
                    UserInfoModel oUserInfoModel = Util.DvsModelEx2UserInfoModel(m_DvsModelEx, null);
                    // The Download right is checked against the record window and the run start
                    // time; the other out values are not read afterwards.
                    bLoginRight = UserChannelRightDataPool.CheckUserRight(oUserInfoModel, oDownloadTask.ChannelId, PermissionType.Download, StartTime, EndTime, RunStartTime,out oChannelRightInfoList, out bResult);
                }
                else
                {
                    bLoginRight = true;
                }
            }
            catch (Exception ex)
            {
                // A failure is rethrown as a plain Exception carrying only the message; AddCamera
                // does not catch it, so it reaches the click handler.
                throw new Exception(ex.Message);
            }
            return bLoginRight;
        }


        /// <summary>
        /// 移除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // SelectedRows is copied first, because removing rows changes that collection while it
            // is being enumerated. Only grid rows go; nothing was scheduled yet.
            List<DataGridViewRow> newSelectRow = new List<DataGridViewRow>();
            foreach (DataGridViewRow newRow in dgvDownloadList.SelectedRows)
            {
                newSelectRow.Add(newRow);
            }
            foreach (DataGridViewRow removeRow in newSelectRow)
            {
                dgvDownloadList.Rows.Remove(removeRow);
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_OnClickLable(object sender, EventArgs e)
        {
            // Closing discards all listed rows without scheduling them.
            this.Close();
        }

        /// <summary>
        /// 验证时间
        /// </summary>
        /// <returns></returns>
        private bool CheckTime()
        {
            // Equal start and end pass. The span limit is strict, so 08:00 to 08:00 the next day
            // (86400 s) passes, but one second more fails. The run time is not validated here.
            if (dtpStartTime.Value > dtpEndTime.Value)
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_STARTTIME_CANNOT_MORETHAN_ENDTIME, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return false;
            }
            if ((dtpEndTime.Value - dtpStartTime.Value).TotalSeconds > (24 * 3600))
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_TIME_CANNOT_MORETHAN_24HOURS, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);

                return false;
            }
            return true;
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_OnClickLable(object sender, EventArgs e)
        {
            //设置定时下载
            Tbl_DownloadTask oDownloadTask = null;
            // Each row's times are parsed back from the strings stored in AddCamera and scheduled
            // at the row's run time. Rows whose first cell has no DvsModelEx are skipped, and the
            // form closes even with an empty list.
            foreach (DataGridViewRow newRow in dgvDownloadList.Rows)
            {
                oDownloadTask = newRow.Tag as Tbl_DownloadTask;
                if (newRow != null)
                {
                    // The cell is found by the column's Name, which works because AddCamera added
                    // the cells in the designer's column order.
                    DvsModelEx oDvsMoelEx = newRow.Cells[Column_ChannelName.Name].Tag as DvsModelEx;
                    if (oDvsMoelEx != null)
                    {
                        VideoReplayModel oVideoReplayModel = Util.GetVideoReplayModel(oDvsMoelEx, RecordType.UnKnow, RecordType.UnKnow, RecordServer.UnknownServer, DateTime.Parse(oDownloadTask.RecordStartTime), DateTime.Parse(oDownloadTask.RecordEndTime));
                        VideoUtils.AddDownloadByTimeTask(oVideoReplayModel, DateTime.Parse(oDownloadTask.RunStartTime), oDvsMoelEx);
                    }
                }
            }
            string sResult = LanguageHelper.g_DefaultLanguageDict.KEY_SAVE_SUCCESS;

            this.Close();
        }
        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiDeleteCamera_Click(object sender, EventArgs e)
        {
            // Reuses the Remove handler, which ignores its sender and event arguments, so passing
            // null is enough.
            btnRemove_Click(null, null);
        }
    }
}
