namespace torroRix.Config.Role
{
    partial class UC_UpdatePassword
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_UpdatePassword));
            this.pnlChanngePwd = new System.Windows.Forms.Panel();
            this.lblNotUpdatePwd2 = new System.Windows.Forms.Label();
            this.lblNotUpdatePwd1 = new System.Windows.Forms.Label();
            this.cboQuestion = new System.Windows.Forms.ComboBox();
            this.txtAnswer = new System.Windows.Forms.TextBox();
            this.lblSafeAnswer = new System.Windows.Forms.Label();
            this.txtQuestion = new System.Windows.Forms.TextBox();
            this.lblSafeQuestion = new System.Windows.Forms.Label();
            this.lblNewPwdErrorHint = new System.Windows.Forms.Label();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.lblAnswer = new System.Windows.Forms.Label();
            this.lblNewPwdConfirmError = new System.Windows.Forms.Label();
            this.lblOldPwdErrorHint = new System.Windows.Forms.Label();
            this.lblPwdFormatHint = new System.Windows.Forms.Label();
            this.lblOldPwdHint = new System.Windows.Forms.Label();
            this.lblNewPwdConfirm = new System.Windows.Forms.Label();
            this.lblNewPwd = new System.Windows.Forms.Label();
            this.lblOldPwd = new System.Windows.Forms.Label();
            this.txtNewPwd2 = new System.Windows.Forms.TextBox();
            this.txtNewPwd = new System.Windows.Forms.TextBox();
            this.txtOldPwd = new System.Windows.Forms.TextBox();
            this.btnCancle = new torroRix.Control.UC_Button();
            this.btnOk = new torroRix.Control.UC_Button();
            this.pnlChanngePwd.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlChanngePwd
            // 
            this.pnlChanngePwd.Controls.Add(this.lblNotUpdatePwd2);
            this.pnlChanngePwd.Controls.Add(this.lblNotUpdatePwd1);
            this.pnlChanngePwd.Controls.Add(this.cboQuestion);
            this.pnlChanngePwd.Controls.Add(this.txtAnswer);
            this.pnlChanngePwd.Controls.Add(this.lblSafeAnswer);
            this.pnlChanngePwd.Controls.Add(this.txtQuestion);
            this.pnlChanngePwd.Controls.Add(this.lblSafeQuestion);
            this.pnlChanngePwd.Controls.Add(this.lblNewPwdErrorHint);
            this.pnlChanngePwd.Controls.Add(this.lblQuestion);
            this.pnlChanngePwd.Controls.Add(this.lblAnswer);
            this.pnlChanngePwd.Controls.Add(this.lblNewPwdConfirmError);
            this.pnlChanngePwd.Controls.Add(this.lblOldPwdErrorHint);
            this.pnlChanngePwd.Controls.Add(this.lblPwdFormatHint);
            this.pnlChanngePwd.Controls.Add(this.btnCancle);
            this.pnlChanngePwd.Controls.Add(this.btnOk);
            this.pnlChanngePwd.Controls.Add(this.lblOldPwdHint);
            this.pnlChanngePwd.Controls.Add(this.lblNewPwdConfirm);
            this.pnlChanngePwd.Controls.Add(this.lblNewPwd);
            this.pnlChanngePwd.Controls.Add(this.lblOldPwd);
            this.pnlChanngePwd.Controls.Add(this.txtNewPwd2);
            this.pnlChanngePwd.Controls.Add(this.txtNewPwd);
            this.pnlChanngePwd.Controls.Add(this.txtOldPwd);
            this.pnlChanngePwd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChanngePwd.Location = new System.Drawing.Point(0, 0);
            this.pnlChanngePwd.Name = "pnlChanngePwd";
            this.pnlChanngePwd.Size = new System.Drawing.Size(731, 423);
            this.pnlChanngePwd.TabIndex = 0;
            this.pnlChanngePwd.Click += new System.EventHandler(this.panel1_Click);
            // 
            // lblNotUpdatePwd2
            // 
            this.lblNotUpdatePwd2.AutoSize = true;
            this.lblNotUpdatePwd2.ForeColor = System.Drawing.Color.Blue;
            this.lblNotUpdatePwd2.Location = new System.Drawing.Point(27, 220);
            this.lblNotUpdatePwd2.Name = "lblNotUpdatePwd2";
            this.lblNotUpdatePwd2.Size = new System.Drawing.Size(113, 12);
            this.lblNotUpdatePwd2.TabIndex = 88;
            this.lblNotUpdatePwd2.Text = "不修改密码不用填写";
            // 
            // lblNotUpdatePwd1
            // 
            this.lblNotUpdatePwd1.AutoSize = true;
            this.lblNotUpdatePwd1.ForeColor = System.Drawing.Color.Blue;
            this.lblNotUpdatePwd1.Location = new System.Drawing.Point(26, 125);
            this.lblNotUpdatePwd1.Name = "lblNotUpdatePwd1";
            this.lblNotUpdatePwd1.Size = new System.Drawing.Size(113, 12);
            this.lblNotUpdatePwd1.TabIndex = 88;
            this.lblNotUpdatePwd1.Text = "不修改密码不用填写";
            // 
            // cboQuestion
            // 
            this.cboQuestion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuestion.FormattingEnabled = true;
            this.cboQuestion.Location = new System.Drawing.Point(29, 263);
            this.cboQuestion.Name = "cboQuestion";
            this.cboQuestion.Size = new System.Drawing.Size(278, 20);
            this.cboQuestion.TabIndex = 87;
            this.cboQuestion.SelectedIndexChanged += new System.EventHandler(this.cboQuestion_SelectedIndexChanged);
            // 
            // txtAnswer
            // 
            this.txtAnswer.Location = new System.Drawing.Point(29, 324);
            this.txtAnswer.MaxLength = 50;
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new System.Drawing.Size(278, 21);
            this.txtAnswer.TabIndex = 88;
            this.txtAnswer.Leave += new System.EventHandler(this.txtAnswer_Leave);
            this.txtAnswer.Enter += new System.EventHandler(this.txtAnswer_Enter);
            // 
            // lblSafeAnswer
            // 
            this.lblSafeAnswer.AutoSize = true;
            this.lblSafeAnswer.Location = new System.Drawing.Point(27, 310);
            this.lblSafeAnswer.Name = "lblSafeAnswer";
            this.lblSafeAnswer.Size = new System.Drawing.Size(65, 12);
            this.lblSafeAnswer.TabIndex = 83;
            this.lblSafeAnswer.Text = "安全答案：";
            // 
            // txtQuestion
            // 
            this.txtQuestion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtQuestion.Location = new System.Drawing.Point(322, 261);
            this.txtQuestion.MaxLength = 50;
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.Size = new System.Drawing.Size(195, 21);
            this.txtQuestion.TabIndex = 85;
            this.txtQuestion.Visible = false;
            this.txtQuestion.Leave += new System.EventHandler(this.txtQuestion_Leave);
            this.txtQuestion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtQuestion_MouseDown);
            // 
            // lblSafeQuestion
            // 
            this.lblSafeQuestion.AutoSize = true;
            this.lblSafeQuestion.Location = new System.Drawing.Point(27, 247);
            this.lblSafeQuestion.Name = "lblSafeQuestion";
            this.lblSafeQuestion.Size = new System.Drawing.Size(65, 12);
            this.lblSafeQuestion.TabIndex = 82;
            this.lblSafeQuestion.Text = "安全问题：";
            // 
            // lblNewPwdErrorHint
            // 
            this.lblNewPwdErrorHint.AutoSize = true;
            this.lblNewPwdErrorHint.ForeColor = System.Drawing.Color.Red;
            this.lblNewPwdErrorHint.Location = new System.Drawing.Point(318, 106);
            this.lblNewPwdErrorHint.Name = "lblNewPwdErrorHint";
            this.lblNewPwdErrorHint.Size = new System.Drawing.Size(143, 12);
            this.lblNewPwdErrorHint.TabIndex = 25;
            this.lblNewPwdErrorHint.Text = "密码长度不能小于6个字符\r\n";
            this.lblNewPwdErrorHint.Visible = false;
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.ForeColor = System.Drawing.Color.Red;
            this.lblQuestion.Location = new System.Drawing.Point(322, 290);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(89, 12);
            this.lblQuestion.TabIndex = 25;
            this.lblQuestion.Text = "请输入安全问题";
            this.lblQuestion.Visible = false;
            // 
            // lblAnswer
            // 
            this.lblAnswer.AutoSize = true;
            this.lblAnswer.ForeColor = System.Drawing.Color.Red;
            this.lblAnswer.Location = new System.Drawing.Point(316, 329);
            this.lblAnswer.Name = "lblAnswer";
            this.lblAnswer.Size = new System.Drawing.Size(101, 12);
            this.lblAnswer.TabIndex = 25;
            this.lblAnswer.Text = "安全答案不能为空";
            this.lblAnswer.Visible = false;
            // 
            // lblNewPwdConfirmError
            // 
            this.lblNewPwdConfirmError.AutoSize = true;
            this.lblNewPwdConfirmError.ForeColor = System.Drawing.Color.Red;
            this.lblNewPwdConfirmError.Location = new System.Drawing.Point(313, 203);
            this.lblNewPwdConfirmError.Name = "lblNewPwdConfirmError";
            this.lblNewPwdConfirmError.Size = new System.Drawing.Size(131, 12);
            this.lblNewPwdConfirmError.TabIndex = 25;
            this.lblNewPwdConfirmError.Text = "两次输入的密码不一致 ";
            this.lblNewPwdConfirmError.Visible = false;
            // 
            // lblOldPwdErrorHint
            // 
            this.lblOldPwdErrorHint.AutoSize = true;
            this.lblOldPwdErrorHint.ForeColor = System.Drawing.Color.Red;
            this.lblOldPwdErrorHint.Location = new System.Drawing.Point(330, 44);
            this.lblOldPwdErrorHint.Name = "lblOldPwdErrorHint";
            this.lblOldPwdErrorHint.Size = new System.Drawing.Size(65, 12);
            this.lblOldPwdErrorHint.TabIndex = 25;
            this.lblOldPwdErrorHint.Text = "密码不正确";
            this.lblOldPwdErrorHint.Visible = false;
            // 
            // lblPwdFormatHint
            // 
            this.lblPwdFormatHint.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblPwdFormatHint.Location = new System.Drawing.Point(25, 141);
            this.lblPwdFormatHint.Name = "lblPwdFormatHint";
            this.lblPwdFormatHint.Size = new System.Drawing.Size(436, 32);
            this.lblPwdFormatHint.TabIndex = 24;
            this.lblPwdFormatHint.Text = "密码由6-16个字符组成，区分大小写(不能是9位以下的纯数字，不能包含空格) ";
            // 
            // lblOldPwdHint
            // 
            this.lblOldPwdHint.AutoSize = true;
            this.lblOldPwdHint.ForeColor = System.Drawing.Color.Red;
            this.lblOldPwdHint.Location = new System.Drawing.Point(313, 44);
            this.lblOldPwdHint.Name = "lblOldPwdHint";
            this.lblOldPwdHint.Size = new System.Drawing.Size(11, 12);
            this.lblOldPwdHint.TabIndex = 21;
            this.lblOldPwdHint.Text = "*";
            // 
            // lblNewPwdConfirm
            // 
            this.lblNewPwdConfirm.AutoSize = true;
            this.lblNewPwdConfirm.Location = new System.Drawing.Point(25, 177);
            this.lblNewPwdConfirm.Name = "lblNewPwdConfirm";
            this.lblNewPwdConfirm.Size = new System.Drawing.Size(77, 12);
            this.lblNewPwdConfirm.TabIndex = 18;
            this.lblNewPwdConfirm.Text = "确认新密码：";
            // 
            // lblNewPwd
            // 
            this.lblNewPwd.AutoSize = true;
            this.lblNewPwd.Location = new System.Drawing.Point(25, 80);
            this.lblNewPwd.Name = "lblNewPwd";
            this.lblNewPwd.Size = new System.Drawing.Size(53, 12);
            this.lblNewPwd.TabIndex = 16;
            this.lblNewPwd.Text = "新密码：";
            // 
            // lblOldPwd
            // 
            this.lblOldPwd.AutoSize = true;
            this.lblOldPwd.Location = new System.Drawing.Point(25, 16);
            this.lblOldPwd.Name = "lblOldPwd";
            this.lblOldPwd.Size = new System.Drawing.Size(53, 12);
            this.lblOldPwd.TabIndex = 17;
            this.lblOldPwd.Text = "旧密码：";
            // 
            // txtNewPwd2
            // 
            this.txtNewPwd2.Location = new System.Drawing.Point(27, 196);
            this.txtNewPwd2.MaxLength = 16;
            this.txtNewPwd2.Name = "txtNewPwd2";
            this.txtNewPwd2.PasswordChar = '*';
            this.txtNewPwd2.ShortcutsEnabled = false;
            this.txtNewPwd2.Size = new System.Drawing.Size(280, 21);
            this.txtNewPwd2.TabIndex = 62;
            this.txtNewPwd2.Leave += new System.EventHandler(this.txtNewPwd2_Leave);
            this.txtNewPwd2.Enter += new System.EventHandler(this.txtNewPwd2_Enter);
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Location = new System.Drawing.Point(27, 101);
            this.txtNewPwd.MaxLength = 16;
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.ShortcutsEnabled = false;
            this.txtNewPwd.Size = new System.Drawing.Size(280, 21);
            this.txtNewPwd.TabIndex = 61;
            this.txtNewPwd.Leave += new System.EventHandler(this.txtNewPwd1_Leave);
            this.txtNewPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewPwd1_KeyPress);
            this.txtNewPwd.Enter += new System.EventHandler(this.txtNewPwd1_Enter);
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.Location = new System.Drawing.Point(27, 37);
            this.txtOldPwd.MaxLength = 16;
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.ShortcutsEnabled = false;
            this.txtOldPwd.Size = new System.Drawing.Size(280, 21);
            this.txtOldPwd.TabIndex = 60;
            this.txtOldPwd.Leave += new System.EventHandler(this.txtOldPwd_Leave);
            this.txtOldPwd.Enter += new System.EventHandler(this.txtOldPwd_Enter);
            // 
            // btnCancle
            // 
            this.btnCancle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancle.BackgroundImage")));
            this.btnCancle.Location = new System.Drawing.Point(236, 367);
            this.btnCancle.m_ButtonText = "取消";
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(69, 29);
            this.btnCancle.TabIndex = 64;
            this.btnCancle.OnClickLable += new torroRix.Control.UC_Button.ClickLable(this.uC_BtnCancle_OnClickLable);
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.Location = new System.Drawing.Point(144, 367);
            this.btnOk.m_ButtonText = "确定";
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(69, 29);
            this.btnOk.TabIndex = 63;
            this.btnOk.OnClickLable += new torroRix.Control.UC_Button.ClickLable(this.uC_BtnOK_OnClickLable);
            // 
            // UC_UpdatePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlChanngePwd);
            this.Name = "UC_UpdatePassword";
            this.Size = new System.Drawing.Size(731, 423);
            this.Load += new System.EventHandler(this.UpdatePassword_Load);
            this.pnlChanngePwd.ResumeLayout(false);
            this.pnlChanngePwd.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlChanngePwd;
        private torroRix.Control.UC_Button btnCancle;
        private torroRix.Control.UC_Button btnOk;
        private System.Windows.Forms.Label lblOldPwdHint;
        private System.Windows.Forms.Label lblNewPwdConfirm;
        private System.Windows.Forms.Label lblNewPwd;
        private System.Windows.Forms.Label lblOldPwd;
        private System.Windows.Forms.TextBox txtNewPwd2;
        private System.Windows.Forms.TextBox txtNewPwd;
        private System.Windows.Forms.TextBox txtOldPwd;
        private System.Windows.Forms.Label lblPwdFormatHint;
        private System.Windows.Forms.Label lblOldPwdErrorHint;
        private System.Windows.Forms.Label lblNewPwdConfirmError;
        private System.Windows.Forms.TextBox txtAnswer;
        private System.Windows.Forms.Label lblSafeAnswer;
        private System.Windows.Forms.TextBox txtQuestion;
        private System.Windows.Forms.Label lblSafeQuestion;
        private System.Windows.Forms.ComboBox cboQuestion;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Label lblAnswer;
        private System.Windows.Forms.Label lblNewPwdErrorHint;
        private System.Windows.Forms.Label lblNotUpdatePwd2;
        private System.Windows.Forms.Label lblNotUpdatePwd1;
    }
}
