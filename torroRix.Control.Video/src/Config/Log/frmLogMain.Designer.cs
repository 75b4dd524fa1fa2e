using System.Drawing;
using System.Windows.Forms;
namespace torroRix.Control.Video.Config.Log
{
    partial class frmLogMain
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "系统"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))));
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.lvwExTemplateData = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.pnlLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnHeader1
            // 
            this.columnHeader1.Tag = "con";
            this.columnHeader1.Width = 170;
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(174, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(610, 441);
            this.pnlContent.TabIndex = 8;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.lvwExTemplateData);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(174, 441);
            this.pnlLeft.TabIndex = 7;
            // 
            // lvwExTemplateData
            // 
            this.lvwExTemplateData.Border.Class = "ListViewBorder";
            this.lvwExTemplateData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvwExTemplateData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwExTemplateData.FullRowSelect = true;
            this.lvwExTemplateData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.StateImageIndex = 0;
            listViewItem1.Tag = "con";
            this.lvwExTemplateData.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lvwExTemplateData.Location = new System.Drawing.Point(0, 0);
            this.lvwExTemplateData.MultiSelect = false;
            this.lvwExTemplateData.Name = "lvwExTemplateData";
            this.lvwExTemplateData.Size = new System.Drawing.Size(174, 441);
            this.lvwExTemplateData.TabIndex = 15;
            this.lvwExTemplateData.UseCompatibleStateImageBehavior = false;
            this.lvwExTemplateData.View = System.Windows.Forms.View.Details;
            this.lvwExTemplateData.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvwExTemplateData_ItemSelectionChanged);
            // 
            // frmLogMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 441);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmLogMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统日志";
            this.Load += new System.EventHandler(this.frmLogMain_Load);
            this.pnlLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel pnlLeft;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwExTemplateData;
    }
}
