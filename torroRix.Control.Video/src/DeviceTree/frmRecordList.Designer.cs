using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using torroRix.Comm.Language;

namespace torroRix.Control.Video.DeviceTree
{
    partial class frmRecordList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelBody = new System.Windows.Forms.Panel();
            this.dgvRecordList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column_Download = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Column_Play = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Column_length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecordList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBody
            // 
            this.panelBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBody.Controls.Add(this.dgvRecordList);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 0);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(594, 265);
            this.panelBody.TabIndex = 22;
            // 
            // dgvRecordList
            // 
            this.dgvRecordList.AllowUserToAddRows = false;
            this.dgvRecordList.AllowUserToDeleteRows = false;
            this.dgvRecordList.AllowUserToResizeColumns = false;
            this.dgvRecordList.AllowUserToResizeRows = false;
            this.dgvRecordList.BackgroundColor = System.Drawing.Color.White;
            this.dgvRecordList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecordList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ID,
            this.Column_FileName,
            this.Column_StartTime,
            this.Column_length,
            this.Column_Play,
            this.Column_Download});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRecordList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRecordList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecordList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvRecordList.Location = new System.Drawing.Point(0, 0);
            this.dgvRecordList.Name = "dgvRecordList";
            this.dgvRecordList.RowTemplate.Height = 23;
            this.dgvRecordList.Size = new System.Drawing.Size(592, 263);
            this.dgvRecordList.TabIndex = 0;
            this.dgvRecordList.CellClick += new DataGridViewCellEventHandler(dgvRecordList_CellClick);
            this.dgvRecordList.DataError += new DataGridViewDataErrorEventHandler(dataGridViewX1_DataError);
            // 
            //Column_Download
            //
            this.Column_Download.HeaderText  = "录像下载";
            this.Column_Download.Name = "Column_Download";
            this.Column_Download.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Download.Width = 60;
            //
            //Column_Play
            //
            this.Column_Play.HeaderText = "录像回放";
            this.Column_Play.Name = "Column_Play";
            this.Column_Play.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Play.Width = 60;
            // 
            //Column_length
            //
            this.Column_length.FillWeight = 200;
            this.Column_length.HeaderText = "文件长度";
            this.Column_length.Name = "Column_length";
            this.Column_length.ReadOnly = true;
            this.Column_length.Width = 80;
            // 
            // Column_StartTime
            // 
            this.Column_StartTime.FillWeight = 200;
            this.Column_StartTime.HeaderText = "开始时间";
            this.Column_StartTime.Name = "Column_StartTime";
            this.Column_StartTime.ReadOnly = true;
            this.Column_StartTime.Width = 120;
            // 
            // Column_FileName
            // 
            this.Column_FileName.HeaderText = "文件名";
            this.Column_FileName.Name = "Column_FileName";
            this.Column_FileName.Width = 150;
            // 
            // Column_ID
            // 
            this.Column_ID.HeaderText = "序号";
            this.Column_ID.Name = "Column_ID";
            this.Column_ID.ReadOnly = true;
            this.Column_ID.Width = 55;
            // 
            // frmRecordList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 265);
            this.Controls.Add(this.panelBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmRecordList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "录像列表";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRecordList_FormClosing);
            this.Load += new System.EventHandler(this.frmRecordList_Load);
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecordList)).EndInit();
            this.ResumeLayout(false);

        }

 

        private string PlayRecord = "点播";
        private string StopPlayRecord = "停止点播";
        private string StartDownLoad = "下载";
        private string StopDownLoad = "取消下载";
        private string DownComplete = "下载完成";
        private string StartReDownload = "重新下载";
        #endregion

        private Panel panelBody;
        public string CameraName = "";
 
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvRecordList;
        private DataGridViewTextBoxColumn Column_ID;
        private DataGridViewTextBoxColumn Column_FileName;
        private DataGridViewTextBoxColumn Column_StartTime;
        private DataGridViewTextBoxColumn Column_length;
        private DataGridViewLinkColumn Column_Play;
        private DataGridViewLinkColumn Column_Download;
        public torroRix.Comm.Model.Video.DvsModelEx oDvsModelEx;
        private bool _RecordPlay = true;

        public bool RecordPlay
        {
            get { return _RecordPlay; }
            set { _RecordPlay = value; }
        }
        private bool _RecordDownload = true;

        public bool RecordDownload
        {
            get { return _RecordDownload; }
            set { _RecordDownload = value; }
        }
        private int rowIndex = 1;

        /// <summary>
        /// 关闭
        /// </summary>
        public event CloseFrom onCloseFrom;
        private bool IsUpdateRecordColumnWidth = false;
        private bool isUpdateFrmWidth = false;
        private void frmRecordList_Load(object sender, EventArgs e)
        {
            UpdateLanguageData();
        }

        /// <summary>
        /// 更新多语言数据
        /// </summary>
        private void UpdateLanguageData()
        {
            this.Text =  string.Format("{0}({1})",LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_SEARCH_RESULT , CameraName);
            this.dgvRecordList.Columns["Column_ID"].HeaderText =  LanguageHelper.g_DefaultLanguageDict.KEY_ORDER_NUMBER;
            this.dgvRecordList.Columns["Column_StartTime"].HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_STARTTIME;
            this.dgvRecordList.Columns["Column_Play"].HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO_PLAYBACK;
            this.dgvRecordList.Columns["Column_Download"].HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD;

            PlayRecord = LanguageHelper.g_DefaultLanguageDict.KEY_PLAY_BACK; //"点播"
            StopPlayRecord = LanguageHelper.g_DefaultLanguageDict.KEY_STOP_ON_DEMAND ; //"停止点播"
            StartDownLoad = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD; //"下载"
            StopDownLoad = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOAD; //"取消下载"
            DownComplete = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_DOWNLOAD_COMPLETE ;//"下载完成"
            StartReDownload = LanguageHelper.g_DefaultLanguageDict.KEY_REDOWNLOAD;//"重新下载"

            Column_FileName.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_FILE_NAME; //  "文件名称"
            Column_length.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_LENGTH; //  "录像长度"
        }
        /// <summary>
        /// 结束时间是否显示
        /// </summary>
        public bool EndTimeVisible
        {
            get
            {
                return dgvRecordList.Columns["Column_EndTime"].Visible;
            }
            set
            {
                dgvRecordList.Columns["Column_EndTime"].Visible = value; 
            }
        }
        /// <summary>
        /// 结束时间的宽度
        /// </summary>
        public int EndTimeWidth
        {
            get
            {
                return dgvRecordList.Columns["Column_EndTime"].Width;
            }
            set
            {
                dgvRecordList.Columns["Column_EndTime"].Width = value;
            }
        }

        /// <summary>
        /// 录像回放宽度
        /// </summary>
        public int RecordPlayWidth
        {
            get
            {
                return dgvRecordList.Columns["Column_Play"].Width;
            }
            set
            {
                dgvRecordList.Columns["Column_Play"].Width = value;
            }
        }

        /// <summary>
        /// 录像下载列的宽度
        /// </summary>
        public int RecordDownloadWidth
        {
            get
            {
                return dgvRecordList.Columns["Column_Download"].Width;
            }
            set
            {
                dgvRecordList.Columns["Column_Download"].Width = value;
            }
        }




        public static int WidvsAlarmTimeInterval = 180;
        #region 录像查询方法
        /// <summary>
        /// 追加录像列表
        /// </summary>
        /// <param name="oRecordModel"></param>
        private void AppendRecordList(RecordModel oRecordModel)
        {
            DataGridViewRow oNewRow = new DataGridViewRow();
            oNewRow.Tag = oRecordModel;
            DataGridViewTextBoxCell textCell1 = new DataGridViewTextBoxCell();
            textCell1.Value = rowIndex ;
            oNewRow.Cells.Add(textCell1);

            DataGridViewTextBoxCell textCell2 = new DataGridViewTextBoxCell();
            textCell2.Value = oRecordModel.FilePath;
            oNewRow.Cells.Add(textCell2);
            DataGridViewTextBoxCell textCell3 = new DataGridViewTextBoxCell();
            textCell3.Value = oRecordModel.StartTime;
            oNewRow.Cells.Add(textCell3);
            DataGridViewTextBoxCell textCell6 = new DataGridViewTextBoxCell();
            textCell6.Value = oRecordModel.FileLength;
            oNewRow.Cells.Add(textCell6);
            DataGridViewLinkCell linkCell1 = new DataGridViewLinkCell();
            linkCell1.Tag = -1;
            linkCell1.Value = PlayRecord;
            oNewRow.Cells.Add(linkCell1);
            DataGridViewLinkCell linkCell2 = new DataGridViewLinkCell();
            linkCell2.Value = StartDownLoad;
            linkCell2.Tag = -1;
            oNewRow.Cells.Add(linkCell2);
            dgvRecordList.Rows.Add(oNewRow);

            rowIndex += 1;
        }

        #endregion
        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        /// <summary>
        ///  设置多语言
        /// </summary>
        public void SetLanguageType()
        {
            
        }

    }

    public partial class frmRecordList : Form, torroRix.Interface.ISystemControl
    {
        public class RecordModel
        {
            private DateTime _startTime = DateTime.Now;
            public DateTime StartTime
            {
                get { return _startTime; }
                set { _startTime = value; }
            }
            private DateTime _endTime = DateTime.Now;

            public DateTime EndTime
            {
                get { return _endTime; }
                set { _endTime = value; }
            }
            private string _filePath ="";

            public string FilePath
            {
                get { return _filePath; }
                set { _filePath = value; }
            }
            private string _channelNo = "";

            public string ChannelNo
            {
                get { return _channelNo; }
                set { _channelNo = value; }
            }
            private string _FileLength = "";

            public string FileLength
            {
                get { return _FileLength; }
                set { _FileLength = value; }
            }
            private torroRix.Comm.Model.Video.VideoReplayModel _oVideoReplayModel;

            public torroRix.Comm.Model.Video.VideoReplayModel oVideoReplayModel
            {
                get { return _oVideoReplayModel; }
                set { _oVideoReplayModel = value; }
            }

        }
        #region 外部实现
        /// <summary>
        /// 加载录像列表
        /// </summary>
        /// <param name="oResponseMsgModel"></param>
        private void LoadRecordList(torroRix.Comm.Model.ResponseMsgModel oResponseMsgModel)
        {
            try
            {
                rowIndex = 1;
                dgvRecordList.Rows.Clear();

                if (oResponseMsgModel.Remark != "")
                {
                    XmlDocument xml = new XmlDocument();
                    xml.XmlResolver = null;
                    xml.LoadXml(oResponseMsgModel.Remark.ToLower());
                    XmlNodeList nodes = xml.SelectNodes("/records/record");
                    foreach (XmlNode node in nodes)
                    {
                        RecordModel oRecordModel = new RecordModel();
                        #region 获取开始时间
                        XmlNode startNode = node.SelectSingleNode("starttime");
                        if (startNode != null)
                        {
                            DateTime oTime = DateTime.Now;
                            DateTime.TryParse(startNode.InnerText, out oTime);
                            oRecordModel.StartTime = oTime ;
                        }
                        #endregion
                        #region 获取结束时间
                        XmlNode endNode = node.SelectSingleNode("endtime");
                        if (endNode != null)
                        {
                            DateTime oTime = DateTime.Now;
                            DateTime.TryParse(endNode.InnerText, out oTime);
                            oRecordModel.EndTime = oTime ;
                        }
                        #endregion
                        #region 获取路径
                        XmlNode filePath = node.SelectSingleNode("filepath");
                        if (filePath != null)
                        {
                            oRecordModel.FilePath = filePath.InnerText;
                            if (oRecordModel.FilePath.Length > 14)
                            {
                                string dateString = oRecordModel.FilePath.Substring(0, 4) + "-" + oRecordModel.FilePath.Substring(4, 2) + "-" + oRecordModel.FilePath.Substring(6, 2) + " " + oRecordModel.FilePath.Substring(8, 2) + ":" + oRecordModel.FilePath.Substring(10, 2) + ":" + oRecordModel.FilePath.Substring(12, 2);
                                DateTime oTime = DateTime.Now;
                                if (DateTime.TryParse(dateString, out oTime))
                                {
                                    oRecordModel.StartTime = oTime;
                                }
                            }

                        }
                        #endregion

                        XmlNode channelNode = node.SelectSingleNode("channelno");
                        if (channelNode != null)
                        {
                            oRecordModel.ChannelNo = channelNode.InnerText;
                        }

                        XmlNode filelenNode = node.SelectSingleNode("filelen");//文件长度
                        if (filelenNode != null)
                        {
                            oRecordModel.FileLength = filelenNode.InnerText;
                        }
                        oRecordModel.oVideoReplayModel = (torroRix.Comm.Model.Video.VideoReplayModel)oResponseMsgModel.ObjectEx;
                        AppendRecordList(oRecordModel);
                    }
                }
                if (!IsUpdateRecordColumnWidth )
                {
                    IsUpdateRecordColumnWidth = true;
                    if (!RecordDownload)
                    {
                        this.Width = Width - RecordDownloadWidth;
                        this.Left = this.Left + RecordDownloadWidth / 2;
                    }
                    if (!RecordPlay)
                    {
                        this.Width = Width - RecordPlayWidth;
                        this.Left = this.Left + RecordPlayWidth / 2;
                    }
                }

            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }
        }


        /// <summary>
        /// 判断是否有权限星系录像点播或者录像下载
        /// </summary>
        /// <param name="oRecordModel"></param>
        /// <returns></returns>
        public bool isRight(RecordModel oRecordModel)
        {
            torroRix.Comm.Model.UserInfoModel oUserInfo = new torroRix.Comm.Model.UserInfoModel();
            oUserInfo.HostId = oRecordModel.oVideoReplayModel.VideoHostId;
            oUserInfo.IpAddress = oRecordModel.oVideoReplayModel.IpAddress;
            oUserInfo.Port = oRecordModel.oVideoReplayModel.Port;
            oUserInfo.Password = oRecordModel.oVideoReplayModel.Pwd;
            oUserInfo.UserName = oRecordModel.oVideoReplayModel.Uid;
            oUserInfo.UserDeviceType = oRecordModel.oVideoReplayModel.DeviceType;
            oUserInfo.WebServerAddress = oDvsModelEx.WebServerAddress;
            oUserInfo.WebServerPort = oDvsModelEx.WebServerPort;
            DateTime oServerTime = torroRix.ServerDateTime.GIEServerDateTimeDataPool.GetDateTime(oDvsModelEx.WebServerAddress);
            bool hasRight = true;
            switch (oRecordModel.oVideoReplayModel.DeviceType)
            {
                case "ZALTABEX001":
                    if (torroRix.Comm.Util.isGroupUser(oRecordModel.oVideoReplayModel.Uid))
                    {
                        bool isAllRight = false;
                        List<torroRix.Comm.Model.Video.Right.ChannelRightInfo> oChannelRightInfoList = null;
                        hasRight = torroRix.DataPools.UserChannelRightDataPool.CheckUserRight(oUserInfo, oRecordModel.oVideoReplayModel.CameraId, torroRix.Comm.Enums.PermissionType.控制, oRecordModel.oVideoReplayModel.StartTime, oRecordModel.oVideoReplayModel.EndTime, oServerTime, out oChannelRightInfoList, out isAllRight);
                        if (isAllRight)
                        {
                            hasRight = true;
                        }
                    }
                    break ;
                default :
                    hasRight = true;
                    break;
            }
            return hasRight;
        }
        #endregion
        #region ISystemControl 成员
        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        public void FireOnSendInstruct(string ControlId, torroRix.Comm.Enums.MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
            {
                this.OnSendInstruct(ControlId, oMsgType, ParameterObject);
            }
        }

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
                this.Text = "";
            }
        }

        #endregion


        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="oMsgType"></param>
        /// <param name="ParameterObject"></param>
        public void SendInstruct(torroRix.Comm.Enums.MsgType oMsgType, object ParameterObject)
        {
            try
            {
                torroRix.Comm.Model.ResponseMsgModel oResponseMsgModel = ParameterObject as torroRix.Comm.Model.ResponseMsgModel;
                if (oResponseMsgModel == null)
                {
                    return;
                }
                switch (oMsgType)
                {
                    case torroRix.Comm.Enums.MsgType.SearchHistoryRecord:
                    case torroRix.Comm.Enums.MsgType.录像查看响应:
                        LoadRecordList(oResponseMsgModel);
                        this.dgvRecordList.Columns["Column_Play"].Visible = RecordPlay;
                        this.dgvRecordList.Columns["Column_Download"].Visible = RecordDownload;
                        break;
                    case torroRix.Comm.Enums.MsgType.录像回放指令响应:
                        foreach (DataGridViewRow row in this.dgvRecordList.Rows)
                        {
                            torroRix.Comm.Model.Video.VideoReplayModel oVideoReplayModel = oResponseMsgModel.ObjectEx as torroRix.Comm.Model.Video.VideoReplayModel;
                            if (oVideoReplayModel != null)
                            {
                                RecordModel oRecordModel = row.Tag as RecordModel;
                                if (oVideoReplayModel.StartTime == oRecordModel.StartTime && oVideoReplayModel.IpAddress == oRecordModel.oVideoReplayModel.IpAddress && oVideoReplayModel.Port == oRecordModel.oVideoReplayModel.Port && oVideoReplayModel.CameraId == oRecordModel.oVideoReplayModel.CameraId && oVideoReplayModel.DeviceType == oRecordModel.oVideoReplayModel.DeviceType && oVideoReplayModel.SourceFilePath == oRecordModel.FilePath)
                                {
                                    DataGridViewLinkCell LinkCell = row.Cells[4] as DataGridViewLinkCell;
                                    if (LinkCell != null)
                                    {
                                        LinkCell.Value = StopPlayRecord;
                                        LinkCell.Tag = oVideoReplayModel.WindowIndex;
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case torroRix.Comm.Enums.MsgType.停止录像回放指令响应:
                        foreach (DataGridViewRow row in this.dgvRecordList.Rows)
                        {
                            DataGridViewLinkCell LinkCell = row.Cells[4] as DataGridViewLinkCell;
                            if (LinkCell.Tag .ToString() == oResponseMsgModel.Remark)
                            {
                                LinkCell.Tag = -1;
                                LinkCell.Value = PlayRecord;
                                break;
                            }
                        }
                        break;
                    case torroRix.Comm.Enums.MsgType.录像下载指令响应:
                        foreach (DataGridViewRow row in this.dgvRecordList.Rows)
                        {
                            torroRix.Comm.Model.Video.VideoReplayModel oVideoReplayModel = oResponseMsgModel.ObjectEx as torroRix.Comm.Model.Video.VideoReplayModel;
                            if (oVideoReplayModel != null)
                            {
                                RecordModel oRecordModel = row.Tag as RecordModel;
                                if (oVideoReplayModel.StartTime == oRecordModel.StartTime && oVideoReplayModel.EndTime == oRecordModel.EndTime && oVideoReplayModel.IpAddress == oRecordModel.oVideoReplayModel.IpAddress && oVideoReplayModel.Port == oRecordModel.oVideoReplayModel.Port && oVideoReplayModel.CameraId == oRecordModel.oVideoReplayModel.CameraId && oVideoReplayModel.DeviceType == oRecordModel.oVideoReplayModel.DeviceType)
                                {
                                    DataGridViewLinkCell LinkCell = row.Cells[5] as DataGridViewLinkCell;
                                    if (LinkCell != null)
                                    {
                                        LinkCell.Value = StopDownLoad;
                                        LinkCell.Tag = oVideoReplayModel.ObjectEx;
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case torroRix.Comm.Enums.MsgType.录像下载完成事件:
                        foreach (DataGridViewRow row in this.dgvRecordList.Rows)
                        {
                            DataGridViewLinkCell LinkCell = row.Cells[5] as DataGridViewLinkCell;
                            torroRix.Comm.Model.Video.VideoReplayModel oVideoReplayModel = oResponseMsgModel.ObjectEx as torroRix.Comm.Model.Video.VideoReplayModel;
                            if (oVideoReplayModel != null && LinkCell.Tag.ToString () ==oVideoReplayModel.ObjectEx.ToString ())
                            {
                                LinkCell.Tag = -2;
                                LinkCell.Value = DownComplete; 
                                break;
                            }
                        }
                        break;
                    case torroRix.Comm.Enums.MsgType.录像下载失败事件:
                        foreach (DataGridViewRow row in this.dgvRecordList.Rows)
                        {
                            DataGridViewLinkCell LinkCell = row.Cells[5] as DataGridViewLinkCell;
                            if (LinkCell.Tag.ToString() == oResponseMsgModel.ObjectEx.ToString())
                            {
                                LinkCell.Tag = -1;
                                LinkCell.Value = StartReDownload;
                                break;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }
        }
        #region 录像列表相关
        private void dgvRecordList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 4 && e.ColumnIndex != 5)
                {
                    return;
                }
                string alarmMsg = "";
                if (e.ColumnIndex == 4 && VideoUtils.CheckVideoRight(oDvsModelEx, torroRix.Comm.Enums.PermissionType.回放, out alarmMsg) == false)
                {
                    return;
                }
                if (e.ColumnIndex == 5 && VideoUtils.CheckVideoRight(oDvsModelEx, torroRix.Comm.Enums.PermissionType.控制, out alarmMsg) == false)
                {
                    return;
                }
                RecordModel oRecordModel = this.dgvRecordList.Rows[e.RowIndex].Tag as RecordModel;
                if (oRecordModel != null)
                {
                    torroRix.Comm.Model.Video.VideoReplayModel oVideoReplayModel = oRecordModel.oVideoReplayModel.Clone() as torroRix.Comm.Model.Video.VideoReplayModel;
                    oVideoReplayModel.StartTime = oRecordModel.StartTime;
                    oVideoReplayModel.EndTime = oRecordModel.EndTime;
                    oVideoReplayModel.SourceFilePath = oRecordModel.FilePath;
                    oVideoReplayModel.DestFilepath = oRecordModel.FilePath;
                    oVideoReplayModel.DestFileName = oRecordModel.FilePath;
                    int ta = 0;
                    Int32.TryParse(oRecordModel.FileLength, out ta);
                    oVideoReplayModel.Filetotalsize = ta;
                    if (oVideoReplayModel.EndTime.Year < 200)
                    {
                        oVideoReplayModel.EndTime = oRecordModel.StartTime.AddSeconds(WidvsAlarmTimeInterval);
                    }

                    if (e.ColumnIndex == 4)
                    {
                        DataGridViewLinkCell oLinkCell = dgvRecordList[e.ColumnIndex, e.RowIndex] as DataGridViewLinkCell;
                        if (oLinkCell != null)
                        {
                            if ((int)oLinkCell.Tag == -1)
                            {
                                FireOnSendInstruct("20002", torroRix.Comm.Enums.MsgType.播放录像指令请求, oVideoReplayModel);
                            }
                            else
                            {
                                torroRix.Comm.Loading.LoadingFun.Start();
                                FireOnSendInstruct("20002", torroRix.Comm.Enums.MsgType.停止录像回放请求, (int)oLinkCell.Tag);
                                torroRix.Comm.Loading.LoadingFun.Stop();
                            }
                        }
                    }
                    if (e.ColumnIndex == 5)
                    {
                        DataGridViewLinkCell oLinkCell = dgvRecordList[e.ColumnIndex, e.RowIndex] as DataGridViewLinkCell;
                        if (oLinkCell != null)
                        {
                            if ((int)oLinkCell.Tag == -1)
                            {
                                VideoUtils.AddDownloadByOnceTask(oVideoReplayModel, oDvsModelEx);
                            }
                            else if ((int)oLinkCell.Tag == -2)
                            {

                            }
                            else
                            {
                                if (DialogResult.OK == MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_CANCLE_DOWNLOAD, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                                {
                                    FireOnSendInstruct("20002", torroRix.Comm.Enums.MsgType.停止录像下载请求, (int)oLinkCell.Tag);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }
        }
        #endregion

        private void uC_BtnClose_OnClickLable(object sender, EventArgs e)
        {
            Close();
        }

        private void frmRecordList_FormClosing(object sender, FormClosingEventArgs e)
        {
            torroRix.Comm.Global.g_frmRecordList = null;
            if (onCloseFrom != null)
            {
                onCloseFrom();
            }
        }
    }
}
