/*
 * Lets the user edit local run settings: the alarm sound, the idle lock-screen timeout and the
 * interface language. On Load, the stored values from LocalConfig.RunConfig fill the controls, the
 * language list is built and the captions are set from the current language dictionary. The
 * control writes nothing by itself; the host must call Save, which copies the controls back into
 * RunConfig, persists it, and reports whether the language changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Language;

namespace torroRix.Control.Video.Config.Local
{
    public partial class VideoShowConfig : UserControl
    {
        public VideoShowConfig()
        {
            InitializeComponent();
        }

        private void VideoShowConfig_Load(object sender, EventArgs e)
        {
            txtSoundPath.Text = LocalConfig.RunConfig.AlarmSoundPath;
            cboxAlarmSound.Checked = LocalConfig.RunConfig.isAlarmSound;
            // Save writes these two back, so they show the stored values (seconds as minutes).
            chkNoAction.Checked = LocalConfig.RunConfig.isLockScreen;
            // Stored in seconds, shown in minutes with integer division, so 3600 becomes 60 and
            // 150 becomes 2.
            iiMinute.Value = LocalConfig.RunConfig.LockScreenTime / 60;

            // Runs after the values are set because it also fills the language combo box, which
            // Save reads later.
            UpdateLanguageData();
        }

        /// <summary>
        /// 更新语言
        /// </summary>
        private void UpdateLanguageData()
        {
            LoadLanguageType();

            cboxAlarmSound.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SYSTEM_CONFIG;
            lblSoundPath.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ALARM_SOUND_FILE_PATH;
            btnView.Text = LanguageHelper.g_DefaultLanguageDict.KEY_VIEW_FILE;
            lblAutoLockScreenHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_AUTO_LOCK_SCREEN;
            labMinutes.Text = LanguageHelper.g_DefaultLanguageDict.KEY_MINUTE;
            lblLanguage.Text = LanguageHelper.g_DefaultLanguageDict.KEY_LANGUAGE;
        }

        private void LoadLanguageType()
        {
            try
            {
                // If no language list is loaded, the combo box stays empty, so Save finds no
                // selected item and leaves UseLanguage unchanged.
                if (LanguageHelper.g_LanguageType != null && LanguageHelper.g_LanguageType.LanguageTypeDataList != null && LanguageHelper.g_LanguageType.LanguageTypeDataList.Count > 0)
                {
                    // This is keyed by SimpleName so the stored UseLanguage code can be matched.
                    // When SimpleName repeats, the first item is kept here, but every item is
                    // still added to the combo box.
                    SortedDictionary<string, LanguageTypeData> AllLanguage = new SortedDictionary<string, LanguageTypeData>();
                    foreach (var item in LanguageHelper.g_LanguageType.LanguageTypeDataList)
                    {
                        cboLanguageType.Items.Add(item);
                        if (!AllLanguage.ContainsKey(item.SimpleName))
                        {
                            AllLanguage.Add(item.SimpleName, item);
                        }
                    }

                    if (LocalConfig.RunConfig.UseLanguage != "" && AllLanguage.ContainsKey(LocalConfig.RunConfig.UseLanguage))
                    {
                        LanguageTypeData lgdata = AllLanguage[LocalConfig.RunConfig.UseLanguage];
                        if (lgdata != null)
                        {
                            // Selects by display Name, because the stored setting holds only the
                            // SimpleName.
                            cboLanguageType.Text = lgdata.Name;
                        }
                    }
                    else
                    {
                        cboLanguageType.Text = "中文";// 默认为简体中文;                        
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Callers get a plain Exception that carries only the original message.
                throw new System.Exception(ex.Message);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dialog = new OpenFileDialog();
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                txtSoundPath.Text = Dialog.FileName;
            }
        }

        /// <summary>
        /// This handler runs only when Checked really changes. A stored false on Load raises no
        /// change, so the path controls keep their designer state.
        /// </summary>
        private void cboxAlarmSound_CheckedChanged(object sender, EventArgs e)
        {
            if (cboxAlarmSound.Checked)
            {
                txtSoundPath.Enabled = true;
                btnView.Enabled = true;
            }
            else
            {
                txtSoundPath.Enabled = false;
                btnView.Enabled = false;
            }
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        public int Save()
        {
            int ret = 0;   //  0表示成功， 1 表示  数据保存成功但是， 需要重启软件才生效
            LocalConfig.RunConfig.isAlarmSound = cboxAlarmSound.Checked;
            LocalConfig.RunConfig.AlarmSoundPath = txtSoundPath.Text;

            LocalConfig.RunConfig.isLockScreen = chkNoAction.Checked;
            // Minutes are converted back to seconds: 60 becomes 3600.
            LocalConfig.RunConfig.LockScreenTime = (int)iiMinute.Value * 60;

            LanguageTypeData lgdata = cboLanguageType.SelectedItem as LanguageTypeData;
            if (lgdata != null)
            {
                string simpleName = lgdata.SimpleName;
                // Only a real change returns 1. It also turns off isAutoLanguage, so the explicit
                // choice is used.
                if (LocalConfig.RunConfig.UseLanguage != simpleName)
                {
                    ret = 1;
                    LocalConfig.RunConfig.UseLanguage = simpleName;
                    LocalConfig.RunConfig.isAutoLanguage = false;
                }
            }

            // All RunConfig fields are set before this single persist call, so the sound, lock and
            // language settings are saved together.
            LocalConfig.UpdateLocalParaObject(LocalConfig.RunConfig);
            return ret;
        }

        private void cboLanguageType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    }
}
