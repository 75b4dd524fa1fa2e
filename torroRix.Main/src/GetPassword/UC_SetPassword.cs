/*
 * Collects and checks a new password for the user held in oUser and saves it through the data
 * layer. OK runs CheckPwd, which stops at the first rule that fails and shows a message. On
 * success the password is written to oUser, Update is called, a success message appears, and
 * Onclose(true) is raised. Cancel raises Onclose(false). On Load, language texts replace the
 * designer defaults.
 */
using System;
using System.Windows.Forms;
using torroRix.Comm.Language;
using torroRix.Data.BLL;
namespace torroRix.Main.GetPassword
{
    /// <summary>
    /// 设置新密码
    /// </summary>
    public partial class UC_SetPassword : UserControl
    {
        #region 变量
        /// <summary>
        /// 当前修改密码的用户
        /// </summary>
        public torroRix.Data.Model.tbl_User oUser;
        /// <summary>
        /// oUser must be set by the owner before OK is clicked, since its Password is overwritten
        /// and the whole record is passed to Update.
        /// </summary>
        public delegate void CloseDelegate(bool isOK);
        /// <summary>
        /// Raised with true after a successful update and with false on Cancel.
        /// </summary>
        public event CloseDelegate Onclose;
        #endregion

        #region 构造函数
        public UC_SetPassword()
		{
			InitializeComponent();
		}

        /// <summary>
        /// 加载控件
        /// </summary>
        private void UC_SetPassword_Load(object sender, EventArgs e)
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
            //修改密码控件
            lblNewPwdErrorHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_LENGTH_ERROR;
            lblPwdFormatHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_FORMAT;
            lblNewPwdConfirmError.Text = LanguageHelper.g_DefaultLanguageDict.KEY_TWO_PWD_NOSAME;
            btnOk.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM;
            btnCancle.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
            lblNewPwdConfirm.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_NEW_PWD;
            lblNewPwd.Text = LanguageHelper.g_DefaultLanguageDict.KEY_NEW_PWD;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 点击确定设置新密码
        /// </summary>
        private void btnOk_OnClickLable(object sender, EventArgs e)
        {
            //密码规则检查
            if (CheckPwd())
            {
                if (txtNewPwd1.Text != "")
                {
                    //修改密码
                    oUser.Password = txtNewPwd1.Text;
                    // A new data-layer object is created for each save; Update receives the whole
                    // oUser record, with only Password changed here.
                    Tbl_User bUser = new Tbl_User();
                    oUser.Password = txtNewPwd1.Text;
                    bUser.Update(oUser);

                    string sTempMsg = LanguageHelper.g_DefaultLanguageDict.KEY_CHANGED_PWD_SUCCESS;
                    // The success message is modal, so Onclose(true) is raised only after the user
                    // dismisses it.
                    MessageBox.Show(this, sTempMsg, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                    if (Onclose != null)
                    {
                        Onclose(true);
                    }
                }
            }
        }


        /// <summary>
        /// 检查新密码和确认密码
        /// </summary>
        /// <returns>检查通过时返回true，检查失败时返回false</returns>
        public bool CheckPwd()
        {
            //两次输入的密码不相同
            if (txtNewPwd1.Text != txtNewPwd2.Text)
            {
                // Mismatch is tested first, so a short password typed differently in the two boxes
                // reports the mismatch; only the confirmation box is cleared.
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_TWO_PWD_NOSAME, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                txtNewPwd2.Text = "";
                return false;
            }

            //密码小于6个字母
            if (txtNewPwd1.Text.Length < 6)
            {
                // Length is counted in characters; both boxes cap input at 16, which gives the
                // 6–16 range.
                string sTempMsg = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_LENGTH_ERROR;
                MessageBox.Show(this, sTempMsg, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                lblNewPwdErrorHint.Text = sTempMsg;
                return false;
            }

            //密码不能是9位以下的纯数字
            if (txtNewPwd1.Text.Length <= 9)
            {
                int iTempNum = 0;
                // int.TryParse accepts an optional sign and surrounding whitespace, so '1234567'
                // (7 chars) and '-12345' (6 chars) are rejected here while '12345678a' passes;
                // strings of 10 or more characters skip this test.
                if (int.TryParse(txtNewPwd1.Text, out iTempNum))
                {
                    string sTempMsg = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_CANNOT_LESS_9_PURE_DIGITAL;
                    MessageBox.Show(this, sTempMsg, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                    lblNewPwdErrorHint.Text = sTempMsg;
                    return false;
                }
            }

            //不能含空格
            if (txtNewPwd1.Text.IndexOf(" ") != -1)
            {
                // Any space fails. The dialog text is read from the label just set, so label and
                // dialog show the same message.
                lblNewPwdErrorHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_CANNOT_CONTAIN_SPACES;
                MessageBox.Show(this, lblNewPwdErrorHint.Text, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return false;
            }
            // Reached only when all four rules pass.
            return true;
        }

        /// <summary>
        /// 点击取消
        /// </summary>
        private void btnCancle_OnClickLable(object sender, EventArgs e)
        {
            // Closes without saving; oUser's Password is changed only on the OK path.
            if (Onclose != null)
            {
                Onclose(false);
            }
        }
        #endregion

        #region 文本框事件
        /// <summary>
        /// 文本框获取焦点事件
        /// </summary>
        private void txtNewPwd1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 文本框获取焦点事件
        /// </summary>
        private void txtNewPwd2_Enter(object sender, EventArgs e)
        {
            // Disabling greys the error hint label instead of hiding it; nothing in this control
            // enables it again.
            lblNewPwdErrorHint.Enabled = false;
        }

        /// <summary>
        /// 文本框失去焦点事件
        /// </summary>
        private void txtNewPwd1_Leave(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
