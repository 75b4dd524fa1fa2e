namespace torroRix.Main.GetPassword
{
    partial class UC_SetPassword
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_SetPassword));
            this.txtNewPwd1 = new System.Windows.Forms.TextBox();
            this.txtNewPwd2 = new System.Windows.Forms.TextBox();
            this.lblNewPwdErrorHint = new System.Windows.Forms.Label();
            this.lblNewPwdConfirmError = new System.Windows.Forms.Label();
            this.lblPwdFormatHint = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblNewPwdHint = new System.Windows.Forms.Label();
            this.lblNewPwd = new System.Windows.Forms.Label();
            this.lblNewPwdConfirm = new System.Windows.Forms.Label();
            this.btnCancle = new torroRix.Control.UC_Button();
            this.btnOk = new torroRix.Control.UC_Button();
            this.SuspendLayout();
            // 
            // txtNewPwd1
            // 
            this.txtNewPwd1.Location = new System.Drawing.Point(26, 26);
            this.txtNewPwd1.MaxLength = 16;
            this.txtNewPwd1.Name = "txtNewPwd1";
            this.txtNewPwd1.PasswordChar = '*';
            this.txtNewPwd1.Size = new System.Drawing.Size(199, 21);
            this.txtNewPwd1.TabIndex = 85;
            this.txtNewPwd1.Leave += new System.EventHandler(this.txtNewPwd1_Leave);
            this.txtNewPwd1.Enter += new System.EventHandler(this.txtNewPwd1_Enter);
            // 
            // txtNewPwd2
            // 
            this.txtNewPwd2.Location = new System.Drawing.Point(26, 101);
            this.txtNewPwd2.MaxLength = 16;
            this.txtNewPwd2.Name = "txtNewPwd2";
            this.txtNewPwd2.PasswordChar = '*';
            this.txtNewPwd2.Size = new System.Drawing.Size(199, 21);
            this.txtNewPwd2.TabIndex = 82;
            this.txtNewPwd2.Enter += new System.EventHandler(this.txtNewPwd2_Enter);
            // 
            // lblNewPwdErrorHint
            // 
            this.lblNewPwdErrorHint.AutoSize = true;
            this.lblNewPwdErrorHint.ForeColor = System.Drawing.Color.Red;
            this.lblNewPwdErrorHint.Location = new System.Drawing.Point(248, 31);
            this.lblNewPwdErrorHint.Name = "lblNewPwdErrorHint";
            this.lblNewPwdErrorHint.Size = new System.Drawing.Size(143, 12);
            this.lblNewPwdErrorHint.TabIndex = 89;
            this.lblNewPwdErrorHint.Text = "密码长度不能小于6个字符";
            this.lblNewPwdErrorHint.Visible = false;
            // 
            // lblNewPwdConfirmError
            // 
            this.lblNewPwdConfirmError.AutoSize = true;
            this.lblNewPwdConfirmError.ForeColor = System.Drawing.Color.Red;
            this.lblNewPwdConfirmError.Location = new System.Drawing.Point(250, 107);
            this.lblNewPwdConfirmError.Name = "lblNewPwdConfirmError";
            this.lblNewPwdConfirmError.Size = new System.Drawing.Size(131, 12);
            this.lblNewPwdConfirmError.TabIndex = 90;
            this.lblNewPwdConfirmError.Text = "两次输入的密码不一致 ";
            this.lblNewPwdConfirmError.Visible = false;
            // 
            // lblPwdFormatHint
            // 
            this.lblPwdFormatHint.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblPwdFormatHint.Location = new System.Drawing.Point(24, 49);
            this.lblPwdFormatHint.Name = "lblPwdFormatHint";
            this.lblPwdFormatHint.Size = new System.Drawing.Size(357, 34);
            this.lblPwdFormatHint.TabIndex = 88;
            this.lblPwdFormatHint.Text = "密码由6-16个字符组成，区分大小写(不能是9位以下的纯数字，不能包含空格) ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(231, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 86;
            this.label6.Text = "*";
            // 
            // lblNewPwdHint
            // 
            this.lblNewPwdHint.AutoSize = true;
            this.lblNewPwdHint.ForeColor = System.Drawing.Color.Red;
            this.lblNewPwdHint.Location = new System.Drawing.Point(231, 32);
            this.lblNewPwdHint.Name = "lblNewPwdHint";
            this.lblNewPwdHint.Size = new System.Drawing.Size(11, 12);
            this.lblNewPwdHint.TabIndex = 87;
            this.lblNewPwdHint.Text = "*";
            // 
            // lblNewPwd
            // 
            this.lblNewPwd.AutoSize = true;
            this.lblNewPwd.Location = new System.Drawing.Point(24, 11);
            this.lblNewPwd.Name = "lblNewPwd";
            this.lblNewPwd.Size = new System.Drawing.Size(53, 12);
            this.lblNewPwd.TabIndex = 91;
            this.lblNewPwd.Text = "新密码：";
            // 
            // lblNewPwdConfirm
            // 
            this.lblNewPwdConfirm.AutoSize = true;
            this.lblNewPwdConfirm.Location = new System.Drawing.Point(24, 86);
            this.lblNewPwdConfirm.Name = "lblNewPwdConfirm";
            this.lblNewPwdConfirm.Size = new System.Drawing.Size(77, 12);
            this.lblNewPwdConfirm.TabIndex = 92;
            this.lblNewPwdConfirm.Text = "确认新密码：";
            // 
            // btnCancle
            // 
            this.btnCancle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancle.BackgroundImage")));
            this.btnCancle.Location = new System.Drawing.Point(156, 145);
            this.btnCancle.m_ButtonText = "取消";
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(69, 29);
            this.btnCancle.TabIndex = 84;
            this.btnCancle.OnClickLable += new torroRix.Control.UC_Button.ClickLable(this.btnCancle_OnClickLable);
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.Location = new System.Drawing.Point(68, 145);
            this.btnOk.m_ButtonText = "确定";
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(69, 29);
            this.btnOk.TabIndex = 83;
            this.btnOk.OnClickLable += new torroRix.Control.UC_Button.ClickLable(this.btnOk_OnClickLable);
            // 
            // UC_SetPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.lblNewPwdConfirm);
            this.Controls.Add(this.lblNewPwd);
            this.Controls.Add(this.lblNewPwdErrorHint);
            this.Controls.Add(this.lblNewPwdConfirmError);
            this.Controls.Add(this.lblPwdFormatHint);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblNewPwdHint);
            this.Controls.Add(this.txtNewPwd1);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtNewPwd2);
            this.Name = "UC_SetPassword";
            this.Size = new System.Drawing.Size(400, 194);
            this.Load += new System.EventHandler(this.UC_SetPassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtNewPwd1;
        private torroRix.Control.UC_Button btnCancle;
        private torroRix.Control.UC_Button btnOk;
        private System.Windows.Forms.TextBox txtNewPwd2;
        private System.Windows.Forms.Label lblNewPwdErrorHint;
        private System.Windows.Forms.Label lblNewPwdConfirmError;
        private System.Windows.Forms.Label lblPwdFormatHint;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblNewPwdHint;
        private System.Windows.Forms.Label lblNewPwd;
        private System.Windows.Forms.Label lblNewPwdConfirm;
    }
}
