/*
 * Shows the product name and version, and lets a super administrator check for and install an
 * upgrade. The check button fetches a version description over HTTP, compares it with the version
 * label, empties the local version folder and starts a worker thread. That thread downloads each
 * listed file into the folder and reports progress and status to the UI thread through Invoke.
 * When every file has arrived, it ends matching processes, starts the upgrade program and ends
 * this process. While a download runs, closing the form asks for confirmation first.
 */
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.GARRABEXWebService;
using torroRix.Comm.Language;
using static torroRix.Comm.LocalConfig;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace torroRix.Control.Video
{
    public partial class frmAbout : Form
    {
        /// <summary>
        /// Version description parsed from the server reply; the click handler sets it and the
        /// download thread reads it.
        /// </summary>
        private versionModel oversionModel;

        public frmAbout()
        {
            InitializeComponent();
        }

        public delegate void DownLoadPos(int FileSize);

        public delegate void ShowMsgDelegate(string msg, int isEnd);

        private delegate void ShowLoadingDelegate();

        /// <summary>
        /// Running byte total shown by the progress label, increased on every progress report.
        /// </summary>
        private decimal FileSizeCount = 0;

        /// <summary>
        /// Total expected size from the version description, used as the divisor of the progress
        /// percentage.
        /// </summary>
        private long contentLeng = 0;

        /// <summary>
        /// Set while the download thread works; the closing handler checks it to decide whether to
        /// ask before closing.
        /// </summary>
        private bool isDownloading = false;

        #region frmAbout_Load

        private void frmAbout_Load(object sender, EventArgs e)
        {
            lblVer.Text = LanguageHelper.g_DefaultLanguageDict.KEY_VERSION;
            lblSys.Text = LanguageHelper.g_DefaultLanguageDict.KEY_COMPANY;
            btnCheckVersion.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CHECK_VERSION;
            if (Util.UserType == UserType.SUPER_ADMIN)
            {
                btnCheckVersion.Visible = true;
            }
            else
            {
                btnCheckVersion.Visible = false;
            }
        }

        #endregion frmAbout_Load

        //检查升级
        private void btnCheckVersion_Click(object sender, EventArgs e)
        {
            try
            {
                pictureBoxLoading.Visible = true;
                btnCheckVersion.Enabled = false;
                // If the reply converts to null, nothing further happens.
                string webUrl = RunConfig.VersionUrl;
                string returnInfo = ZALTABEXWebService.HttpGet(webUrl, "");
                oversionModel = Util.StrJson2Model(returnInfo, typeof(versionModel)) as versionModel;

                if (oversionModel != null)
                {
                    string version = oversionModel.version.ToLower();
                    version = version.Replace("v", "");
                    string[] versions = version.Split('.');
                    string[] mylabVersion = labVersionValue.Text.ToLower().Replace("v", "").Split('.');
                    // Compares major, minor and patch numbers in that order after lowering case
                    // and dropping the v; any fourth part is ignored. Example: server v1.1.0
                    // against label V1.0.23.1021 gives 1 = 1, then 1 > 0, so it is newer. Server
                    // v1.0.9 gives 1 = 1, 0 = 0 and 9 < 23, so there is no upgrade. A part that is
                    // missing or not a number throws, and the catch below logs it.
                    if (int.Parse(versions[0]) > int.Parse(mylabVersion[0]) || (int.Parse(versions[0]) == int.Parse(mylabVersion[0]) && (int.Parse(versions[1]) > int.Parse(mylabVersion[1]) || (int.Parse(versions[1]) == int.Parse(mylabVersion[1]) && int.Parse(versions[2]) > int.Parse(mylabVersion[2])))))
                    {
                        // Empties the version folder of files and subfolders, so only files from
                        // this download end up there.
                        string Folder = Application.StartupPath + "\\version";
                        if (!Directory.Exists(Folder))
                        {
                            Directory.CreateDirectory(Folder);
                        }
                        string[] FilesList = Directory.GetFiles(Folder);
                        foreach (string fileName in FilesList)
                        {
                            if (File.Exists(fileName))
                            {
                                File.Delete(fileName);
                            }
                        }
                        string[] foldersList = Directory.GetDirectories(Folder);
                        //递归删除所有文件夹
                        foreach (string fileName in foldersList)
                        {
                            Directory.Delete(fileName, true);
                        }
                        // The download runs on its own thread, so the click handler returns at
                        // once and the UI stays responsive.
                        contentLeng = oversionModel.ContentLength;
                        DownloadFileThread = new Thread(new ThreadStart(DeownloadFile));
                        DownloadFileThread.Start();
                    }
                    else
                    {
                        pictureBoxLoading.Visible = false;
                        lblDownLoad.Text = LanguageHelper.g_DefaultLanguageDict.KEY_NO_UPGRADE_VERSION;
                        btnCheckVersion.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the check is only written to the error log.
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        System.Threading.Thread DownloadFileThread;

        public void DeownloadFile()
        {
            if (oversionModel == null)
            {
                return;
            }
            if (oversionModel.fileInfoList == null)
            {
                return;
            }
            // Each file goes to version\FilePath\FileName under the startup folder; FileCount
            // counts the files that were fully written.
            string LocalPath = Application.StartupPath + "\\version\\";
            int FileCount = 0;
            foreach (fileInfo FileInfo in oversionModel.fileInfoList)
            {
                string FileFolder = LocalPath + FileInfo.FilePath;
                string FileName = FileFolder + "\\" + FileInfo.FileName;
                // Entries whose folder or file resolves outside the version folder are logged and
                // skipped; a skipped entry keeps FileCount below the list size, so setup does not
                // start.
                if (!IsInsideFolder(LocalPath, FileFolder + "\\") || !IsInsideFolder(LocalPath, FileName))
                {
                    LogManager.WriteErrorLog("Invalid upgrade file path: " + FileInfo.FilePath + "\\" + FileInfo.FileName);
                    continue;
                }
                if (!Directory.Exists(FileFolder))
                {
                    Directory.CreateDirectory(FileFolder);
                }
                ///创建文件流
                FileStream fs = new FileStream(FileName, FileMode.Create);
                try
                {
                    isDownloading = true;
                    ///创建get请求
                    HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(FileInfo.url);
                    ///读取响应流
                    Stream stream = webRequest.GetResponse().GetResponseStream();
                    ///定义buffer，用于读取响应流中的数据
                    byte[] buffer = new byte[512];
                    ///返回的实际的字节数
                    int ret = 0;
                    ///每次读取512个字节到buffer中，读到为空时返回0，结束循环
                    ret = stream.Read(buffer, 0, 512);
                    // After the first read, hides the loading image, clears the label and keeps
                    // the button disabled.
                    ShowMsg("", 2);
                    while (ret > 0)
                    {
                        ///从buffer将ret个字节写入到文件流中
                        fs.Write(buffer, 0, ret);
                        ///读取下一批数据到buffer中
                        ret = stream.Read(buffer, 0, 512);
                        ///刷新进度条
                        ShowDoadPos(ret);
                    }
                    FileCount++;
                    fs.Close();
                    stream.Close();
                }
                catch (Exception ex)
                {
                    // A failed request or write shows the error text, enables the button and ends
                    // the thread without starting setup.
                    ShowMsg(ex.Message, 1);
                    fs.Close();
                    return;
                }
                finally
                {
                    ///关闭
                    fs.Close();
                }
            }
            // Setup starts only if every listed file was written; otherwise a download failure
            // message is shown.
            if (FileCount == oversionModel.fileInfoList.Count)
            {
                StartSetup();
            }
            else
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_STATE_DOWNLOAD_STATE_FAIL, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
            ShowMsg("", 1);
            ShowMsg("", 2);
            isDownloading = false;
            if (DownloadFileThread != null)
            {
                DownloadFileThread.Abort();
                DownloadFileThread = null;
            }
        }

        /// <summary>
        /// Resolves both paths and checks that the target starts with the base folder plus one
        /// separator, ignoring case. The added separator keeps a sibling such as version2 from
        /// matching version, and a name such as ..\x resolves above the base, so it returns false.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Ends every running process whose name contains either given text, starts Upgrade.exe
        /// from the version folder and then ends this process.
        /// </summary>
        private void StartSetup()
        {
            Process[] proc = Process.GetProcesses();
            foreach (Process p in proc)
            {
                if (p.ProcessName.Contains("VideoRecord"))
                {
                    p.Kill();
                }
                if (p.ProcessName.Contains("CameraStatus"))
                {
                    p.Kill();
                }
            }
            string upCompance = Application.StartupPath + "\\version\\Upgrade.exe";
            Process.Start(upCompance);
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Called from the download thread; Invoke moves the call to the UI thread, which adds the
        /// byte count and shows the percentage rounded to one decimal. Example: 2560 of 10240 bytes
        /// gives 25.0%.
        /// </summary>
        public void ShowDoadPos(int FileSize)
        {
            if (this.InvokeRequired)
            {
                DownLoadPos d = new DownLoadPos(ShowDoadPos);
                this.Invoke(d, new object[] { FileSize });
            }
            else
            {
                FileSizeCount += FileSize;
                var post = Math.Round((FileSizeCount / Convert.ToDecimal(contentLeng)) * 100, 1);
                lblDownLoad.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD + ":" + post + "%";
            }
        }

        /// <summary>
        /// An isEnd of 1 enables the check button and any other value disables it; a value of 2
        /// also hides the loading image. The label always gets msg, so an empty msg clears it.
        /// </summary>
        public void ShowMsg(string msg, int isEnd)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    ShowMsgDelegate d = new ShowMsgDelegate(ShowMsg);
                    this.Invoke(d, new object[] { msg, isEnd });
                }
                else
                {
                    if (isEnd == 1)
                    {
                        btnCheckVersion.Enabled = true;
                    }
                    else
                    {
                        btnCheckVersion.Enabled = false;
                    }
                    if (isEnd == 2)
                    {
                        pictureBoxLoading.Visible = false;
                    }
                    lblDownLoad.Text = msg;
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// While a download runs, OK aborts the download thread and lets the form close, and Cancel
        /// keeps the form open.
        /// </summary>
        private void frmAbout_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDownloading)
            {
                string MsgString = LanguageHelper.g_DefaultLanguageDict.KEY_SYSTEM_UPGRADING;
                if (MessageBox.Show(this, MsgString, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (DownloadFileThread != null)
                    {
                        DownloadFileThread.Abort();
                        DownloadFileThread = null;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
