/*
 * Collects a security question and answer, saves them, and stops the application if the user
 * leaves without saving. The OK handler checks that both boxes are non-blank, then writes one
 * Tbl_Answer record through the data layer, sets isSetQuestion and closes. Every close without a
 * save, from the Cancel button or the window frame, goes through the closing handler, which asks
 * whether to exit. Choosing OK there kills the process, and choosing Cancel keeps the form open.
 * Enter and Leave handlers show or hide red hint labels, and Load replaces the designer texts with
 * LanguageHelper strings.
 */
namespace torroRix.Config.Role
{
    using torroRix.Comm;
    using torroRix.Comm.Language;
    using torroRix.Control;
    using torroRix.Data.BLL;
    using torroRix.Data.Model;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSetSafeQuestion : Form
    {
        /// <summary>
        /// Set only after a record is added; the closing handler reads it to let that close go
        /// through without asking to exit.
        /// </summary>
        private bool isSetQuestion;
        private IContainer components;
        private Panel pnlContent;
        private TextBox txtAnswer;
        private Label lblSafeAnswer;
        private TextBox txtQuestion;
        private Label lblSafeQuestion;
        private Label lblAnswer;
        private UC_Button btnCancle;
        private UC_Button btnOk;
        private Label lblPwdFormatHint;
        private Label lblQuestion;

        public frmSetSafeQuestion()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Passes null for the event args, so the exit prompt shows, but picking Cancel there just
        /// leaves the form open because no close was requested.
        /// </summary>
        private void btnCancle_OnClickLable(object sender, EventArgs e)
        {
            this.frmSetSafeQuestion_FormClosing(null, null);
        }

        private void btnOk_OnClickLable(object sender, EventArgs e)
        {
            // The question is checked first, so when both boxes are blank only the question hint
            // and message appear.
            if ((this.txtQuestion.Text.Trim() == "") || (this.txtQuestion.Text.Trim().Length <= 0))
            {
                this.lblQuestion.Visible = true;
                MessageBox.Show(this, this.lblQuestion.Text, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
            else if ((this.txtAnswer.Text.Trim() == "") || (this.txtQuestion.Text.Trim().Length <= 0))
            {
                this.lblAnswer.Visible = true;
                MessageBox.Show(this, this.lblAnswer.Text, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
            else
            {
                // The record takes its ID from GetMaxId and fixed values for QuestionId (-1) and
                // UserId (0); the question is stored untrimmed, and the answer is passed through
                // Util.Encrypt3DES first.
                torroRix.Data.BLL.Tbl_Answer bLL = new torroRix.Data.BLL.Tbl_Answer();
                torroRix.Data.Model.Tbl_Answer model = new torroRix.Data.Model.Tbl_Answer();
                model.ID = bLL.GetMaxId();
                model.QuestionDes = this.txtQuestion.Text;
                model.QuestionId = -1;
                model.UserId = 0;
                model.Answer = Util.Encrypt3DES(this.txtAnswer.Text);
                bLL.Add(model);
                // Must be set before Close, or FormClosing would show the exit prompt after a
                // successful save.
                this.isSetQuestion = true;
                this.Close();
            }
        }

        private void frmSetSafeQuestion_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.isSetQuestion)
            {
                // Kill ends the process at once, so no later closing handlers or disposal run.
                if (MessageBox.Show(LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_SYSTEM, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Process.GetCurrentProcess().Kill();
                    return;
                }
                // e is null when called from the Cancel button; there is no pending close to
                // cancel then.
                if (e != null)
                {
                    e.Cancel = true;
                }
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmSetSafeQuestion));
            this.pnlContent = new Panel();
            this.lblQuestion = new Label();
            this.lblPwdFormatHint = new Label();
            this.txtAnswer = new TextBox();
            this.lblSafeAnswer = new Label();
            this.txtQuestion = new TextBox();
            this.lblSafeQuestion = new Label();
            this.lblAnswer = new Label();
            this.btnCancle = new UC_Button();
            this.btnOk = new UC_Button();
            this.pnlContent.SuspendLayout();
            base.SuspendLayout();
            this.pnlContent.BackColor = Color.White;
            this.pnlContent.Controls.Add(this.lblQuestion);
            this.pnlContent.Controls.Add(this.lblPwdFormatHint);
            this.pnlContent.Controls.Add(this.txtAnswer);
            this.pnlContent.Controls.Add(this.lblSafeAnswer);
            this.pnlContent.Controls.Add(this.txtQuestion);
            this.pnlContent.Controls.Add(this.lblSafeQuestion);
            this.pnlContent.Controls.Add(this.lblAnswer);
            this.pnlContent.Controls.Add(this.btnCancle);
            this.pnlContent.Controls.Add(this.btnOk);
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(0x1b3, 0xd8);
            this.pnlContent.TabIndex = 0;
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.ForeColor = Color.Red;
            this.lblQuestion.Location = new Point(110, 0x5e);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new Size(0x65, 12);
            this.lblQuestion.TabIndex = 0x63;
            this.lblQuestion.Text = "安全问题不能为空";
            this.lblQuestion.Visible = false;
            this.lblPwdFormatHint.ForeColor = SystemColors.AppWorkspace;
            this.lblPwdFormatHint.Location = new Point(0x11, 0x11);
            this.lblPwdFormatHint.Name = "lblPwdFormatHint";
            this.lblPwdFormatHint.Size = new Size(0x167, 0x2b);
            this.lblPwdFormatHint.TabIndex = 0x62;
            this.lblPwdFormatHint.Text = "为了您的密码安全，通过安全问题及安全答案可以找回密码";
            this.txtAnswer.Location = new Point(0x6f, 0x74);
            this.txtAnswer.MaxLength = 50;
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new Size(0x116, 0x15);
            this.txtAnswer.TabIndex = 0x61;
            this.txtAnswer.Leave += new EventHandler(this.txtAnswer_Leave);
            this.txtAnswer.Enter += new EventHandler(this.txtAnswer_Enter);
            this.lblSafeAnswer.AutoSize = true;
            this.lblSafeAnswer.Location = new Point(15, 0x77);
            this.lblSafeAnswer.Name = "lblSafeAnswer";
            this.lblSafeAnswer.Size = new Size(0x41, 12);
            this.lblSafeAnswer.TabIndex = 94;
            this.lblSafeAnswer.Text = "安全答案：";
            this.txtQuestion.ForeColor = SystemColors.WindowText;
            this.txtQuestion.Location = new Point(0x6f, 0x44);
            this.txtQuestion.MaxLength = 50;
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.Size = new Size(0x116, 0x15);
            this.txtQuestion.TabIndex = 0x5f;
            this.txtQuestion.Leave += new EventHandler(this.txtQuestion_Leave);
            this.txtQuestion.Enter += new EventHandler(this.txtQuestion_Enter);
            this.lblSafeQuestion.AutoSize = true;
            this.lblSafeQuestion.Location = new Point(15, 0x47);
            this.lblSafeQuestion.Name = "lblSafeQuestion";
            this.lblSafeQuestion.Size = new Size(0x41, 12);
            this.lblSafeQuestion.TabIndex = 0x5d;
            this.lblSafeQuestion.Text = "安全问题：";
            this.lblAnswer.AutoSize = true;
            this.lblAnswer.ForeColor = Color.Red;
            this.lblAnswer.Location = new Point(0x6d, 0x8d);
            this.lblAnswer.Name = "lblAnswer";
            this.lblAnswer.Size = new Size(0x65, 12);
            this.lblAnswer.TabIndex = 0x59;
            this.lblAnswer.Text = "安全答案不能为空";
            this.lblAnswer.Visible = false;
            this.btnCancle.BackgroundImage = (Image) manager.GetObject("btnCancle.BackgroundImage");
            this.btnCancle.Location = new Point(320, 0xa8);
            this.btnCancle.m_ButtonText = "取消";
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(0x45, 0x1d);
            this.btnCancle.TabIndex = 0x5c;
            this.btnCancle.OnClickLable += new UC_Button.ClickLable(this.btnCancle_OnClickLable);
            this.btnOk.BackgroundImage = (Image) manager.GetObject("btnOk.BackgroundImage");
            this.btnOk.Location = new Point(0xe4, 0xa8);
            this.btnOk.m_ButtonText = "确定";
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x45, 0x1d);
            this.btnOk.TabIndex = 0x5b;
            this.btnOk.OnClickLable += new UC_Button.ClickLable(this.btnOk_OnClickLable);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1b3, 0xd8);
            base.Controls.Add(this.pnlContent);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSetSafeQuestion";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设置安全问题及安全答案";
            base.TopMost = true;
            base.Load += new EventHandler(this.SetSafeQuestion_Load);
            base.FormClosing += new FormClosingEventHandler(this.frmSetSafeQuestion_FormClosing);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetSafeQuestion_Load(object sender, EventArgs e)
        {
            // This also sets the hint label texts, which the OK handler shows in its message
            // boxes.
            this.UpdateLanguageData();
        }

        private void txtAnswer_Enter(object sender, EventArgs e)
        {
            this.lblAnswer.Visible = false;
            // Entering the answer box while the question is blank shows the question hint.
            if (this.txtQuestion.Text.Trim() == "")
            {
                this.lblQuestion.Visible = true;
            }
        }

        private void txtAnswer_Leave(object sender, EventArgs e)
        {
            if (this.txtQuestion.Text.Trim() == "")
            {
                this.lblQuestion.Visible = true;
            }
            else
            {
                this.lblAnswer.Visible = false;
            }
            // This second check decides lblAnswer on its own, overriding the first branch, so
            // lblAnswer ends up showing only whether the answer is blank.
            if (this.txtAnswer.Text.Trim() == "")
            {
                this.lblAnswer.Visible = true;
            }
            else
            {
                this.lblAnswer.Visible = false;
            }
        }

        private void txtQuestion_Enter(object sender, EventArgs e)
        {
            this.lblQuestion.Visible = false;
        }

        private void txtQuestion_Leave(object sender, EventArgs e)
        {
            if (this.txtQuestion.Text.Trim() == "")
            {
                this.lblQuestion.Visible = true;
            }
            else
            {
                this.lblQuestion.Visible = false;
            }
        }

        private void UpdateLanguageData()
        {
            this.lblPwdFormatHint.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET_QUESTION_SHOW;
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET_QUESTION_TITLE;
            this.btnOk.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM;
            this.btnCancle.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
            this.lblSafeAnswer.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SAFE_ANSWER;
            this.lblSafeQuestion.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SAFE_QUESTION;
            this.lblQuestion.Text = LanguageHelper.g_DefaultLanguageDict.KEY_QUESTION_CAN_NOT_NULL;
            this.lblAnswer.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ANSWER_CAN_NOT_NULL;
        }
    }
}
