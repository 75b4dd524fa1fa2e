/*
 * A user control for changing the logged-in password kept in LocalConfig.RunConfig and for keeping
 * or replacing the stored security question and answer. The Load handler first applies the
 * language texts, then fills the question combo. As the user moves through the text boxes, the
 * Enter, Leave and KeyPress handlers show or hide red hint labels. SaveCheck reruns the
 * confirm-box check and then reads those labels' Visible flags, so the inline checks and the save
 * path share state through the labels. When the checks pass, the OK handler writes the encrypted
 * password, rewrites the answer table, and calls the reset handler to clear the form and rebind
 * the combo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torroRix.Interface;
using torroRix.Comm;
using torroRix.Data.Model;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;

namespace torroRix.Config.Role
{
    public partial class UC_UpdatePassword : UserControl, ISystemControl
    {
        /// <summary>
        /// The three mode strings are compared with cboQuestion.Text throughout the class.
        /// UpdateLanguageData replaces them with localized texts, so the combo has to be filled
        /// after that call for the comparisons to match.
        /// </summary>
        private string NotUpdateQuestion = "不修改安全问题及答案";
        private string DelQuestion = "删除安全问题及答案";
        private string CustomQuestion = "自定义问题";
        public UC_UpdatePassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: UpdateLanguageData sets the mode strings before BindQuestion adds
        /// them as combo items. The reset handler also calls this method to rebuild the form.
        /// </summary>
        private void UpdatePassword_Load(object sender, EventArgs e)
        {
            UpdateLanguageData();
            //绑定安全问题
            BindQuestion();
        }

        /// <summary>
        /// 绑定安全问题
        /// </summary>
        private void BindQuestion()
        {
            // After Clear the selected index is -1, so setting index 0 raises
            // SelectedIndexChanged. That puts the form in "not update" mode: txtQuestion is hidden
            // and txtAnswer is disabled.
            cboQuestion.Items.Clear();
            cboQuestion.Items.Add(NotUpdateQuestion);
            cboQuestion.Items.Add(CustomQuestion);
            cboQuestion.SelectedIndex = 0;
        }

        /// <summary>
        /// 点击保存修改
        /// </summary>
        private void uC_BtnOK_OnClickLable(object sender, EventArgs e)
        {
            // SaveCheck shows its own messages and hint labels. Returning here leaves the config
            // and every table untouched.
            bool bFlage = SaveCheck();
            if (!bFlage)
            {
                return;
            }

            Data.BLL.Tbl_Answer answerBLL = new Data.BLL.Tbl_Answer();

            string strHintMsg = "";
            // An empty new password means the password is kept, and only the question part of the
            // save runs.
            if (txtNewPwd.Text != "")
            {
                // RunConfig keeps the 3DES-encrypted text. SaveCheck and txtOldPwd_Leave encrypt
                // the typed old password with the same key and compare the results.
                LocalConfig.RunConfig.Password = Util.Encrypt3DES(txtNewPwd.Text, Util.DesKey);
                //登录检查 tbl_User 的密码：同时修改当前登录用户的密码
                Data.BLL.Tbl_User userBLL = new Data.BLL.Tbl_User();
                // This loads every user with an empty filter and matches UserName in memory. If no
                // row matches, only the local config gets the new password.
                tbl_User oUser = userBLL.GetModelList("").Find(u => u.UserName == LocalConfig.RunConfig.UserName);
                if (oUser != null)
                {
                    // The user row receives the typed text directly, whereas RunConfig holds its
                    // 3DES form.
                    oUser.Password = txtNewPwd.Text;
                    userBLL.Update(oUser);
                }
                strHintMsg =  LanguageHelper.g_DefaultLanguageDict.KEY_CHANGED_PWD_SUCCESS;
                // Writes the changed RunConfig back to local storage so the new password persists.
                LocalConfig.UpdateLocalParaObject(LocalConfig.RunConfig);
            }
            // Every branch except "not update" first empties the whole answer table, so afterwards
            // the table holds either nothing or the single row added below.
            if (cboQuestion.Text == DelQuestion)
            {
                //删除安全答案
                DeleteAnswer();
                strHintMsg = strHintMsg + "\n" + LanguageHelper.g_DefaultLanguageDict.KEY_DEL_QUESTION_SUCCESS;
            }
            else if (cboQuestion.Text == NotUpdateQuestion)
            {

            }
            else if (cboQuestion.Text == CustomQuestion)
            {
                // A custom question is stored with QuestionId -1 and the trimmed typed text. The
                // preset branch below takes the id from the selected Tbl_Question instead.
                DeleteAnswer();
                Tbl_Answer question = new Tbl_Answer();
                // GetMaxId is called after DeleteAnswer, so the id is taken from the emptied
                // table.
                question.ID = answerBLL.GetMaxId();

                question.QuestionId = -1;
                question.QuestionDes = txtQuestion.Text.Trim();
                question.UserId = 0;
                // The answer is encrypted with the same 3DES key as the password.
                question.Answer = Util.Encrypt3DES(txtAnswer.Text, Util.DesKey);
                answerBLL.Add(question);
                strHintMsg = strHintMsg + "\n" + LanguageHelper.g_DefaultLanguageDict.KEY_UPDATE_QUESTION_SUCCESS;
            }
            else
            {
                //先删除安全问题及答案
                DeleteAnswer();
                Tbl_Answer questionModel = new Tbl_Answer();
                questionModel.ID = answerBLL.GetMaxId();

                // This branch handles any combo item that is neither mode string. If the item is
                // not a Tbl_Question, QuestionId keeps its default and only the displayed text is
                // stored.
                Tbl_Question ques = cboQuestion.SelectedItem as Tbl_Question;
                if (ques != null)
                {
                    questionModel.QuestionId = ques.Id;
                }               
                questionModel.QuestionDes = cboQuestion.Text;
                questionModel.Answer = Util.Encrypt3DES(txtAnswer.Text, Util.DesKey);
                questionModel.UserId = 0;

                answerBLL.Add(questionModel);
                strHintMsg = strHintMsg + "\n" + LanguageHelper.g_DefaultLanguageDict.KEY_UPDATE_QUESTION_SUCCESS;
            }
            MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_SAVE_SUCCESS, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            // Reuses the reset handler with null arguments to clear the fields, hide the hints and
            // rebind the combo. The nulls only pass through to UpdatePassword_Load, which does not
            // read them.
            uC_BtnCancle_OnClickLable(null, null);
        }

        /// <summary>
        /// 删除安全问题、答案
        /// </summary>
        private void DeleteAnswer()
        {
            // Deletes every row returned by the empty filter, one ID at a time, whatever its
            // UserId.
            Data.BLL.Tbl_Answer answerBLL = new Data.BLL.Tbl_Answer();
            List<Tbl_Answer> answerList = answerBLL.GetModelList(""); //答案历史记录
            foreach (Tbl_Answer answerModel in answerList)
            {
                answerBLL.Delete(answerModel.ID);
            }
        }

        /// <summary>
        /// 保存检查
        /// </summary>
        private bool SaveCheck()
        {
            // Reruns the confirm-box check, because OK can be clicked without leaving that box.
            // Together with the labels set by the Leave handlers, a visible error label blocks the
            // save.
            txtNewPwd2_Leave(null, null);
            if (lblNewPwdConfirmError.Visible || lblOldPwdErrorHint.Visible || lblNewPwdErrorHint.Visible)
            {
                return false;
            }

            //原密码
            if (txtOldPwd.Text == "")
            {
                // The old password is required even when only the security question changes.
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_ENTER_OLD_PWD, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return false;
            }
            // Compares encrypted forms: the typed old password is encrypted with the same key
            // before it is matched against the stored value.
            if (Util.Encrypt3DES(txtOldPwd.Text, Util.DesKey) != LocalConfig.RunConfig.Password)
            {
                string strNewPwdHint = LanguageHelper.g_DefaultLanguageDict.KEY_OLD_ERROR;
                MessageBox.Show(this, strNewPwdHint, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                lblOldPwdErrorHint.Visible = true;
                return false;
            }
            // The same-as-old check applies only when a new password was entered.
            if (txtOldPwd.Text == txtNewPwd.Text && txtNewPwd.Text != "")
            {
                string strNewPwdHint = LanguageHelper.g_DefaultLanguageDict.KEY_NEW_OLD_PWD_CANNOT_SAME;
                MessageBox.Show(this, strNewPwdHint, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                lblNewPwdErrorHint.Text = strNewPwdHint;
                lblNewPwdErrorHint.Visible = true;
                return false;
            }
            //新密码
            if (txtNewPwd.Text != txtNewPwd2.Text && txtNewPwd.Text != "")
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_TWO_PWD_NOSAME, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                txtNewPwd2.Text = "";
                txtOldPwd.Text = "";
            }
            //密码长度必须是6到16字符
            if (txtNewPwd.Text.Length < 6 && txtNewPwd.Text.Length > 0)
            {
                // Lengths 1 to 5 are rejected. An empty box is allowed because it means no change,
                // and the upper limit of 16 comes from MaxLength on the box.
                string strNewPwdHint = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_LENGTH_ERROR;
                MessageBox.Show(this, strNewPwdHint, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                lblNewPwdErrorHint.Text = strNewPwdHint;
                lblNewPwdErrorHint.Visible = true;
                return false;
            }
            //密码不能是9位及以下的纯数字
            if (txtNewPwd.Text.Length <= 9 && txtNewPwd.Text.Length > 0)
            {
                int intValue = 0;
                // int.TryParse accepts any all-digit string up to 9 characters, since 999999999
                // fits in int. For example, "123456" is rejected, while "1234567890" (10
                // characters) skips this test. A leading sign or surrounding spaces also parse, so
                // "-12345" is rejected too.
                if (int.TryParse(txtNewPwd.Text, out intValue))
                {
                    string strNewPwdHint = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_CANNOT_LESS_9_PURE_DIGITAL;
                    MessageBox.Show(this, strNewPwdHint, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                    lblNewPwdErrorHint.Text = strNewPwdHint;
                    lblNewPwdErrorHint.Visible = true;
                    return false;
                }
            }
            //密码不能包含空格
            if (txtNewPwd.Text.IndexOf(" ") != -1 && txtNewPwd.Text != "")
            {
                // A space only sets the inline hint; unlike the other checks, no message box is
                // shown.
                lblNewPwdErrorHint.Visible = true;
                lblNewPwdErrorHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_CANNOT_CONTAIN_SPACES;
                return false;
            }
            //自定义安全问题
            if (cboQuestion.Text == CustomQuestion && txtQuestion.Text == "")
            {
                // Only in custom mode: an empty question text is rejected first, then text made
                // only of spaces at 554.
                string strAnswerError = LanguageHelper.g_DefaultLanguageDict.KEY_QUESTION_CAN_NOT_NULL;
                MessageBox.Show(this, strAnswerError, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                lblQuestion.Text = strAnswerError;
                lblQuestion.Visible = true;
                return false;
            }
            if (cboQuestion.Text == CustomQuestion && txtQuestion.Text.Length>0 && txtQuestion.Text.Trim() == "")
            {
                string strAnswerError = LanguageHelper.g_DefaultLanguageDict.KEY_QUESTION_CAN_NOT_SPACE;
                MessageBox.Show(this, strAnswerError, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                lblQuestion.Text = strAnswerError;
                lblQuestion.Visible = true;
                return false;
            }
            // An answer is required for custom and preset questions but not for the delete or "not
            // update" modes. The check at 568 then rejects an answer made only of spaces.
            if (cboQuestion.Text != DelQuestion && cboQuestion.Text != NotUpdateQuestion && txtAnswer.Text == "")
            {
                string strAnswerError = LanguageHelper.g_DefaultLanguageDict.KEY_ANSWER_CAN_NOT_NULL;
                MessageBox.Show(this, strAnswerError, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                lblAnswer.Text = strAnswerError;
                lblAnswer.Visible = true;
                return false;
            }
            if (cboQuestion.Text != DelQuestion && cboQuestion.Text != NotUpdateQuestion && txtAnswer.Text.Length>0 && txtAnswer.Text.Trim() == "")
            {
                string strAnswerError = LanguageHelper.g_DefaultLanguageDict.KEY_ANSWER_CAN_NOT_SPACE;
                MessageBox.Show(this, strAnswerError, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                lblAnswer.Text = strAnswerError;
                lblAnswer.Visible = true;
                return false;
            }
            // Rejects a save with an empty new password in "not update" mode, because there would
            // be nothing to save.
            if (txtNewPwd.Text == "" && cboQuestion.Text == NotUpdateQuestion)
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_MUST_INPUT_QUESTION_OR_ANSWER, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置多语言
        /// </summary>
        private void UpdateLanguageData()
        {
            // Replaces the designer's default texts. SetLanguageType also calls this when the
            // language is switched.
            lblOldPwdErrorHint.Text =LanguageHelper.g_DefaultLanguageDict.KEY_OLD_ERROR;
            lblNewPwdErrorHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_LENGTH_ERROR;
            lblPwdFormatHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_FORMAT;
            lblNewPwdConfirm.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_NEW_PWD;
            lblNewPwdConfirmError.Text = LanguageHelper.g_DefaultLanguageDict.KEY_TWO_PWD_NOSAME;
            btnOk.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_OK;
            btnCancle.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_CLEAN;
            lblOldPwd.Text = LanguageHelper.g_DefaultLanguageDict.KEY_OLD_PWD;
            lblNewPwd.Text = LanguageHelper.g_DefaultLanguageDict.KEY_NEW_PWD;
            lblSafeAnswer.Text =LanguageHelper.g_DefaultLanguageDict.KEY_SAFE_ANSWER;
            lblSafeQuestion.Text =LanguageHelper.g_DefaultLanguageDict.KEY_SAFE_QUESTION;
            lblQuestion.Text = LanguageHelper.g_DefaultLanguageDict.KEY_QUESTION_CAN_NOT_NULL;
            lblAnswer.Text =LanguageHelper.g_DefaultLanguageDict.KEY_ANSWER_CAN_NOT_NULL;
            lblNotUpdatePwd1.Text =LanguageHelper.g_DefaultLanguageDict.KEY_NOTUPDATE_PASSWORD_IS_TO_NULL;
            lblNotUpdatePwd2.Text=LanguageHelper.g_DefaultLanguageDict.KEY_NOTUPDATE_PASSWORD_IS_TO_NULL;
            NotUpdateQuestion = LanguageHelper.g_DefaultLanguageDict.KEY_NOTUPDATEQUESTION;
            DelQuestion = LanguageHelper.g_DefaultLanguageDict.KEY_DEL_QUESTION;
            CustomQuestion = LanguageHelper.g_DefaultLanguageDict.KEY_CUSTOM_QUESTION;
        }

        #region 事件
        /// <summary>
        /// 点击重置按钮事件
        /// </summary>
        private void uC_BtnCancle_OnClickLable(object sender, EventArgs e)
        {
            // Clears every input and hides every hint, then reruns the load logic so the language
            // is reapplied and the combo returns to index 0.
            txtQuestion.Text = "";
            txtAnswer.Text = "";
            txtOldPwd.Text = "";
            txtNewPwd.Text = "";
            txtNewPwd2.Text = "";

            lblOldPwdErrorHint.Visible = false;
            lblNewPwdConfirmError.Visible = false;
            lblNewPwdErrorHint.Visible = false;
            lblQuestion.Visible = false;
            lblAnswer.Visible = false;

            UpdatePassword_Load(sender, e);
        }

        private void txtOldPwd_Leave(object sender, EventArgs e)
        {
            // The hint appears whenever the encrypted input differs from the stored value,
            // including when the box is left empty. txtOldPwd_Enter hides it again, so the hint is
            // visible only after the box is left.
            if (LocalConfig.RunConfig.Password != Util.Encrypt3DES(txtOldPwd.Text, Util.DesKey))
            {
                lblOldPwdErrorHint.Visible = true;
            }
            else
            {
                lblOldPwdErrorHint.Visible = false;
            }
        }

        private void txtOldPwd_Enter(object sender, EventArgs e)
        {
            lblOldPwdErrorHint.Visible = false;
        }

        private void txtNewPwd2_Leave(object sender, EventArgs e)
        {
            //密码不能是9位及以下的纯数字
            if (txtNewPwd.Text.Length <= 9 )
            {
                // Unlike the other digit checks this one has no length-above-zero guard, but an
                // empty string fails TryParse and falls through to the equality test. A password
                // made only of digits sets the confirm label with the digit message, which
                // SaveCheck then treats as blocking.
                int intValue = 0;
                if (int.TryParse(txtNewPwd.Text, out intValue))
                {
                    lblNewPwdConfirmError.Visible = true;
                    lblNewPwdConfirmError.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_CANNOT_LESS_9_PURE_DIGITAL;
                    return;
                }
            }
            // Two empty boxes count as a match, so leaving both new-password boxes empty raises no
            // error.
            if (txtNewPwd.Text != txtNewPwd2.Text)
            {
                lblNewPwdConfirmError.Visible = true;
            }
            else
            {
                lblNewPwdConfirmError.Visible = false;
            }
        }

        private void txtNewPwd2_Enter(object sender, EventArgs e)
        {
            lblNewPwdConfirmError.Visible = false;
        }

        private void txtNewPwd1_Enter(object sender, EventArgs e)
        {
            lblNewPwdErrorHint.Visible = false;
        }

        private void txtNewPwd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //密码不能包含空格
            if (txtNewPwd.Text.IndexOf(" ") != -1 && txtNewPwd.Text.Length>0)
            {
                lblNewPwdErrorHint.Visible = true;
                lblNewPwdErrorHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_CANNOT_CONTAIN_SPACES;
            }
        }

        private void txtNewPwd1_Leave(object sender, EventArgs e)
        {
            // The checks run in this order: same as old, then length, then digits only. The first
            // one that fails sets the label text and stops.
            if (txtOldPwd.Text == txtNewPwd.Text && txtOldPwd.Text != "")
            {
                lblNewPwdErrorHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_NEW_OLD_PWD_CANNOT_SAME;
                lblNewPwdErrorHint.Visible = true;
                return;
            }
            //密码长度6-16
            if (txtNewPwd.Text.Length < 6 && txtNewPwd.Text.Length > 0)
            {
                lblNewPwdErrorHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_LENGTH_ERROR;
                lblNewPwdErrorHint.Visible = true;
                return;
            }
            //密码不能是9位及以下的纯数字
            if (txtNewPwd.Text.Length <= 9 && txtNewPwd.Text.Length>0)
            {
                int intValue = 0;
                if (int.TryParse(txtNewPwd.Text, out intValue))
                {
                    lblNewPwdErrorHint.Visible = true;
                    lblNewPwdErrorHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD_CANNOT_LESS_9_PURE_DIGITAL;                  
                }
                
            }
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            // Clicking an empty area of the panel moves focus to OK. That fires Leave on the
            // active text box and so runs its inline check.
            this.Focus();
            btnOk.Focus();
        }
        #endregion

        #region
        //设置语言事件
        public void SetLanguageType()
        {
            // The ISystemControl language hook reuses the same method as load.
            UpdateLanguageData();
        }

        /// <summary>
        /// 消息接口
        /// </summary>
        public event SendInstructDelegate OnSendInstruct;
        /// <summary>
        /// This has an empty body, so every instruction sent to this control is ignored.
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
        }

        /// <summary>
        /// ControlId is never assigned here, so SystemControlId always returns an empty string.
        /// </summary>
        private string ControlId = "";
        public string SystemControlId
        {
            get
            {
                return ControlId;
            }
        }

        private string Title = "";
        public string ControlTitle
        {
            get
            {
                return Title;
            }
            set
            {
                Title = value;
            }
        }
        #endregion

        private void txtQuestion_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking into the question box hides its hint; txtQuestion_Leave shows it again if
            // the box is still empty.
            lblQuestion.Visible = false;
        }

        private void txtQuestion_Leave(object sender, EventArgs e)
        {
            if (txtQuestion.Text == "")
            {
                lblQuestion.Visible = true;
            }
            else
            {
                lblQuestion.Visible = false;
            }
        }

        private void txtAnswer_Enter(object sender, EventArgs e)
        {
            // Entering the answer box shows the question hint again in custom mode when no
            // question was typed, which points the user back to the missing question.
            lblQuestion.Visible = false;
            if (cboQuestion.Text == CustomQuestion && txtQuestion.Text == "")
            {
                lblQuestion.Visible = true;
            }
        }

        private void txtAnswer_Leave(object sender, EventArgs e)
        {
            // Hides the answer hint on leaving; SaveCheck reports an empty answer when OK is
            // clicked.
            lblAnswer.Visible = false;
            if (cboQuestion.Text == CustomQuestion && txtQuestion.Text == "")
            {
                lblQuestion.Visible = true;
            }
        }

        private void cboQuestion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both hints are cleared so errors from the previous selection do not remain. Only
            // custom mode shows txtQuestion and enables txtAnswer; any other item hides the
            // question box and disables the answer box.
            lblQuestion.Visible = false;
            lblAnswer.Visible = false;
            if (cboQuestion.Text == CustomQuestion)
            {
                txtQuestion.Visible = true;
                txtAnswer.Enabled = true;
            }
            else
            {
                txtQuestion.Visible = false;
                txtAnswer.Enabled = false;
            }
        }
    }
}
