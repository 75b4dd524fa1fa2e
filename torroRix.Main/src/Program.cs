/*
 * Starts the client. Main checks whether the process runs as Administrator; if not, it relaunches
 * its own executable with the runas verb and returns. When elevated, it starts a separate thread
 * that shows the loading form and sets up language data and storage paths through App and
 * IniConfig. If more than one process has this process's name, it also kills other processes whose
 * names match the listed client names, then runs the main form. The loading form runs its own
 * modal loop on its thread, apart from the main form's message loop.
 */
using System;
using System.Diagnostics;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using torroRix.Comm;
using torroRix.Data.BLL;
using torroRix.Data.Model;
using torroRix.DataPools;
using torroRix.ServerDateTime;


namespace torroRix.Main
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //1.判断是不是已经以管理员运行程序
            var identity = WindowsIdentity.GetCurrent();
            Application.EnableVisualStyles();
            var princiPal = new WindowsPrincipal(identity);
            // Under UAC, an administrator account running unelevated is not in this role, so it
            // takes the relaunch branch below.
            if (princiPal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                if (App.StartLoadingThread == null)
                {
                    // The loading form gets its own thread so it can show and run while language
                    // and config setup below proceeds on the main thread.
                    App.StartLoadingThread = new Thread(DoLoading);
                    App.StartLoadingThread.Start();
                }

                LogManager.WriteTraceLog("start Run Client");
                App.InitLanguageData();
                LogManager.WriteTraceLog("Init Language Success");
                IniConfig();
                LogManager.WriteTraceLog("Init Config Success");
                //2. 防止程序运行多次//打开多个实例  需要杀掉
                var proName = Process.GetCurrentProcess().ProcessName;
                // Counts processes sharing this process's name; a value above 1 means another copy
                // is running, and the loop then inspects every process on the machine, not only
                // those copies.
                if (Process.GetProcessesByName(proName).Length > 1)
                {
                    var process = Process.GetProcesses();
                    foreach (var p in process)
                    {
                        if (p.Id == Process.GetCurrentProcess().Id)
                        {
                            continue;
                        }

                        // VideoRecord and CameraStatus are matched case-sensitively, unlike the
                        // videoclient check below.
                        if (p.ProcessName.Contains("VideoRecord"))
                        {
                            p.Kill();
                        }

                        if (p.ProcessName.Contains("CameraStatus"))
                        {
                            p.Kill();
                        }

                        // Matches are by substring and case-insensitive here; this process is
                        // skipped above, so only the older copies are killed.
                        if (p.ProcessName.ToLower().Contains("videoclient"))
                        {
                            p.Kill();
                        }
                    }
                }
                
                // Blocks on the main form's message loop until that form closes.
                Application.Run(new frmMain());
            }
            else
            {
                // The relaunched copy starts again at Main and, once elevated, takes the branch
                // above, while this unelevated instance returns.
                var p = new ProcessStartInfo
                {
                    FileName = Application.ExecutablePath,
                    Verb = "runas",
                };
                Process.Start(p);
                Application.Exit();
            }
        }

        private static void DoLoading()
        {
            // ShowDialog blocks this thread, so the thread ends only after the loading form is
            // closed.
            var loading = new frmLoading();
            loading.TopMost = true;
            loading.ShowDialog();
        }

        /// <summary>
        /// 初始化配置文件
        /// </summary>
        private static void IniConfig()
        {
            // Each configured folder that does not exist on disk is replaced by a default under
            // the startup folder's VideoResource directory; the folders themselves are not created
            // here. For example, a DownLoadPath pointing to a deleted folder becomes the startup
            // folder plus \VideoResource\downloadfiles.
            try
            {
                if (!System.IO.Directory.Exists(LocalConfig.RunConfig.LoaclVideoPath))
                {
                    LocalConfig.RunConfig.LoaclVideoPath = Application.StartupPath + @"\VideoResource\loaclVideoFile";
                }
                if (!System.IO.Directory.Exists(LocalConfig.RunConfig.AlarmLocalVideoPath))
                {
                    LocalConfig.RunConfig.AlarmLocalVideoPath = Application.StartupPath + @"\VideoResource\AlarmloaclVideoFile";
                }
                if (!System.IO.Directory.Exists(LocalConfig.RunConfig.AlarmImagePath))
                {
                    LocalConfig.RunConfig.AlarmImagePath = Application.StartupPath + @"\VideoResource\AlarmCameraImagesFiles";
                }
                if (!System.IO.Directory.Exists(LocalConfig.RunConfig.ImagePath))
                {
                    LocalConfig.RunConfig.ImagePath = Application.StartupPath + @"\VideoResource\CameraImagesFiles";
                }
                if (!System.IO.Directory.Exists(LocalConfig.RunConfig.DownLoadPath))
                {
                    LocalConfig.RunConfig.DownLoadPath = Application.StartupPath + @"\VideoResource\downloadfiles";
                }
                if (!System.IO.Directory.Exists(LocalConfig.RunConfig.ImagePath))
                {
                    LocalConfig.RunConfig.ImagePath = Application.StartupPath + @"\VideoResource\CameraImagesFiles";
                }
                // The alarm sound is a single file, so it is tested with File.Exists rather than
                // Directory.Exists.
                if (!System.IO.File.Exists(LocalConfig.RunConfig.AlarmSoundPath))
                {
                    LocalConfig.RunConfig.AlarmSoundPath = Application.StartupPath + @"\wave\Alarm.wav";
                }
                
                // All replacements are saved together once, after every check; an exception at any
                // check skips the save, and only the message is logged.
                LocalConfig.UpdateLocalParaObject(LocalConfig.RunConfig);
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
    }
}
