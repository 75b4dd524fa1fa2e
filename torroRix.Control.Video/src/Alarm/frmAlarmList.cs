/*
 * Shows the alarm records in a six-column details list, last-returned record at the top. The
 * constructor builds the list with blank column headers, and the Load handler fills them from the
 * current language dictionary before calling LoadAlarmList, which can be called again to refresh.
 * Each row keeps its Tbl_AlarmList record in Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm.Language;
using torroRix.Data.Model;

namespace torroRix.Control.Video.Alarm
{
    /// <summary>
    /// 报警记录：列出 Tbl_AlarmList 的行（新的在前）
    /// </summary>
    public class frmAlarmList : Form
    {
        /// <summary>
        /// Data-access object for the alarm table; it is created with the form and reused on every
        /// reload.
        /// </summary>
        private torroRix.Data.BLL.Tbl_AlarmList bAlarmList = new torroRix.Data.BLL.Tbl_AlarmList();
        private ListView lvwAlarm;

        public frmAlarmList()
        {
            this.lvwAlarm = new ListView();
            this.SuspendLayout();
            this.lvwAlarm.Dock = DockStyle.Fill;
            this.lvwAlarm.View = View.Details;
            this.lvwAlarm.FullRowSelect = true;
            this.lvwAlarm.GridLines = true;
            // Headers stay blank here because frmAlarmList_Load fills them by index. The column
            // order here must match the indexes used there and the subitem order in LoadAlarmList.
            this.lvwAlarm.Columns.Add("", 140);
            this.lvwAlarm.Columns.Add("", 160);
            this.lvwAlarm.Columns.Add("", 120);
            this.lvwAlarm.Columns.Add("", 60);
            this.lvwAlarm.Columns.Add("", 90);
            this.lvwAlarm.Columns.Add("", 200);
            this.lvwAlarm.Name = "lvwAlarm";
            this.Controls.Add(this.lvwAlarm);
            this.ClientSize = new Size(800, 480);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmAlarmList";
            this.Load += new EventHandler(this.frmAlarmList_Load);
            this.ResumeLayout(false);
        }

        private void frmAlarmList_Load(object sender, EventArgs e)
        {
            // Reads g_DefaultLanguageDict with no fallback, so it must be set before the form
            // loads or this line throws a NullReferenceException.
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ALARM_LIST;
            lvwAlarm.Columns[0].Text = LanguageHelper.g_DefaultLanguageDict.KEY_TIME;
            lvwAlarm.Columns[1].Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEVICE_ID;
            lvwAlarm.Columns[2].Text = LanguageHelper.g_DefaultLanguageDict.KEY_IPADRESS;
            lvwAlarm.Columns[3].Text = LanguageHelper.g_DefaultLanguageDict.KEY_PORT;
            lvwAlarm.Columns[4].Text = LanguageHelper.g_DefaultLanguageDict.KEY_ALARM_TYPE;
            lvwAlarm.Columns[5].Text = LanguageHelper.g_DefaultLanguageDict.KEY_DESC;
            LoadAlarmList();
        }

        public void LoadAlarmList()
        {
            // Clearing first lets a repeated call replace the rows instead of adding duplicates.
            lvwAlarm.Items.Clear();
            List<Tbl_AlarmList> lstAlarm = bAlarmList.GetModelList("");
            // Reversing turns the query's order around, so the last record returned is shown
            // first.
            lstAlarm.Reverse();
            foreach (Tbl_AlarmList item in lstAlarm)
            {
                ListViewItem lvi = new ListViewItem(item.AlarmTime);
                lvi.SubItems.Add(item.DeviceID);
                lvi.SubItems.Add(item.IPAddress);
                lvi.SubItems.Add(item.Port.ToString());
                lvi.SubItems.Add(item.AlarmType);
                lvi.SubItems.Add(item.Remark);
                // Tag holds the whole record, so code working on a selected row can read all of
                // its data without querying again.
                lvi.Tag = item;
                lvwAlarm.Items.Add(lvi);
            }
        }
    }
}
