/*
 * User control that lists local recordings or snapshots as thumbnails, newest first. The combo box
 * picks the kind, and both its selection change and the refresh button end in LoadFiles. LoadFiles
 * disposes the old thumbnails, asks GetFileList for the files in the configured main and alarm
 * folders, and adds one UC_Images per file. One thumbnail is tracked as selected, and that
 * tracking is reset on every reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Language;

namespace torroRix.Control.Video.LocalResource
{
    /// <summary>
    /// 本地资源：本地录像目录与抓图目录（含报警目录）里的文件，按时间倒序显示为 UC_Images 缩略图
    /// </summary>
    public class UC_RecordList : UserControl
    {
        private ComboBox cboType;
        private Button btnRefresh;
        private FlowLayoutPanel flpFiles;
        /// <summary>
        /// The highlighted thumbnail; it is null after a reload until a thumbnail is clicked.
        /// </summary>
        private UC_Images SelectImages = null;

        public UC_RecordList()
        {
            this.cboType = new ComboBox();
            this.btnRefresh = new Button();
            this.flpFiles = new FlowLayoutPanel();
            Panel pnlTop = new Panel();
            this.SuspendLayout();
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 34;
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.Location = new Point(8, 6);
            this.cboType.Size = new Size(140, 20);
            this.cboType.Name = "cboType";
            this.btnRefresh.Location = new Point(156, 4);
            this.btnRefresh.Size = new Size(75, 25);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            pnlTop.Controls.Add(this.cboType);
            pnlTop.Controls.Add(this.btnRefresh);
            this.flpFiles.Dock = DockStyle.Fill;
            this.flpFiles.AutoScroll = true;
            this.flpFiles.BackColor = Color.White;
            this.flpFiles.Name = "flpFiles";
            this.Controls.Add(this.flpFiles);
            this.Controls.Add(pnlTop);
            this.Name = "UC_RecordList";
            this.Size = new Size(700, 500);
            this.Load += new EventHandler(this.UC_RecordList_Load);
            this.ResumeLayout(false);
        }

        private void UC_RecordList_Load(object sender, EventArgs e)
        {
            btnRefresh.Text = LanguageHelper.g_DefaultLanguageDict.KEY_REFRESH;
            cboType.Items.Clear();
            cboType.Items.Add(LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO);
            cboType.Items.Add(LanguageHelper.g_DefaultLanguageDict.KEY_PICTURE);
            // The handler is attached before SelectedIndex is set, so setting index 0 runs the
            // first load of recordings.
            cboType.SelectedIndexChanged += new EventHandler(this.btnRefresh_Click);
            cboType.SelectedIndex = 0;
        }

        /// <summary>
        /// 列出某类本地文件：FileType 1 录像（本地录像与报警录像目录），2 图片（抓图与报警抓图目录）
        /// </summary>
        public static List<FileModel> GetFileList(int FileType)
        {
            List<FileModel> lstFile = new List<FileModel>();
            // Any FileType other than 2 is treated as recordings.
            string[] paths = FileType == 2
                ? new string[] { LocalConfig.RunConfig.ImagePath, LocalConfig.RunConfig.AlarmImagePath }
                : new string[] { LocalConfig.RunConfig.LoaclVideoPath, LocalConfig.RunConfig.AlarmLocalVideoPath };
            // Folders already read are remembered, so when the alarm folder is the same as the
            // main folder its files are not listed twice.
            List<string> done = new List<string>();
            foreach (string path in paths)
            {
                if (string.IsNullOrEmpty(path) || done.Contains(path) || !Directory.Exists(path))
                {
                    continue;
                }
                done.Add(path);
                // Subfolders are searched too, and every file is taken whatever its extension.
                foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                {
                    FileModel oFileModel = new FileModel();
                    oFileModel.fileName = Path.GetFileName(file);
                    oFileModel.filePath = file;
                    oFileModel.fileDateTime = File.GetLastWriteTime(file);
                    oFileModel.FileType = FileType;
                    lstFile.Add(oFileModel);
                }
            }
            // Comparing b with a gives newest first: a file written at 10:05 comes before one
            // written at 09:30.
            lstFile.Sort(delegate(FileModel a, FileModel b) { return b.fileDateTime.CompareTo(a.fileDateTime); });
            return lstFile;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Index 1 is the picture entry added in Load; any other index, including -1, loads
            // recordings.
            LoadFiles(cboType.SelectedIndex == 1 ? 2 : 1);
        }

        public void LoadFiles(int FileType)
        {
            SelectImages = null;
            flpFiles.SuspendLayout();
            // The old thumbnails are disposed here, because Clear on its own only removes them
            // from the panel.
            foreach (System.Windows.Forms.Control item in flpFiles.Controls)
            {
                item.Dispose();
            }
            flpFiles.Controls.Clear();
            foreach (FileModel oFileModel in GetFileList(FileType))
            {
                UC_Images ucImages = new UC_Images(oFileModel);
                ucImages.OnSelectChick += new UC_Images.SelectChickDelegate(ucImages_OnSelectChick);
                new ToolTip().SetToolTip(ucImages, oFileModel.fileName);
                flpFiles.Controls.Add(ucImages);
            }
            flpFiles.ResumeLayout();
        }

        /// <summary>
        /// Clicking a thumbnail unselects the previous one, so at most one thumbnail is selected at
        /// a time.
        /// </summary>
        private void ucImages_OnSelectChick(UC_Images ucImages)
        {
            if (SelectImages != null)
            {
                SelectImages.UnSelect();
            }
            SelectImages = ucImages;
            SelectImages.Select();
        }
    }
}
