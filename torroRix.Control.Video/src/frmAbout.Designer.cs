namespace torroRix.Control.Video
{
    partial class frmAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.lblSys = new System.Windows.Forms.Label();
            this.labVersionValue = new System.Windows.Forms.Label();
            this.lblVer = new System.Windows.Forms.Label();
            this.btnCheckVersion = new System.Windows.Forms.Button();
            this.lblDownLoad = new System.Windows.Forms.Label();
            this.pictureBoxLoading = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSys
            // 
            this.lblSys.AutoSize = true;
            this.lblSys.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSys.ForeColor = System.Drawing.Color.White;
            this.lblSys.Location = new System.Drawing.Point(32, 21);
            this.lblSys.Name = "lblSys";
            this.lblSys.Size = new System.Drawing.Size(120, 16);
            this.lblSys.TabIndex = 0;
            this.lblSys.Text = "示例监控平台";
            // 
            // labVersionValue
            // 
            this.labVersionValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labVersionValue.AutoSize = true;
            this.labVersionValue.ForeColor = System.Drawing.Color.White;
            this.labVersionValue.Location = new System.Drawing.Point(91, 93);
            this.labVersionValue.Name = "labVersionValue";
            this.labVersionValue.Size = new System.Drawing.Size(77, 12);
            this.labVersionValue.TabIndex = 7;
            this.labVersionValue.Text = "V1.0.23.1021";
            // 
            // lblVer
            // 
            this.lblVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVer.AutoSize = true;
            this.lblVer.ForeColor = System.Drawing.Color.White;
            this.lblVer.Location = new System.Drawing.Point(32, 93);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(53, 12);
            this.lblVer.TabIndex = 8;
            this.lblVer.Text = "版本号：";
            // 
            // btnCheckVersion
            // 
            this.btnCheckVersion.AutoSize = true;
            this.btnCheckVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnCheckVersion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckVersion.ForeColor = System.Drawing.Color.White;
            this.btnCheckVersion.Location = new System.Drawing.Point(223, 128);
            this.btnCheckVersion.Name = "btnCheckVersion";
            this.btnCheckVersion.Size = new System.Drawing.Size(77, 23);
            this.btnCheckVersion.TabIndex = 9;
            this.btnCheckVersion.Text = "检查版本";
            this.btnCheckVersion.UseVisualStyleBackColor = false;
            this.btnCheckVersion.Visible = false;
            this.btnCheckVersion.Click += new System.EventHandler(this.btnCheckVersion_Click);
            // 
            // lblDownLoad
            // 
            this.lblDownLoad.AutoSize = true;
            this.lblDownLoad.Font = new System.Drawing.Font("Arial Narrow", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownLoad.ForeColor = System.Drawing.Color.White;
            this.lblDownLoad.Location = new System.Drawing.Point(38, 164);
            this.lblDownLoad.Name = "lblDownLoad";
            this.lblDownLoad.Size = new System.Drawing.Size(0, 17);
            this.lblDownLoad.TabIndex = 10;
            // 
            // pictureBoxLoading
            // 
            this.pictureBoxLoading.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLoading.Image")));
            this.pictureBoxLoading.Location = new System.Drawing.Point(60, 115);
            this.pictureBoxLoading.Name = "pictureBoxLoading";
            this.pictureBoxLoading.Size = new System.Drawing.Size(43, 37);
            this.pictureBoxLoading.TabIndex = 11;
            this.pictureBoxLoading.TabStop = false;
            this.pictureBoxLoading.Visible = false;
            // 
            // frmAbout
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(116)))), ((int)(((byte)(122)))));
            this.ClientSize = new System.Drawing.Size(362, 210);
            this.Controls.Add(this.pictureBoxLoading);
            this.Controls.Add(this.lblDownLoad);
            this.Controls.Add(this.btnCheckVersion);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.labVersionValue);
            this.Controls.Add(this.lblSys);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmAbout";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAbout_FormClosing);
            this.Load += new System.EventHandler(this.frmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSys;
        private System.Windows.Forms.Label labVersionValue;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.Button btnCheckVersion;
        private System.Windows.Forms.Label lblDownLoad;
        private System.Windows.Forms.PictureBox pictureBoxLoading;
    }
}
