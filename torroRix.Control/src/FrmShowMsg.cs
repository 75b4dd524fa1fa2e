/*
 * Shows a borderless, top-most message popup that slides into the bottom-right corner of the
 * primary screen and closes itself about five seconds after the form object was created. The
 * constructor stores a ShowMsgModel, and Load copies its content and title into the label and
 * title bar, positions and animates the window, starts the close timer, and then applies the
 * localized title. For three message types the label is styled as a link; clicking it opens
 * ExecutePath as a file, or selects a file inside it in Explorer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using torroRix.Comm;
using torroRix.Comm.Model;
using System.Security.Principal;
using System.Diagnostics;
using torroRix.Comm.Enums;
using System.IO;
using torroRix.Comm.Language;



namespace torroRix.Control
{
    public partial class FrmShowMsg : Form
    {
        public FrmShowMsg()
        {
            InitializeComponent();
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);  
        
        /// <summary>
        /// Set when the form object is constructed, not when it is shown, so the five-second
        /// countdown in timer1_Tick starts at construction.
        /// </summary>
        DateTime m_strLoadTime = System.DateTime.Now;

        /// <summary>
        /// 系统消息框
        /// </summary>
        /// <param name="_ShowMsgModel"></param>
        public FrmShowMsg(ShowMsgModel _ShowMsgModel)
        {
            InitializeComponent();

            this.oShowMsgModel= _ShowMsgModel;

            //共通消息需要跳转对应画面
            switch (this.oShowMsgModel.MsgType)
            {
                // Only these three types get the click handler; every other type leaves the label
                // as plain text.
                case MsgType.SYSTEM_MIG_TREE:
                case MsgType.SYSTEM_SHOW_CPLIST:
                case MsgType.EXPOSURE_ENG_CPKTEST:
                    this.lblMsg.ForeColor = Color.Blue;
                    this.lblMsg.Cursor = Cursors.Hand;
                    this.lblMsg.Click += new System.EventHandler(this.lab_msg_Click);
                    break;
            }
        }

        /// <summary>
        /// 打开指定组件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void lab_msg_Click(object sender, EventArgs e)
        {
            switch (this.oShowMsgModel.MsgType)
            {
                //跳转对应路径
                case MsgType.SYSTEM_MIG_TREE:
                case MsgType.SYSTEM_SHOW_CPLIST:
                case MsgType.EXPOSURE_ENG_CPKTEST:
                    if (File.Exists(this.oShowMsgModel.ExecutePath))
                    {
                        System.Diagnostics.Process.Start(this.oShowMsgModel.ExecutePath);
                    }

                    // ExecutePath is a directory here, so Explorer is asked to select FileName
                    // inside it: "D:\out\" + "\" + "a.csv" gives "D:\out\\a.csv", which the
                    // Replace collapses to "D:\out\a.csv".
                    if (Directory.Exists(this.oShowMsgModel.ExecutePath))
                    {
                        string s_FileName = this.oShowMsgModel.FileName;
                        string openstr = this.oShowMsgModel.ExecutePath + "\\" + s_FileName;//要打开文件名
                        System.Diagnostics.Process.Start("explorer.exe", "/select," + openstr.Replace("\\\\", "\\"));
                    }
                    break;
            }
        }

        private void uC_TitleBar1_OnClose(object sender, EventArgs e)
        {
            this.Close();
        }

        ShowMsgModel oShowMsgModel;

        private void FrmMsg_Load(object sender, EventArgs e)
        {
            if (this.oShowMsgModel != null)
            {
                this.lblMsg.Text = this.oShowMsgModel.Content;
            } 
            if (this.oShowMsgModel != null && this.oShowMsgModel.Title != null)
            {
                this.uC_TitleBar1.m_Title = this.oShowMsgModel.Title;
            }

            // Places the form in the bottom-right of the primary working area; a 1920x1040 area
            // and this 372x115 form give (1548, 925).
            this.SetDesktopLocation(Screen.PrimaryScreen.WorkingArea.Size.Width - this.Width, Screen.PrimaryScreen.WorkingArea.Size.Height - this.Height);
            AnimateWindow(this.Handle, 500, 8);
            this.tmrClose.Start();
            // Runs last, so the dictionary's system-message text replaces any title taken from the
            // model.
            this.UpdateLanguageData();
        }

        private void UpdateLanguageData()
        {
            this.uC_TitleBar1.m_Title = LanguageHelper.g_DefaultLanguageDict.KEY_SYSTEM_MESSAGE;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan offset = DateTime.Now - this.m_strLoadTime;//返回标识当前实例的日期和时间
                if (offset.Seconds >= 5)//如果消息框的显示间隔大于等于5秒时关闭消息框
                {
                    // Stopping the timer before Close keeps later ticks from calling Close again.
                    this.tmrClose.Stop();//关闭定时器
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
    }
}
