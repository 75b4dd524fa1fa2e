/*
 * Edits a weekly recording schedule as a grid of seven day rows, Monday first, by 24 hour check
 * boxes. Each day is stored as a 24-character string of '1' and '0' in the camera's
 * Tbl_RecordStrategy row, looked up by oVideoHost.HostId. Load names the rows and calls
 * LoadStrategy to tick the boxes. Save turns each row back into a string, then adds or updates the
 * row. Without oVideoHost, LoadStrategy does nothing and Save returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm.Language;
using torroRix.Data.Model;

namespace torroRix.Control.Video.Config
{
    /// <summary>
    /// 本地录像计划：每天 24 个小时格（'1' 录像，'0' 不录），存入该摄像机（HostId）的 Tbl_RecordStrategy 行
    /// </summary>
    public class UC_LocalRecord : UserControl
    {
        public Tbl_VideoHost oVideoHost;

        private torroRix.Data.BLL.Tbl_RecordStrategy bRecordStrategy = new torroRix.Data.BLL.Tbl_RecordStrategy();
        private DataGridView dgvSchedule;
        private Button btnSave;

        public UC_LocalRecord()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvSchedule = new DataGridView();
            this.btnSave = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).BeginInit();
            this.SuspendLayout();
            this.dgvSchedule.AllowUserToAddRows = false;
            this.dgvSchedule.AllowUserToDeleteRows = false;
            this.dgvSchedule.AllowUserToResizeRows = false;
            this.dgvSchedule.RowHeadersVisible = false;
            this.dgvSchedule.BackgroundColor = Color.White;
            this.dgvSchedule.Location = new Point(10, 10);
            this.dgvSchedule.Size = new Size(562, 190);
            this.dgvSchedule.Name = "dgvSchedule";
            DataGridViewTextBoxColumn colDay = new DataGridViewTextBoxColumn();
            colDay.ReadOnly = true;
            colDay.Width = 80;
            colDay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvSchedule.Columns.Add(colDay);
            for (int i = 0; i < 24; i++)
            {
                DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
                col.HeaderText = i.ToString();
                col.Width = 19;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgvSchedule.Columns.Add(col);
            }
            for (int d = 0; d < 7; d++)
            {
                this.dgvSchedule.Rows.Add();
            }
            this.btnSave.Location = new Point(497, 210);
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Controls.Add(this.dgvSchedule);
            this.Controls.Add(this.btnSave);
            this.BackColor = Color.White;
            this.Name = "UC_LocalRecord";
            this.Size = new Size(582, 466);
            this.Load += new EventHandler(this.UC_LocalRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This Monday-to-Sunday order fixes which grid row maps to which day field of
        /// Tbl_RecordStrategy, and SetHour relies on it.
        /// </summary>
        private string[] DayNames()
        {
            return new string[] {
                LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_MONDAY, LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_TUESDAY,
                LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_WEDNESDAY, LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_THURSDAY,
                LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_FRIDAY, LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_SATURDAY,
                LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_SUNDAY };
        }

        private void UC_LocalRecord_Load(object sender, EventArgs e)
        {
            btnSave.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SAVE;
            string[] names = DayNames();
            for (int d = 0; d < 7; d++)
            {
                dgvSchedule.Rows[d].Cells[0].Value = names[d];
            }
            LoadStrategy();
        }

        /// <summary>
        /// 读出该摄像机的录像计划
        /// </summary>
        public void LoadStrategy()
        {
            if (oVideoHost == null)
            {
                return;
            }
            Tbl_RecordStrategy model = bRecordStrategy.GetModel(oVideoHost.HostId);
            // With no stored row every day is null, which leaves every box unticked.
            string[] days = model == null ? new string[7] : new string[] { model.Monday, model.Tuesday, model.Wednesday, model.Thursday, model.Friday, model.Saturday, model.Sunday };
            for (int d = 0; d < 7; d++)
            {
                for (int h = 0; h < 24; h++)
                {
                    // An hour is ticked only if the day's string reaches that position and holds
                    // '1'. For "1100", hours 0 and 1 are ticked, and hours 4 to 23, past the end
                    // of the string, stay unticked.
                    dgvSchedule.Rows[d].Cells[h + 1].Value = days[d] != null && days[d].Length > h && days[d][h] == '1';
                }
            }
        }

        private string DayValue(int d)
        {
            char[] hours = new char[24];
            for (int h = 0; h < 24; h++)
            {
                object v = dgvSchedule.Rows[d].Cells[h + 1].Value;
                // A cell never touched may hold null, which counts as '0', the same as an unticked
                // box.
                hours[h] = (v is bool && (bool)v) ? '1' : '0';
            }
            return new string(hours);
        }

        /// <summary>
        /// 设置某天某小时是否录像
        /// </summary>
        public void SetHour(DayOfWeek day, int hour, bool isRecord)
        {
            // DayOfWeek counts from Sunday as 0, while the grid starts at Monday: Monday (1) gives
            // (1+6)%7 = row 0, and Sunday (0) gives (0+6)%7 = row 6.
            int d = ((int)day + 6) % 7;
            // Column 0 holds the day name, so hour h lives in column h+1; an hour outside 0 to 23
            // throws from the cell collection.
            dgvSchedule.Rows[d].Cells[hour + 1].Value = isRecord;
        }

        /// <summary>
        /// 写入 Tbl_RecordStrategy：已有该摄像机的行则修改，否则新增
        /// </summary>
        public bool Save()
        {
            if (oVideoHost == null)
            {
                return false;
            }
            // Commits a check box still being edited, so the last click is included in DayValue.
            dgvSchedule.EndEdit();
            Tbl_RecordStrategy model = bRecordStrategy.GetModel(oVideoHost.HostId);
            bool isAdd = model == null;
            if (isAdd)
            {
                model = new Tbl_RecordStrategy();
                // A new row takes its key from GetMaxId and links to the camera through HostId.
                model.ID = bRecordStrategy.GetMaxId();
                model.VideoHostID = oVideoHost.HostId;
            }
            model.Monday = DayValue(0);
            model.Tuesday = DayValue(1);
            model.Wednesday = DayValue(2);
            model.Thursday = DayValue(3);
            model.Friday = DayValue(4);
            model.Saturday = DayValue(5);
            model.Sunday = DayValue(6);
            if (isAdd)
            {
                bRecordStrategy.Add(model);
            }
            else
            {
                bRecordStrategy.Update(model);
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_SAVE_SUCCESS, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
        }
    }
}
