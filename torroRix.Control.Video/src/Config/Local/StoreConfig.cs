/*
 * Lets the user edit where local video, alarm video, snapshot and alarm snapshot files are stored,
 * plus three integer storage settings, all held in LocalConfig.RunConfig. On load, each path box
 * shows the configured folder if it exists, and otherwise a default under the application's
 * startup folder. The integer inputs show the configured values, and the labels are then retitled
 * from the language dictionary. The browse buttons only fill the text boxes. Save copies
 * everything back into RunConfig, creating missing folders, and only calls UpdateLocalParaObject
 * when all four folders exist afterwards. On failure it shows a message and raises OnSendInstruct
 * with a close-form instruction.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using torroRix.Comm.Language;
using torroRix.Comm;
using torroRix.Interface;

namespace torroRix.Control.Video.Config.Local
{
    public partial class StoreConfig : UserControl, ISystemControl
    {
        /// <summary>
        /// These four defaults are replaced in StoreConfig_Load by the configured paths whenever
        /// those folders exist. Save writes them back into RunConfig when creating a typed folder
        /// throws, so the fallback is whatever path was shown at load time.
        /// </summary>
        string LoaclVideoPath = Application.StartupPath + "\\VideoResource\\loaclVideoFile";
        string AlarmLoaclVideoPath = Application.StartupPath + "\\VideoResource\\AlarmloaclVideoFile";
        string ImagePath = Application.StartupPath + "\\VideoResource\\CameraImagesFiles";
        string AlarmImagePath = Application.StartupPath + "\\VideoResource\\AlarmCameraImagesFiles";

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public StoreConfig()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StoreConfig_Load(object sender, EventArgs e)
        {
            // Directory.Exists returns false for a null, empty or malformed path, so a blank or
            // stale configured path leaves the default in place. The box then shows that default
            // rather than the stored value.
            if (Directory.Exists(LocalConfig.RunConfig.LoaclVideoPath))
            {
                this.LoaclVideoPath = LocalConfig.RunConfig.LoaclVideoPath;
            }
            txtRecordPath.Text = LoaclVideoPath;

            if (Directory.Exists(LocalConfig.RunConfig.AlarmLocalVideoPath))
            {
                this.AlarmLoaclVideoPath = LocalConfig.RunConfig.AlarmLocalVideoPath;
            }
            txtAlarmRecordPath.Text = AlarmLoaclVideoPath;

            if (Directory.Exists(LocalConfig.RunConfig.ImagePath))
            {
                this.ImagePath = LocalConfig.RunConfig.ImagePath;
            }
            txtImagePath.Text = this.ImagePath;

            if (Directory.Exists(LocalConfig.RunConfig.AlarmImagePath))
            {
                this.AlarmImagePath = LocalConfig.RunConfig.AlarmImagePath;
            }
            txtAlarmImagePath.Text = this.AlarmImagePath;

            // The inputs are filled through Text rather than Value, and Save reads them back with
            // int.Parse on the same Text.
            iputAlarmMsgStoreDay.Text = LocalConfig.RunConfig.AlarmMsgStoreDay.ToString();
            iputAlarmVideoStoreDay.Text = LocalConfig.RunConfig.AlarmVideoStoreDay.ToString();
            iputAlarmVideoFileLeng.Text = LocalConfig.RunConfig.VideoFileLeng.ToString();
            
            
            // This runs after the values are filled, replacing the fixed texts the designer gave
            // the labels and buttons.
            UpdateLanguageData();

        }
        #endregion

        #region  本地参数多语言设置
        //本地参数多语言设置
        private void UpdateLanguageData()
        {
            lblRecordAlarmPath.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_ALARM_SAVE_PATH;
            lblRecordSaveDay.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_SAVE_DAYS;
            lblRecordAlarmSaveDay.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_ALARM_SAVE_DAYS;
            lblRecordLeng.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_LENGTH;
            // All four browse buttons share the KEY_VIEW_FILE text.
            btnView.Text = LanguageHelper.g_DefaultLanguageDict.KEY_VIEW_FILE;

            lblImagePath.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_PATH;
            btnImagePathView.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_VIEW_FILE;

            lblRecordPath.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_PATH;
            lblAlarmPicPath.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ALARM_IMAGE_Path;

            btnAlarmRecordPath.Text = LanguageHelper.g_DefaultLanguageDict.KEY_VIEW_FILE;
            btnAlarmImagPath.Text = LanguageHelper.g_DefaultLanguageDict.KEY_VIEW_FILE;
        }
        #endregion

        #region 存储参数保存
        /// <summary>
        /// Returns true only when all four folders exist at the end. Each path goes through the
        /// same steps: accept an existing folder, otherwise try to create it, and if creation
        /// throws, restore the load-time path in RunConfig and log the message.
        /// </summary>
        public bool Save()
        {
            bool retBool = true;
            // int.Parse throws on text that is not a whole number, and nothing here catches it.
            // The assignments run in order, so a failure on a later field leaves the earlier ones
            // already changed in RunConfig.
            LocalConfig.RunConfig.VideoFileLeng = int.Parse(iputAlarmVideoFileLeng.Text);
            LocalConfig.RunConfig.AlarmMsgStoreDay = int.Parse(iputAlarmMsgStoreDay.Text);
            LocalConfig.RunConfig.AlarmVideoStoreDay = int.Parse(iputAlarmVideoStoreDay.Text);

            if (Directory.Exists(txtRecordPath.Text))
            {
                LocalConfig.RunConfig.LoaclVideoPath = txtRecordPath.Text;
            }
            else
            {
                try
                {
                    // Example: an empty box gives Directory.Exists("") false, and
                    // CreateDirectory("") throws ArgumentException. RunConfig.LoaclVideoPath then
                    // reverts to LoaclVideoPath, the error is logged, and retBool becomes false,
                    // while the text box keeps the empty text.
                    Directory.CreateDirectory(txtRecordPath.Text);
                    LocalConfig.RunConfig.LoaclVideoPath = txtRecordPath.Text;
                }
                catch (Exception e)
                {
                    retBool = false;
                    LocalConfig.RunConfig.LoaclVideoPath = LoaclVideoPath;
                    LogManager.WriteErrorLog(e.Message);
                }
            }
            // This second check makes failure depend on the folder really being there, not only on
            // whether CreateDirectory threw. It repeats the result already set in the catch
            // branch.
            if (!Directory.Exists(txtRecordPath.Text))
            {
                retBool = false;
            }

            // Same steps as the record path, falling back to AlarmLoaclVideoPath.
            if (Directory.Exists(txtAlarmRecordPath.Text))
            {
                LocalConfig.RunConfig.AlarmLocalVideoPath = txtAlarmRecordPath.Text;
            }
            else
            {
                try
                {
                    Directory.CreateDirectory(txtAlarmRecordPath.Text);
                    LocalConfig.RunConfig.AlarmLocalVideoPath = txtAlarmRecordPath.Text;
                }
                catch (Exception e)
                {
                    retBool = false;
                    LocalConfig.RunConfig.AlarmLocalVideoPath = AlarmLoaclVideoPath;
                    LogManager.WriteErrorLog(e.Message);
                }
            }
            if (!Directory.Exists(txtAlarmRecordPath.Text))
            {
                retBool = false;
            }

            // Same steps, falling back to the ImagePath field.
            if (Directory.Exists(txtImagePath.Text))
            {
                LocalConfig.RunConfig.ImagePath = txtImagePath.Text;
            }
            else
            {
                try
                {
                    Directory.CreateDirectory(txtImagePath.Text);
                    LocalConfig.RunConfig.ImagePath = txtImagePath.Text;
                }
                catch (Exception e)
                {
                    retBool = false;
                    LocalConfig.RunConfig.ImagePath = ImagePath;
                    LogManager.WriteErrorLog(e.Message);
                }
            }
            if (!Directory.Exists(txtImagePath.Text))
            {
                retBool = false;
            }


            // Same steps, falling back to the AlarmImagePath field.
            if (Directory.Exists(txtAlarmImagePath.Text))
            {
                LocalConfig.RunConfig.AlarmImagePath = txtAlarmImagePath.Text;
            }
            else
            {
                try
                {
                    Directory.CreateDirectory(txtAlarmImagePath.Text);
                    LocalConfig.RunConfig.AlarmImagePath = txtAlarmImagePath.Text;
                }
                catch (Exception e)
                {
                    retBool = false;
                    LocalConfig.RunConfig.AlarmImagePath = AlarmImagePath;
                    LogManager.WriteErrorLog(e.Message);
                }
            }
            if (!Directory.Exists(txtAlarmImagePath.Text))
            {
                retBool = false;
            }

            // This overwrites the value parsed from Text at the top with the input's integer
            // Value, so Value is what ends up in RunConfig.
            LocalConfig.RunConfig.VideoFileLeng = iputAlarmVideoFileLeng.Value;


            // RunConfig has already been changed in memory on both branches, but
            // UpdateLocalParaObject is reached only when every folder check passed.
            if (retBool)
            {
                LocalConfig.UpdateLocalParaObject(LocalConfig.RunConfig);
                return retBool;
            }
            else
            {
                // The warning is shown before the close instruction is raised, so the user sees it
                // while this control is still up.
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_SET_PARAM_ERRO, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                // Control id "20002" and CM20_10_CloseLocalParaForm go to OnSendInstruct
                // subscribers with no parameter object, and Save still returns false afterwards.
                FireOnSendInstruct("20002", Comm.Enums.MsgType.CM20_10_CloseLocalParaForm, null);
                return retBool;
            }
        }
        #endregion

        /// <summary>
        /// Each browse handler opens a folder dialog and, on OK, copies the chosen path into its
        /// text box. Nothing reaches RunConfig until Save runs, and Cancel leaves the box as it
        /// was.
        /// </summary>
        private void btnImagePathView_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fBrowserDialog = new FolderBrowserDialog();
            fBrowserDialog.Description = LanguageHelper.g_DefaultLanguageDict.KEY_SELECT_FILE_PATH;
            if (fBrowserDialog.ShowDialog() == DialogResult.OK)//打开     
            {
                string strFileName = fBrowserDialog.SelectedPath;
                txtImagePath.Text = strFileName;
            }
        }

        /// <summary>
        /// Despite its name, btnView is the browse button for the record path box, txtRecordPath.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fBrowserDialog = new FolderBrowserDialog();
            fBrowserDialog.Description = LanguageHelper.g_DefaultLanguageDict.KEY_SELECT_FILE_PATH;
            if (fBrowserDialog.ShowDialog() == DialogResult.OK)//打开     
            {
                string strFileName = fBrowserDialog.SelectedPath;
                txtRecordPath.Text = strFileName;
            }
        }

        /// <summary>
        /// Fills the alarm record path box.
        /// </summary>
        private void btnAlarmRecordPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fBrowserDialog = new FolderBrowserDialog();
            fBrowserDialog.Description = LanguageHelper.g_DefaultLanguageDict.KEY_SELECT_FILE_PATH;
            if (fBrowserDialog.ShowDialog() == DialogResult.OK)//打开     
            {
                string strFileName = fBrowserDialog.SelectedPath;
                txtAlarmRecordPath.Text = strFileName;
            }
        }

        /// <summary>
        /// Fills the alarm image path box.
        /// </summary>
        private void btnAlarmImagPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fBrowserDialog = new FolderBrowserDialog();
            fBrowserDialog.Description = LanguageHelper.g_DefaultLanguageDict.KEY_SELECT_FILE_PATH;
            if (fBrowserDialog.ShowDialog() == DialogResult.OK)//打开     
            {
                string strFileName = fBrowserDialog.SelectedPath;
                txtAlarmImagePath.Text = strFileName;
            }
        }

        #region 数据请求发送

        /// <param name="ControlId"></param>
        /// <param name="oMsgType"></param>
        /// <param name="parameObj"></param>
        private void FireOnSendInstruct(string ControlId, Comm.Enums.MsgType oMsgType, object parameObj)
        {
            // Passes the arguments straight to whatever handlers are attached to OnSendInstruct.
            OnSendInstruct(ControlId, oMsgType, parameObj);
        }

        /// <summary>
        /// Save uses this event to ask the host to close the local parameter form after a failed
        /// save.
        /// </summary>
        public event SendInstructDelegate OnSendInstruct;

        public void SetLanguageType()
        {
            
        }

        public string SystemControlId
        {
            get {
                return "";
            }
        }

        public string ControlTitle
        {
            set {
            }
            get {
                return "";
            }
        }

        public void SendInstruct(Comm.Enums.MsgType oMsgType, object ParameterObject)
        {
        }


        #endregion 
    }
}
