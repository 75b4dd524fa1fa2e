namespace test
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private AxBrataLio.AxGARRABEX_VideoActiveX axGIE_VideoActiveX1;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.button1 = new System.Windows.Forms.Button();
            this.timer_Hide = new System.Windows.Forms.Timer(this.components);
            this.axGIE_VideoActiveX1 = new AxBrataLio.AxGARRABEX_VideoActiveX();
            ((System.ComponentModel.ISupportInitialize)(this.axGIE_VideoActiveX1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(502, 27);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer_Hide
            // 
            this.timer_Hide.Interval = 500;
            this.timer_Hide.Tick += new System.EventHandler(this.timer_Hide_Tick);
            // 
            // axGIE_VideoActiveX1
            // 
            this.axGIE_VideoActiveX1.Enabled = true;
            this.axGIE_VideoActiveX1.Location = new System.Drawing.Point(1, 3);
            this.axGIE_VideoActiveX1.Name = "axGIE_VideoActiveX1";
            this.axGIE_VideoActiveX1.Size = new System.Drawing.Size(10, 10);
            this.axGIE_VideoActiveX1.TabIndex = 0;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(12, 13);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.axGIE_VideoActiveX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axGIE_VideoActiveX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Timer timer_Hide;


    }
}
