namespace torroRix.Control.Video.DeviceTree
{
    partial class UC_PTZContain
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelPTZ = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelPTZ
            // 
            this.panelPTZ.BackColor = System.Drawing.Color.SteelBlue;
            this.panelPTZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPTZ.Location = new System.Drawing.Point(0, 0);
            this.panelPTZ.Name = "panelPTZ";
            this.panelPTZ.Size = new System.Drawing.Size(193, 445);
            this.panelPTZ.TabIndex = 0;
            // 
            // UC_PTZContain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelPTZ);
            this.Name = "UC_PTZContain";
            this.Size = new System.Drawing.Size(193, 445);
            this.Load += new System.EventHandler(this.UC_PTZContain_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelPTZ;
    }
}
