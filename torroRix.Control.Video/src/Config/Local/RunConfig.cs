/*
 * Provides a settings panel with three check boxes for startup and shutdown options. On Load it
 * copies the stored values from Comm.LocalConfig.RunConfig into the boxes and replaces the
 * designer captions with language-dictionary strings. Save writes the box states back and
 * registers or unregisters VideoClient.exe to start with the system. If Save runs before Load, it
 * stores the designer default of unchecked.
 */
using System;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Data.Model;
using torroRix.Comm.Language;

namespace torroRix.Control.Video.Config.Local
{
    public partial class RunConfig : UserControl
    {
        public RunConfig()
        {
            InitializeComponent();
        }

        private void RunConfig_Load(object sender, EventArgs e)
        {
            // Values are read from the shared config object, so they reflect whatever it holds
            // when the panel first loads.
            cboxAutoRun.Checked = Comm.LocalConfig.RunConfig.SysStartAutoRun;
            cboxConnectAllCamera.Checked = Comm.LocalConfig.RunConfig.SysStartConnectAllCamera;
            cboxSaveLastOperate.Checked = Comm.LocalConfig.RunConfig.isRunLastOperate;
            // Captions are set after the values, overriding the fixed designer texts.
            UpdateLanguageData();
        }

        /// <summary>
        /// 更新语言
        /// </summary>
        private void UpdateLanguageData()
        {
            this.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SYSTEM_CONFIG;
            cboxAutoRun.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SYSTEM_START_RUN_PROGRAM;
            cboxConnectAllCamera.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_PROGRAM_START_CONN_DEVICE;
            cboxSaveLastOperate.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SAVE_LAST_OPERATE;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public bool Save()
        {
            // Save never sets this to false, so callers always get true.
            bool isNeedRestart = true;

            // 重新设置系统开机启动
            Comm.Util.SetAutoRun(System.Windows.Forms.Application.StartupPath + "\\VideoClient.exe", cboxAutoRun.Checked);

            // The shared config object is changed in place, then handed to UpdateLocalParaObject
            // for saving.
            Comm.LocalConfig.RunConfig.SysStartAutoRun = cboxAutoRun.Checked;
            Comm.LocalConfig.RunConfig.SysStartConnectAllCamera = cboxConnectAllCamera.Checked;

            Comm.LocalConfig.RunConfig.isRunLastOperate = cboxSaveLastOperate.Checked;

            // 更新字典值
            Comm.LocalConfig.UpdateLocalParaObject(Comm.LocalConfig.RunConfig);

            return isNeedRestart;
        }
    }
}
