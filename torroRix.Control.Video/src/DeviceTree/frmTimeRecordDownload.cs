/*
 * Dialog that schedules a download of one camera's recordings for a time range; the caller
 * supplies the camera in m_DvsModelEx. On load the range defaults to the last hour and the run
 * time to five minutes from now. On OK the range is checked and turned into a replay model by
 * Util.GetVideoReplayModel, with unknown record types and server. That model is passed to
 * VideoUtils.AddDownloadByTimeTask with the chosen run time. The dialog closes when the task is
 * accepted, or at once when no camera was given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model.Video;

namespace torroRix.Control.Video.DeviceTree
{
    /// <summary>
    /// 单个摄像机的定时下载：录像起止时间与执行时间，确定后加入定时下载任务
    /// </summary>
    public class frmTimeRecordDownload : Form
    {
        /// <summary>
        /// Camera to download from; it must be set before the dialog is shown, because Load reads
        /// its name and OK builds the task from it.
        /// </summary>
        public DvsModelEx m_DvsModelEx;

        private Label lblCamera;
        private Label lblStart;
        private Label lblEnd;
        private Label lblRun;
        private DateTimePicker dtpStartTime;
        private DateTimePicker dtpEndTime;
        private DateTimePicker dtpRunTime;
        private Button btnOK;
        private Button btnCancel;

        public frmTimeRecordDownload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a picker that shows the date down to seconds at x 130 and the given y, so each
        /// picker shares a row with its label.
        /// </summary>
        private DateTimePicker NewPicker(int y, string name)
        {
            DateTimePicker dtp = new DateTimePicker();
            dtp.Format = DateTimePickerFormat.Custom;
            dtp.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dtp.Location = new Point(130, y);
            dtp.Size = new Size(170, 21);
            dtp.Name = name;
            return dtp;
        }

        /// <summary>
        /// The label sits 3 pixels below the given y so its text lines up with the picker box on
        /// the same row.
        /// </summary>
        private Label NewLabel(int y, string name)
        {
            Label lbl = new Label();
            lbl.Location = new Point(12, y + 3);
            lbl.Size = new Size(115, 20);
            lbl.Name = name;
            return lbl;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblCamera = NewLabel(10, "lblCamera");
            this.lblCamera.Size = new Size(290, 20);
            this.lblStart = NewLabel(40, "lblStart");
            this.lblEnd = NewLabel(70, "lblEnd");
            this.lblRun = NewLabel(100, "lblRun");
            this.dtpStartTime = NewPicker(40, "dtpStartTime");
            this.dtpEndTime = NewPicker(70, "dtpEndTime");
            this.dtpRunTime = NewPicker(100, "dtpRunTime");
            this.btnOK = new Button();
            this.btnOK.Location = new Point(144, 138);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel = new Button();
            this.btnCancel.Location = new Point(225, 138);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(316, 176);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { lblCamera, lblStart, lblEnd, lblRun, dtpStartTime, dtpEndTime, dtpRunTime, btnOK, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Name = "frmTimeRecordDownload";
            this.Load += new EventHandler(this.frmTimeRecordDownload_Load);
            this.ResumeLayout(false);
        }

        private void frmTimeRecordDownload_Load(object sender, EventArgs e)
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_TIME_TASK;
            this.lblStart.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_START_TIME;
            this.lblEnd.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_END_TIME;
            this.lblRun.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RUN_TIME;
            this.btnOK.Text = LanguageHelper.g_DefaultLanguageDict.KEY_OK;
            this.btnCancel.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
            if (m_DvsModelEx != null && m_DvsModelEx.oDvsModel != null)
            {
                this.lblCamera.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CAMERA + ": " + m_DvsModelEx.oDvsModel.Name;
            }
            // The clock is read once so the three defaults agree: at 10:00 the range is 09:00 to
            // 10:00 and the run time is 10:05.
            DateTime now = DateTime.Now;
            this.dtpStartTime.Value = now.AddHours(-1);
            this.dtpEndTime.Value = now;
            this.dtpRunTime.Value = now.AddMinutes(5);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a camera there is nothing to schedule, so OK just closes the dialog.
            if (m_DvsModelEx == null)
            {
                Close();
                return;
            }
            // A start equal to the end is also refused, so the range is never empty.
            if (dtpStartTime.Value >= dtpEndTime.Value)
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_STARTTIME_CANNOT_MORETHAN_ENDTIME, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return;
            }
            // A range of exactly 24 hours is allowed: 08:00 to 08:00 the next day is 86400 seconds
            // and passes, while one second more is refused.
            if ((dtpEndTime.Value - dtpStartTime.Value).TotalSeconds > (24 * 3600))
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_TIME_CANNOT_MORETHAN_24HOURS, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return;
            }
            VideoReplayModel oVideoReplayModel = Util.GetVideoReplayModel(m_DvsModelEx, RecordType.UnKnow, RecordType.UnKnow, RecordServer.UnknownServer, dtpStartTime.Value, dtpEndTime.Value);
            // On a false result the message says the download is already in the list, and the
            // dialog stays open so the times can be changed.
            if (VideoUtils.AddDownloadByTimeTask(oVideoReplayModel, dtpRunTime.Value, m_DvsModelEx))
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_SET_DOWNLOAD_SUCCESS, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                Close();
            }
            else
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_LIST_EXIST, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
