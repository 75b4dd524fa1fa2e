/*
 * Shows rows of the Tbl_Log table in a four-column detail list. On Load the column headers take
 * their text from the language dictionary and LoadLog runs. LoadLog rebuilds the list from
 * GetLogList, which reads every log row and keeps either one camera's rows or the rows with no
 * camera. LogType and VideoHostId must be set before the control loads, because they are read only
 * while loading or in a later LoadLog call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm.Language;
using torroRix.Data.Model;

namespace torroRix.Control.Video.Config.Log
{
    /// <summary>
    /// 日志列表：LogType 为 "system" 时列出不属于任何摄像机的 Tbl_Log 行，否则列出 VideoHostId 的行
    /// </summary>
    public class UC_LogList : UserControl
    {
        /// <summary>
        /// Any value containing "ipcamaera" selects camera mode; every other value, including the
        /// empty default, selects the rows with no VideoHostId.
        /// </summary>
        public string LogType = "";
        public string VideoHostId = "";

        private torroRix.Data.BLL.Tbl_Log bLog = new torroRix.Data.BLL.Tbl_Log();
        private ListView lvwLog;

        public UC_LogList()
        {
            this.lvwLog = new ListView();
            this.SuspendLayout();
            this.lvwLog.Dock = DockStyle.Fill;
            this.lvwLog.View = View.Details;
            this.lvwLog.FullRowSelect = true;
            this.lvwLog.GridLines = true;
            // Headers are left blank here and filled on Load, so they follow the language
            // dictionary in use at that time.
            this.lvwLog.Columns.Add("", 140);
            this.lvwLog.Columns.Add("", 120);
            this.lvwLog.Columns.Add("", 300);
            this.lvwLog.Columns.Add("", 80);
            this.lvwLog.Name = "lvwLog";
            this.Controls.Add(this.lvwLog);
            this.BackColor = Color.White;
            this.Name = "UC_LogList";
            this.Size = new Size(600, 400);
            this.Load += new EventHandler(this.UC_LogList_Load);
            this.ResumeLayout(false);
        }

        private void UC_LogList_Load(object sender, EventArgs e)
        {
            lvwLog.Columns[0].Text = LanguageHelper.g_DefaultLanguageDict.KEY_TIME;
            lvwLog.Columns[1].Text = LanguageHelper.g_DefaultLanguageDict.KEY_LOG_ENEVT;
            lvwLog.Columns[2].Text = LanguageHelper.g_DefaultLanguageDict.KEY_DESC;
            lvwLog.Columns[3].Text = LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME;
            LoadLog();
        }

        /// <summary>
        /// 读出本列表的日志行（新的在前）
        /// </summary>
        public List<Tbl_Log> GetLogList()
        {
            List<Tbl_Log> lstLog = new List<Tbl_Log>();
            bool isCamera = LogType.Contains("ipcamaera");
            foreach (Tbl_Log item in bLog.GetModelList(""))
            {
                string hostId = item.VideoHostId ?? "";
                // A null VideoHostId counts as "", so in the no-camera case such a row is kept. In
                // camera mode a row matches only when its VideoHostId equals the field exactly.
                if (isCamera ? hostId == VideoHostId : hostId == "")
                {
                    lstLog.Add(item);
                }
            }
            // Reverses the order GetModelList returned, so the rows last in that list show first.
            lstLog.Reverse();
            return lstLog;
        }

        public void LoadLog()
        {
            lvwLog.Items.Clear();
            foreach (Tbl_Log item in GetLogList())
            {
                ListViewItem lvi = new ListViewItem(item.CreateTime);
                lvi.SubItems.Add(item.Event);
                lvi.SubItems.Add(item.Description);
                lvi.SubItems.Add(item.Oparator);
                // Tag keeps the whole Tbl_Log row for code that reads the selected item.
                lvi.Tag = item;
                lvwLog.Items.Add(lvi);
            }
        }
    }
}
