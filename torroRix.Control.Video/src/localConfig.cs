/*
 * A dialog registered as system control 30000 that hosts three settings pages (run, storage and
 * display) on tabs and saves them in that order when OK is pressed. If the storage page fails to
 * save, Save stops and the form stays open. Otherwise Save sends a path update to control 20002
 * through OnSendInstruct, the same event that also relays the storage page's own instructions.
 * When the display page's save returns 1, the global language dictionary is reloaded from XML and
 * every open form is re-labelled by walking its control tree. Cancel closes the form without
 * saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Control.Video.Config.Local;

namespace torroRix.Control.Video
{
    /// <summary>
    /// 本地设置（控件 30000）：承载运行设置 RunConfig、存储设置 StoreConfig、显示设置 VideoShowConfig 三页，确定时依次保存
    /// </summary>
    public class localConfig : Form, torroRix.Interface.ISystemControl
    {
        /// <summary>
        /// The id this form reports through SystemControlId.
        /// </summary>
        public const string ControlId = "30000";

        /// <summary>
        /// Carries this form's own messages and those forwarded from the storage page; when no
        /// handler is attached, nothing is sent.
        /// </summary>
        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        private TabControl tabConfig;
        private TabPage tpRun;
        private TabPage tpStore;
        private TabPage tpShow;
        /// <summary>
        /// The three pages are built by field initializers, before the constructor body runs, so
        /// they already exist when they are docked and added to the tab pages.
        /// </summary>
        private RunConfig ucRunConfig = new RunConfig();
        private StoreConfig ucStoreConfig = new StoreConfig();
        private VideoShowConfig ucVideoShowConfig = new VideoShowConfig();
        private Button btnOK;
        private Button btnCancel;

        public localConfig()
        {
            this.tabConfig = new TabControl();
            this.tpRun = new TabPage();
            this.tpStore = new TabPage();
            this.tpShow = new TabPage();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.tabConfig.Location = new Point(8, 8);
            this.tabConfig.Size = new Size(600, 400);
            this.tabConfig.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabConfig.Name = "tabConfig";
            this.tpRun.Name = "tpRun";
            this.tpStore.Name = "tpStore";
            this.tpShow.Name = "tpShow";
            this.ucRunConfig.Dock = DockStyle.Fill;
            this.ucStoreConfig.Dock = DockStyle.Fill;
            this.ucVideoShowConfig.Dock = DockStyle.Fill;
            this.tpRun.Controls.Add(this.ucRunConfig);
            this.tpStore.Controls.Add(this.ucStoreConfig);
            this.tpShow.Controls.Add(this.ucVideoShowConfig);
            this.tabConfig.TabPages.Add(this.tpRun);
            this.tabConfig.TabPages.Add(this.tpStore);
            this.tabConfig.TabPages.Add(this.tpShow);
            // Instructions from the storage page pass straight through to the subscribers of this
            // form's OnSendInstruct.
            this.ucStoreConfig.OnSendInstruct += new torroRix.Interface.SendInstructDelegate(FireOnSendInstruct);
            this.btnOK.Location = new Point(452, 416);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(533, 416);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.tabConfig);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new Size(616, 450);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "localConfig";
            this.Load += new EventHandler(this.localConfig_Load);
            this.ResumeLayout(false);
        }

        private void localConfig_Load(object sender, EventArgs e)
        {
            UpdateLanguageData();
            // 各页在第一次显示时才加载数据，保存前先把三页都加载一遍
            foreach (TabPage tp in tabConfig.TabPages)
            {
                tabConfig.SelectedTab = tp;
            }
            // After every tab has been visited once, the run page is shown again.
            tabConfig.SelectedIndex = 0;
        }

        /// <summary>
        /// Called both at load and from SetLanguageType, so a language change re-labels the title,
        /// tab captions and buttons.
        /// </summary>
        private void UpdateLanguageData()
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_LOCAL_CONFIG;
            this.tpRun.Text = LanguageHelper.g_DefaultLanguageDict.KEY_BASE_SET;
            this.tpStore.Text = LanguageHelper.g_DefaultLanguageDict.KEY_LOCAL_STORE;
            this.tpShow.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DISPLAY_CONFIG;
            this.btnOK.Text = LanguageHelper.g_DefaultLanguageDict.KEY_OK;
            this.btnCancel.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
        }

        /// <summary>
        /// 保存三页；存储目录无法建立时返回 false，窗体不关闭
        /// </summary>
        public bool Save()
        {
            // Run settings are saved first and their result is not looked at, so they stay saved
            // even when the storage page then fails and the form remains open.
            ucRunConfig.Save();
            // When this returns false, the display page is not saved and no path message goes out.
            if (!ucStoreConfig.Save())
            {
                return false;
            }
            // 视频控件按新的目录录像、抓图
            FireOnSendInstruct("20002", MsgType.SetVideoAndPicturePathReq, null);
            // Only a return value of 1 triggers the language reload; any other value skips it.
            if (ucVideoShowConfig.Save() == 1)
            {
                // 语言已切换：重新读入语言字典，刷新打开的画面
                SendInstruct(MsgType.Req_UpdateLanguage, torroRix.Comm.LocalConfig.RunConfig.UseLanguage);
            }
            // Reached only after the storage page has saved successfully.
            return true;
        }

        /// <summary>
        /// The form closes only when Save returns true.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Raises OnSendInstruct only when at least one handler is attached; otherwise the message
        /// is dropped.
        /// </summary>
        private void FireOnSendInstruct(string TargetControlId, MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
            {
                OnSendInstruct(TargetControlId, oMsgType, ParameterObject);
            }
        }

        /// <summary>
        /// Only Req_UpdateLanguage is acted on, and every other message type is ignored. The global
        /// dictionary is replaced first, so each form re-labelled afterwards, this one included,
        /// reads the new texts.
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            if (oMsgType == MsgType.Req_UpdateLanguage)
            {
                LanguageHelper.g_DefaultLanguageDict = LanguageDict.GetDefaultLanguageDictByXmlFile();
                foreach (Form frm in Application.OpenForms)
                {
                    SetLanguageType(frm);
                }
            }
        }

        /// <summary>
        /// 控件及其子控件中的各画面（ISystemControl）按当前语言重新显示文字
        /// </summary>
        private static void SetLanguageType(System.Windows.Forms.Control oControl)
        {
            // Recursive: a control that implements ISystemControl refreshes its own texts, and its
            // child controls are still visited after that.
            torroRix.Interface.ISystemControl oSystemControl = oControl as torroRix.Interface.ISystemControl;
            if (oSystemControl != null)
            {
                oSystemControl.SetLanguageType();
            }
            foreach (System.Windows.Forms.Control item in oControl.Controls)
            {
                SetLanguageType(item);
            }
        }

        public void SetLanguageType()
        {
            UpdateLanguageData();
        }

        public string SystemControlId
        {
            get { return ControlId; }
        }

        /// <summary>
        /// The title is always empty, and values assigned to it are discarded.
        /// </summary>
        public string ControlTitle
        {
            get { return ""; }
            set { }
        }
    }
}
