namespace torroRix.Control
{
    partial class UC_TitleBar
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

        private void InitializeComponent()
        {
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.BackgroundImage = global::torroRix.Control.Properties.Resources.closeForm_default;
            this.picClose.Location = new System.Drawing.Point(483, 6);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(17, 16);
            this.picClose.TabIndex = 1;
            this.picClose.TabStop = false;
            this.picClose.MouseLeave += new System.EventHandler(this.picBoxClose_MouseLeave);
            this.picClose.Click += new System.EventHandler(this.picBoxClose_Click);
            this.picClose.MouseEnter += new System.EventHandler(this.picBoxClose_MouseEnter);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(10, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(57, 12);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "通道编辑";
            // 
            // UC_TitleBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::torroRix.Control.Properties.Resources.Title_bg1;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.picClose);
            this.Name = "UC_TitleBar";
            this.Size = new System.Drawing.Size(505, 27);
            this.Load += new System.EventHandler(this.UC_TitleBar_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UC_TitleBar_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Label lblTitle;
    }
}
