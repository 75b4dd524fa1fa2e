namespace torroRix.Control.Video.DeviceTree
{
    partial class UC_SwichPTZ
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_SwichPTZ));
            this.pictureBox_gif1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_gif2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_gif3 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gif1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gif2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gif3)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_gif1
            // 
            resources.ApplyResources(this.pictureBox_gif1, "pictureBox_gif1");
            this.pictureBox_gif1.Name = "pictureBox_gif1";
            this.pictureBox_gif1.TabStop = false;
            this.pictureBox_gif1.Click += new System.EventHandler(this.pictureBox_gif1_Click);
            // 
            // pictureBox_gif2
            // 
            resources.ApplyResources(this.pictureBox_gif2, "pictureBox_gif2");
            this.pictureBox_gif2.Name = "pictureBox_gif2";
            this.pictureBox_gif2.TabStop = false;
            this.pictureBox_gif2.Click += new System.EventHandler(this.pictureBox_gif2_Click);
            // 
            // pictureBox_gif3
            // 
            resources.ApplyResources(this.pictureBox_gif3, "pictureBox_gif3");
            this.pictureBox_gif3.Name = "pictureBox_gif3";
            this.pictureBox_gif3.TabStop = false;
            this.pictureBox_gif3.Click += new System.EventHandler(this.pictureBox_gif3_Click);
            // 
            // UC_SwichPTZ
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.RoyalBlue;
            this.Controls.Add(this.pictureBox_gif3);
            this.Controls.Add(this.pictureBox_gif2);
            this.Controls.Add(this.pictureBox_gif1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "UC_SwichPTZ";
            this.Load += new System.EventHandler(this.UC_SwichPTZ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gif1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gif2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gif3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_gif1;
        private System.Windows.Forms.PictureBox pictureBox_gif2;
        private System.Windows.Forms.PictureBox pictureBox_gif3;
    }
}
