namespace torroRix.Control
{
    partial class UC_Button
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
            this.lblName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(21, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 12);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "名称dd";
            this.lblName.MouseLeave += new System.EventHandler(this.labName_MouseLeave);
            this.lblName.Click += new System.EventHandler(this.labName_Click);
            this.lblName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UC_Button_MouseDown);
            this.lblName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UC_Button_MouseUp);
            this.lblName.MouseEnter += new System.EventHandler(this.labName_MouseEnter);
            // 
            // UC_Button
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::torroRix.Control.Properties.Resources.toolbar_Btn;
            this.Controls.Add(this.lblName);
            this.Name = "UC_Button";
            this.Size = new System.Drawing.Size(70, 29);
            this.Load += new System.EventHandler(this.UC_PcNvrButton_Load);
            this.MouseLeave += new System.EventHandler(this.UC_PcNvrButton_MouseLeave);
            this.Click += new System.EventHandler(this.UC_PcNvrButton_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UC_Button_MouseDown);
            this.Resize += new System.EventHandler(this.UC_PcNvrButton_Resize);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UC_Button_MouseUp);
            this.MouseEnter += new System.EventHandler(this.UC_PcNvrButton_MouseEnter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label lblName;
    }
}
