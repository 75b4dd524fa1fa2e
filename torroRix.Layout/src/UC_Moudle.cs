/*
 * A single bordered, drop-enabled panel that fills a user control and serves as one slot in a
 * panel grid. Index, Selected and StrDesc are plain stored values with no behaviour of their own;
 * the owning grid sets Index and reads it back in its event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace torroRix.Layout
{
    public class UC_Moudle : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public so the owner can attach handlers, set its Tag and host controls inside it.
        /// </summary>
        public System.Windows.Forms.Panel panel;

        private int _Index;
        private bool _Selected;
        private string _strDesc = "";

        public UC_Moudle()
        {
            InitializeComponent();
        }

        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        public bool Selected
        {
            get { return _Selected; }
            set { _Selected = value; }
        }

        public string StrDesc
        {
            get { return _strDesc; }
            set { _strDesc = value; }
        }

        private void panel_DragEnter(object sender, DragEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.AllowDrop = true;
            this.panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(252)))));
            this.panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.ForeColor = System.Drawing.Color.Black;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(899, 424);
            this.panel.TabIndex = 1;
            // 
            // UC_Moudle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "UC_Moudle";
            this.Size = new System.Drawing.Size(899, 424);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
