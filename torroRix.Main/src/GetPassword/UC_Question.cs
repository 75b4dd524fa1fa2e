/*
 * Lets a user prove who they are by username and security question before a password reset.
 * Leaving the username box looks the user up and fills in the stored question. OK, or Enter in the
 * answer box, repeats the lookup and compares the question and answer with the first matching
 * record. On a match the control hides itself and raises OnShowSetPassword with that record.
 * Cancel raises Onclose(false).
 */
using System;
using System.Collections.Generic;
using torroRix.Comm.Language;
using torroRix.Data.Model;
using System.Windows.Forms;
using torroRix.Data.BLL;

namespace torroRix.Main.GetPassword
{
    /// <summary>
    /// 安全问题
    /// </summary>
    public partial class UC_Question : UserControl
    {
        #region 变量
        //创建一个用户执行用户名和问题的效验
        Tbl_User bAnswer = new Tbl_User();
        //显示设置密码
        public delegate void ShowSetPasswordDelegate(tbl_User oUser);
        /// <summary>
        /// Raised only after both question and answer match, once this control has been hidden; the
        /// handler receives the matched user record.
        /// </summary>
        public event ShowSetPasswordDelegate OnShowSetPassword;

        //关闭密码的回调函数
        public delegate void CloseDelegate(bool isOK);
        /// <summary>
        /// Raised with false when Cancel is clicked; this control never raises it with true.
        /// </summary>
        public event CloseDelegate Onclose;
        #endregion

        #region 构造函数
        public UC_Question()
		{
			InitializeComponent();
        }

        /// <summary>
        /// 加载控件
        /// </summary>
        private void UC_Question_Load(object sender, EventArgs e)
        {
            UpdateLanguageData();
        }
        #endregion

        #region 更新语言文字
        /// <summary>
        /// 更新语言文字
        /// </summary>
        private void UpdateLanguageData()
        {
            btnOk.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM;
            btnCancle.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
            lblQuestion.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SAFE_QUESTION;
            lblAnswer.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SAFE_ANSWER;
            lblUserName.Text = LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 点击确定找回密码
        /// </summary>
        private void btnOk_OnClickLable(object sender, EventArgs e)
        {
            // Single quotes in the typed name are doubled so the name stays inside the quoted
            // filter literal, e.g. O'Neil becomes username='O''Neil'.
            List<tbl_User> qUser = bAnswer.GetModelList(string.Format(" username='{0}'", txtUserName.Text.Replace("'", "''")));
            if (qUser != null && qUser.Count > 0)
            {
                // Only the first returned row is checked, and both fields must equal the typed
                // text exactly, including case and spaces.
                if (qUser[0].Question == txtQuery.Text && qUser[0].Answer == txtAnswer.Text)
                {
                    // Hidden before the event is raised, so it stays hidden even when nobody
                    // subscribes.
                    this.Visible = false;
                    if (OnShowSetPassword != null)
                    {
                        OnShowSetPassword(qUser[0]);
                    }
                }
                else
                {
                    MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_SAFEQUESTION_ERRO, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                    return;
                }
            }
            else
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_USERNAME_ERRO, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return;
            }
        }

        /// <summary>
        /// 按回车点击确认
        /// </summary>
        private void txtAnswer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Calls the OK handler directly with null arguments, which that handler does not
                // read.
                btnOk_OnClickLable(null,null);
            }
        }

        /// <summary>
        /// 点击取消
        /// </summary>
        private void btnCancle_OnClickLable(object sender, EventArgs e)
        {
            if (Onclose != null)
            {
                Onclose(false);
            }
        }

        /// <summary>
        /// 文本框失去焦点时，加载密保问题
        /// </summary>
        private void txtUserName_Leave(object sender, EventArgs e)
        {
            // Also wired to MouseLeave, so this lookup runs whenever the pointer leaves the box;
            // with no match, the question already shown is left as it is.
            List<tbl_User> qUser = bAnswer.GetModelList(string.Format(" username='{0}'", txtUserName.Text.Replace("'", "''")));
            if (qUser != null && qUser.Count > 0)
            {
                txtQuery.Text = qUser[0].Question;
            }
        }
        #endregion
    }
}
