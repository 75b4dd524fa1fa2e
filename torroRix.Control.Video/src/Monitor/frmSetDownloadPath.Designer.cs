namespace torroRix.Control.Video.Monitor
{
    partial class frmSetDownloadPath
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetDownloadPath));
            this.txtFolderPath = new System.Windows.Forms.TextBox();
            this.btnView = new System.Windows.Forms.Button();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.fbdFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.panelEx_Main = new DevComponents.DotNetBar.PanelEx();
            this.ucTitle = new UC_TitleBar();
            this.btnCancle = new UC_Button();
            this.btnOK = new UC_Button();
            this.panelEx_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFolderPath
            // 
            this.txtFolderPath.Enabled = false;
            this.txtFolderPath.Location = new System.Drawing.Point(73, 50);
            this.txtFolderPath.Name = "txtFolderPath";
            this.txtFolderPath.Size = new System.Drawing.Size(342, 21);
            this.txtFolderPath.TabIndex = 0;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(414, 49);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "浏览";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lblFilePath
            // 
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.Location = new System.Drawing.Point(14, 53);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(53, 12);
            this.lblFilePath.TabIndex = 2;
            this.lblFilePath.Text = "选择路径";
            // 
            // panelEx_Main
            // 
            this.panelEx_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx_Main.Controls.Add(this.ucTitle);
            this.panelEx_Main.Controls.Add(this.txtFolderPath);
            this.panelEx_Main.Controls.Add(this.btnCancle);
            this.panelEx_Main.Controls.Add(this.btnView);
            this.panelEx_Main.Controls.Add(this.btnOK);
            this.panelEx_Main.Controls.Add(this.lblFilePath);
            this.panelEx_Main.Location = new System.Drawing.Point(1, 1);
            this.panelEx_Main.Name = "panelEx_Main";
            this.panelEx_Main.Size = new System.Drawing.Size(513, 166);
            this.panelEx_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx_Main.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx_Main.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx_Main.Style.GradientAngle = 90;
            this.panelEx_Main.TabIndex = 216;
            // 
            // ucTitle
            // 
            this.ucTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucTitle.BackgroundImage")));
            this.ucTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucTitle.Location = new System.Drawing.Point(0, 0);
            this.ucTitle.m_Title = "设置文件下载路径";
            this.ucTitle.Name = "ucTitle";
            this.ucTitle.Size = new System.Drawing.Size(513, 27);
            this.ucTitle.TabIndex = 0;
            // 
            // btnCancle
            // 
            this.btnCancle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancle.BackgroundImage")));
            this.btnCancle.Location = new System.Drawing.Point(417, 102);
            this.btnCancle.m_ButtonText = "取消";
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(69, 29);
            this.btnCancle.TabIndex = 12;
            this.btnCancle.OnClickLable += new UC_Button.ClickLable(this.btnCancle_OnClickLable);
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Location = new System.Drawing.Point(331, 102);
            this.btnOK.m_ButtonText = "确定";
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 29);
            this.btnOK.TabIndex = 11;
            this.btnOK.OnClickLable += new UC_Button.ClickLable(this.btnOK_OnClickLable);
            // 
            // frmSetDownloadPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 168);
            this.Controls.Add(this.panelEx_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetDownloadPath";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置文件下载路径";
            this.Load += new System.EventHandler(this.frmSetDownloadPath_Load);
            this.panelEx_Main.ResumeLayout(false);
            this.panelEx_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox txtFolderPath;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Label lblFilePath;
        private UC_Button btnCancle;
        private UC_Button btnOK;
        private System.Windows.Forms.FolderBrowserDialog fbdFolder;
        private DevComponents.DotNetBar.PanelEx panelEx_Main;
        private UC_TitleBar ucTitle;
    }
}
