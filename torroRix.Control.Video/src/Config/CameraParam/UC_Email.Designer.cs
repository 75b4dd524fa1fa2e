using System;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using System.Drawing;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Enums;
using torroRix.Comm;
using torroRix.Comm.Language;
using torroRix.Data.Model;
using torroRix.Comm.Model.Param;
namespace torroRix.Control.Video.Config.CameraParam
{
    partial class UC_Email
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbkCheck = new System.Windows.Forms.CheckBox();
            this.cboxSSL = new System.Windows.Forms.ComboBox();
            this.cboxServer = new System.Windows.Forms.ComboBox();
            this.txtReceiver3 = new System.Windows.Forms.TextBox();
            this.txtReceiver2 = new System.Windows.Forms.TextBox();
            this.txtReceiver1 = new System.Windows.Forms.TextBox();
            this.txtpwd = new System.Windows.Forms.TextBox();
            this.txtUID = new System.Windows.Forms.TextBox();
            this.txtSMIPPort = new System.Windows.Forms.TextBox();
            this.txtSMIPSer = new System.Windows.Forms.TextBox();
            this.txtSender = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.txtLSender = new System.Windows.Forms.TextBox();
            this.txtLSMTPIP = new System.Windows.Forms.TextBox();
            this.txtLReceiver2 = new System.Windows.Forms.TextBox();
            this.txtLReceiver1 = new System.Windows.Forms.TextBox();
            this.txtLReceiver = new System.Windows.Forms.TextBox();
            this.txtSMTPPwd = new System.Windows.Forms.TextBox();
            this.txtLSMTPUid = new System.Windows.Forms.TextBox();
            this.txtLSMTPPort = new System.Windows.Forms.TextBox();
            this.txtLValidate = new System.Windows.Forms.TextBox();
            this.txtLSSL = new System.Windows.Forms.TextBox();
            this.timerGet = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // cbkCheck
            // 
            this.cbkCheck.AutoSize = true;
            this.cbkCheck.Font = new System.Drawing.Font("宋体", 9F);
            this.cbkCheck.Location = new System.Drawing.Point(213, 102);
            this.cbkCheck.Name = "cbkCheck";
            this.cbkCheck.Size = new System.Drawing.Size(15, 14);
            this.cbkCheck.TabIndex = 5;
            this.cbkCheck.UseVisualStyleBackColor = true;
            this.cbkCheck.CheckedChanged += new System.EventHandler(this.cbkCheck_CheckedChanged);
            // 
            // cboxSSL
            // 
            this.cboxSSL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxSSL.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxSSL.FormattingEnabled = true;
            this.cboxSSL.Location = new System.Drawing.Point(211, 125);
            this.cboxSSL.Name = "cboxSSL";
            this.cboxSSL.Size = new System.Drawing.Size(148, 20);
            this.cboxSSL.TabIndex = 6;
            // 
            // cboxServer
            // 
            this.cboxServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxServer.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxServer.FormattingEnabled = true;
            this.cboxServer.Location = new System.Drawing.Point(399, 44);
            this.cboxServer.Name = "cboxServer";
            this.cboxServer.Size = new System.Drawing.Size(148, 20);
            this.cboxServer.TabIndex = 4;
            this.cboxServer.SelectedIndexChanged += new System.EventHandler(this.cboxServer_SelectedIndexChanged);
            // 
            // txtReceiver3
            // 
            this.txtReceiver3.Font = new System.Drawing.Font("宋体", 9F);
            this.txtReceiver3.Location = new System.Drawing.Point(213, 260);
            this.txtReceiver3.Name = "txtReceiver3";
            this.txtReceiver3.Size = new System.Drawing.Size(180, 21);
            this.txtReceiver3.TabIndex = 11;
            // 
            // txtReceiver2
            // 
            this.txtReceiver2.Font = new System.Drawing.Font("宋体", 9F);
            this.txtReceiver2.Location = new System.Drawing.Point(213, 233);
            this.txtReceiver2.Name = "txtReceiver2";
            this.txtReceiver2.Size = new System.Drawing.Size(180, 21);
            this.txtReceiver2.TabIndex = 10;
            // 
            // txtReceiver1
            // 
            this.txtReceiver1.Font = new System.Drawing.Font("宋体", 9F);
            this.txtReceiver1.Location = new System.Drawing.Point(213, 206);
            this.txtReceiver1.Name = "txtReceiver1";
            this.txtReceiver1.Size = new System.Drawing.Size(180, 21);
            this.txtReceiver1.TabIndex = 9;
            // 
            // txtpwd
            // 
            this.txtpwd.Font = new System.Drawing.Font("宋体", 9F);
            this.txtpwd.Location = new System.Drawing.Point(213, 179);
            this.txtpwd.Name = "txtpwd";
            this.txtpwd.PasswordChar = '*';
            this.txtpwd.Size = new System.Drawing.Size(180, 21);
            this.txtpwd.TabIndex = 8;
            // 
            // txtUID
            // 
            this.txtUID.Font = new System.Drawing.Font("宋体", 9F);
            this.txtUID.Location = new System.Drawing.Point(213, 152);
            this.txtUID.Name = "txtUID";
            this.txtUID.Size = new System.Drawing.Size(180, 21);
            this.txtUID.TabIndex = 7;
            // 
            // txtSMIPPort
            // 
            this.txtSMIPPort.Font = new System.Drawing.Font("宋体", 9F);
            this.txtSMIPPort.Location = new System.Drawing.Point(213, 71);
            this.txtSMIPPort.Name = "txtSMIPPort";
            this.txtSMIPPort.Size = new System.Drawing.Size(180, 21);
            this.txtSMIPPort.TabIndex = 4;
            // 
            // txtSMIPSer
            // 
            this.txtSMIPSer.Font = new System.Drawing.Font("宋体", 9F);
            this.txtSMIPSer.Location = new System.Drawing.Point(213, 44);
            this.txtSMIPSer.Name = "txtSMIPSer";
            this.txtSMIPSer.Size = new System.Drawing.Size(180, 21);
            this.txtSMIPSer.TabIndex = 2;
            // 
            // txtSender
            // 
            this.txtSender.Font = new System.Drawing.Font("宋体", 9F);
            this.txtSender.Location = new System.Drawing.Point(213, 13);
            this.txtSender.Name = "txtSender";
            this.txtSender.Size = new System.Drawing.Size(180, 21);
            this.txtSender.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(318, 299);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "设置";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnGet
            // 
            this.btnGet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnGet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGet.Font = new System.Drawing.Font("宋体", 9F);
            this.btnGet.ForeColor = System.Drawing.Color.White;
            this.btnGet.Location = new System.Drawing.Point(224, 299);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.TabIndex = 12;
            this.btnGet.Text = "获取";
            this.btnGet.UseVisualStyleBackColor = false;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // txtLSender
            // 
            this.txtLSender.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLSender.Location = new System.Drawing.Point(16, 13);
            this.txtLSender.Name = "txtLSender";
            this.txtLSender.ReadOnly = true;
            this.txtLSender.Size = new System.Drawing.Size(195, 21);
            this.txtLSender.TabIndex = 1;
            this.txtLSender.Text = "发送者";
            this.txtLSender.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLSMTPIP
            // 
            this.txtLSMTPIP.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLSMTPIP.Location = new System.Drawing.Point(16, 44);
            this.txtLSMTPIP.Name = "txtLSMTPIP";
            this.txtLSMTPIP.ReadOnly = true;
            this.txtLSMTPIP.Size = new System.Drawing.Size(195, 21);
            this.txtLSMTPIP.TabIndex = 1;
            this.txtLSMTPIP.Text = "SMTP服务器";
            this.txtLSMTPIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLReceiver2
            // 
            this.txtLReceiver2.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLReceiver2.Location = new System.Drawing.Point(16, 260);
            this.txtLReceiver2.Name = "txtLReceiver2";
            this.txtLReceiver2.ReadOnly = true;
            this.txtLReceiver2.Size = new System.Drawing.Size(195, 21);
            this.txtLReceiver2.TabIndex = 1;
            this.txtLReceiver2.Text = "接收者";
            this.txtLReceiver2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLReceiver1
            // 
            this.txtLReceiver1.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLReceiver1.Location = new System.Drawing.Point(16, 233);
            this.txtLReceiver1.Name = "txtLReceiver1";
            this.txtLReceiver1.ReadOnly = true;
            this.txtLReceiver1.Size = new System.Drawing.Size(195, 21);
            this.txtLReceiver1.TabIndex = 1;
            this.txtLReceiver1.Text = "接收者";
            this.txtLReceiver1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLReceiver
            // 
            this.txtLReceiver.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLReceiver.Location = new System.Drawing.Point(16, 206);
            this.txtLReceiver.Name = "txtLReceiver";
            this.txtLReceiver.ReadOnly = true;
            this.txtLReceiver.Size = new System.Drawing.Size(195, 21);
            this.txtLReceiver.TabIndex = 1;
            this.txtLReceiver.Text = "接收者";
            this.txtLReceiver.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSMTPPwd
            // 
            this.txtSMTPPwd.Font = new System.Drawing.Font("宋体", 9F);
            this.txtSMTPPwd.Location = new System.Drawing.Point(16, 179);
            this.txtSMTPPwd.Name = "txtSMTPPwd";
            this.txtSMTPPwd.ReadOnly = true;
            this.txtSMTPPwd.Size = new System.Drawing.Size(195, 21);
            this.txtSMTPPwd.TabIndex = 1;
            this.txtSMTPPwd.Text = "SMTP密码";
            this.txtSMTPPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLSMTPUid
            // 
            this.txtLSMTPUid.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLSMTPUid.Location = new System.Drawing.Point(16, 152);
            this.txtLSMTPUid.Name = "txtLSMTPUid";
            this.txtLSMTPUid.ReadOnly = true;
            this.txtLSMTPUid.Size = new System.Drawing.Size(195, 21);
            this.txtLSMTPUid.TabIndex = 1;
            this.txtLSMTPUid.Text = "SMTP用户名";
            this.txtLSMTPUid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLSMTPPort
            // 
            this.txtLSMTPPort.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLSMTPPort.Location = new System.Drawing.Point(16, 71);
            this.txtLSMTPPort.Name = "txtLSMTPPort";
            this.txtLSMTPPort.ReadOnly = true;
            this.txtLSMTPPort.Size = new System.Drawing.Size(195, 21);
            this.txtLSMTPPort.TabIndex = 1;
            this.txtLSMTPPort.Text = "SMTP端口";
            this.txtLSMTPPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLValidate
            // 
            this.txtLValidate.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLValidate.Location = new System.Drawing.Point(16, 98);
            this.txtLValidate.Name = "txtLValidate";
            this.txtLValidate.ReadOnly = true;
            this.txtLValidate.Size = new System.Drawing.Size(195, 21);
            this.txtLValidate.TabIndex = 1;
            this.txtLValidate.Text = "需要校验";
            this.txtLValidate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLSSL
            // 
            this.txtLSSL.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLSSL.Location = new System.Drawing.Point(16, 125);
            this.txtLSSL.Name = "txtLSSL";
            this.txtLSSL.ReadOnly = true;
            this.txtLSSL.Size = new System.Drawing.Size(195, 21);
            this.txtLSSL.TabIndex = 1;
            this.txtLSSL.Text = "SSL";
            this.txtLSSL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // timerGet
            // 
            this.timerGet.Interval = 1000;
            this.timerGet.Tick += new System.EventHandler(this.timerGet_Tick);
            // 
            // UC_Email
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbkCheck);
            this.Controls.Add(this.cboxSSL);
            this.Controls.Add(this.txtReceiver3);
            this.Controls.Add(this.cboxServer);
            this.Controls.Add(this.txtLSSL);
            this.Controls.Add(this.txtLValidate);
            this.Controls.Add(this.txtReceiver2);
            this.Controls.Add(this.txtLSMTPPort);
            this.Controls.Add(this.txtReceiver1);
            this.Controls.Add(this.txtLSMTPUid);
            this.Controls.Add(this.txtpwd);
            this.Controls.Add(this.txtSMTPPwd);
            this.Controls.Add(this.txtUID);
            this.Controls.Add(this.txtLReceiver);
            this.Controls.Add(this.txtSMIPPort);
            this.Controls.Add(this.txtLReceiver1);
            this.Controls.Add(this.txtSMIPSer);
            this.Controls.Add(this.txtLReceiver2);
            this.Controls.Add(this.txtSender);
            this.Controls.Add(this.txtLSMTPIP);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtLSender);
            this.Controls.Add(this.btnGet);
            this.Name = "UC_Email";
            this.Size = new System.Drawing.Size(797, 816);
            this.Load += new System.EventHandler(this.UC_Email_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public torroRix.Comm.Model.Video.DvsModelEx oDvsModelEx;
        torroRix.Data.BLL.Tbl_RecordStrategy bRecordStrategy = new torroRix.Data.BLL.Tbl_RecordStrategy();
        private CheckBox cbkCheck;
        private ComboBox cboxSSL;
        private ComboBox cboxServer;
        private TextBox txtReceiver3;
        private TextBox txtReceiver2;
        private TextBox txtReceiver1;
        private TextBox txtpwd;
        private TextBox txtUID;
        private TextBox txtSMIPPort;
        private TextBox txtSMIPSer;
        private TextBox txtSender;
        private Button btnOK;
        private Button btnGet;
        private TextBox txtLSender;
        private TextBox txtLSMTPIP;
        private TextBox txtLReceiver2;
        private TextBox txtLReceiver1;
        private TextBox txtLReceiver;
        private TextBox txtSMTPPwd;
        private TextBox txtLSMTPUid;
        private TextBox txtLSMTPPort;
        private TextBox txtLValidate;
        private TextBox txtLSSL;
        private System.Windows.Forms.Timer timerGet;
    }
}
