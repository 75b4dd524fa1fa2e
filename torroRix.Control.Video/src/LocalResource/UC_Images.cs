/*
 * Thumbnail tile for one FileModel. On load it shows either the file itself or a shared video
 * picture, and it draws a frame that is white by default and red when selected. A single click
 * raises OnSelectChick, and a double click opens the file. The click does not change the frame
 * itself, so Select and UnSelect must be called from outside.
 */
using torroRix.Comm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace torroRix.Control.Video.LocalResource
{
    public class UC_Images : UserControl
    {
        /// <summary>
        /// The tile passes itself, so one handler can serve many tiles.
        /// </summary>
        public delegate void SelectChickDelegate(UC_Images ucImages);
        private IContainer components;
        private DevComponents.DotNetBar.PanelEx pnlContent;
        private PictureBox picdata;
        public event UC_Images.SelectChickDelegate OnSelectChick;
        /// <summary>
        /// Set by the constructor before InitializeComponent. When it is null, the tile stays blank
        /// and double click does nothing.
        /// </summary>
        public FileModel oFileModel;
        private static Image VideoImag;
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.pnlContent = new DevComponents.DotNetBar.PanelEx();
            this.picdata = new PictureBox();
            this.pnlContent.SuspendLayout();
            ((ISupportInitialize)this.picdata).BeginInit();
            base.SuspendLayout();
            this.pnlContent.CanvasColor = SystemColors.Control;
            this.pnlContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlContent.Controls.Add(this.picdata);
            this.pnlContent.Location = new Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(106, 83);
            this.pnlContent.Style.Alignment = StringAlignment.Center;
            this.pnlContent.Style.BackColor1.Color = Color.Black;
            this.pnlContent.Style.BackColor2.Color = Color.Black;
            this.pnlContent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlContent.Style.BorderColor.Color = Color.White;
            this.pnlContent.Style.BorderWidth = 2;
            this.pnlContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlContent.Style.GradientAngle = 90;
            this.pnlContent.TabIndex = 8;
            this.pnlContent.Text = "panelEx1";
            this.picdata.BackColor = Color.Black;
            this.picdata.BackgroundImageLayout = ImageLayout.Zoom;
            this.picdata.BorderStyle = BorderStyle.FixedSingle;
            this.picdata.Location = new Point(4, 3);
            this.picdata.Name = "picdata";
            this.picdata.Size = new Size(97, 77);
            this.picdata.SizeMode = PictureBoxSizeMode.Zoom;
            this.picdata.TabIndex = 8;
            this.picdata.TabStop = false;
            this.picdata.Click += new EventHandler(this.picdata_Click);
            this.picdata.DoubleClick += new EventHandler(this.picdata_DoubleClick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.BorderStyle = BorderStyle.FixedSingle;
            base.Controls.Add(this.pnlContent);
            this.ForeColor = Color.Black;
            base.Name = "UC_Images";
            base.Size = new Size(107, 84);
            base.Load += new EventHandler(this.UC_Images_Load);
            this.pnlContent.ResumeLayout(false);
            ((ISupportInitialize)this.picdata).EndInit();
            base.ResumeLayout(false);
        }
        public UC_Images(FileModel _FileModel)
        {
            this.oFileModel = _FileModel;
            this.InitializeComponent();
        }
        private void UC_Images_Load(object sender, EventArgs e)
        {
            Color color = Color.White;
            this.pnlContent.Style.BorderColor.Color = color;
            // A null model or a missing file leaves the picture empty, though the frame is still
            // reset to white.
            if (this.oFileModel == null || !File.Exists(this.oFileModel.filePath))
            {
                return;
            }
            // FileType 2 loads the file itself. Any other type shows video.jpg from the image
            // folder under the startup path, and that picture's existence is not checked.
            if (this.oFileModel.FileType == 2)
            {
                this.picdata.ImageLocation = this.oFileModel.filePath;
                return;
            }
            this.picdata.ImageLocation = Application.StartupPath + "\\image\\video.jpg";
        }
        public void Select()
        {
            this.pnlContent.Style.BorderColor.Color = Color.Red;
        }
        public void Open()
        {
            // Reuses the double-click handler, so Open gets the same null and existence checks.
            // The null arguments are never read.
            this.picdata_DoubleClick(null, null);
        }
        public void UnSelect()
        {
            Color color = Color.White;
            this.pnlContent.Style.BorderColor.Color = color;
            this.picdata.BorderStyle = BorderStyle.Fixed3D;
        }
        private void picdata_Click(object sender, EventArgs e)
        {
            // This only raises the event; the frame colour changes only if a handler calls Select
            // or UnSelect.
            if (this.OnSelectChick != null)
            {
                this.OnSelectChick(this);
            }
        }
        private void picdata_DoubleClick(object sender, EventArgs e)
        {
            if (this.oFileModel != null && File.Exists(this.oFileModel.filePath))
            {
                System.Diagnostics.Process.Start(this.oFileModel.filePath);
            }
        }
    }
}
