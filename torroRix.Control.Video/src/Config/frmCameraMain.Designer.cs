using System;
using System.Windows.Forms;
using System.Drawing;

namespace torroRix.Control.Video.Config
{
    public partial class frmCameraMain : Form, torroRix.Interface.ISystemControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                //容器中的项目由容器逐一释放
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自定义方法

        /// <summary>
        /// 初始化用户控件
        /// </summary>
        private void InitializeComponent()
        {
            var listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "连接信息"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))));
            var listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "SD卡录像"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))));
            var listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "本地录像"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 9F));
            var listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "报警设置"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 9F));
            var listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "设备信息"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 9F));
            var listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "时间设置"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 9F));
            var listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "DDNS"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 9F));
            var listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "Email"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 9F));
            var listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "FTP"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 9F));
            var listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "基本网络"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 9F));
            var listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "云台设置"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 9F));
            var listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "WIFI"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("宋体", 9F));
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCameraMain));
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.lvwExTemplateData = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.pnlLeft.Controls.Add(this.lvwExTemplateData);
            this.pnlLeft.Location = new System.Drawing.Point(2, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(176, 468);
            this.pnlLeft.TabIndex = 5;
            // 
            // lvwExTemplateData
            // 
            this.lvwExTemplateData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            // 
            // 
            // 
            this.lvwExTemplateData.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Panel;
            this.lvwExTemplateData.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Panel;
            this.lvwExTemplateData.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lvwExTemplateData.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Panel;
            this.lvwExTemplateData.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Panel;
            this.lvwExTemplateData.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lvwExTemplateData.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lvwExTemplateData.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lvwExTemplateData.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lvwExTemplateData.Border.Class = "RibbonFileMenuColumnTwoContainer";
            this.lvwExTemplateData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvwExTemplateData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvwExTemplateData.ForeColor = System.Drawing.Color.White;
            this.lvwExTemplateData.FullRowSelect = true;
            this.lvwExTemplateData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.StateImageIndex = 0;
            listViewItem1.Tag = "con";
            listViewItem2.Tag = "camerarecord";
            listViewItem3.StateImageIndex = 0;
            listViewItem3.Tag = "localrecord";
            listViewItem4.StateImageIndex = 0;
            listViewItem4.Tag = "alarm";
            listViewItem5.StateImageIndex = 0;
            listViewItem5.Tag = "deviceinfo";
            listViewItem6.StateImageIndex = 0;
            listViewItem6.Tag = "datetime";
            listViewItem7.StateImageIndex = 0;
            listViewItem7.Tag = "ddns";
            listViewItem8.StateImageIndex = 0;
            listViewItem8.Tag = "email";
            listViewItem9.StateImageIndex = 0;
            listViewItem9.Tag = "ftp";
            listViewItem10.StateImageIndex = 0;
            listViewItem10.Tag = "network";
            listViewItem11.StateImageIndex = 0;
            listViewItem11.Tag = "ptz";
            listViewItem12.Tag = "wifi";
            this.lvwExTemplateData.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12});
            this.lvwExTemplateData.Location = new System.Drawing.Point(4, 4);
            this.lvwExTemplateData.MultiSelect = false;
            this.lvwExTemplateData.Name = "lvwExTemplateData";
            this.lvwExTemplateData.Scrollable = false;
            this.lvwExTemplateData.Size = new System.Drawing.Size(194, 461);
            this.lvwExTemplateData.TabIndex = 15;
            this.lvwExTemplateData.UseCompatibleStateImageBehavior = false;
            this.lvwExTemplateData.View = System.Windows.Forms.View.Details;
            this.lvwExTemplateData.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvwExTemplateData_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Tag = "con";
            this.columnHeader1.Width = 170;
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(116)))), ((int)(((byte)(122)))));
            this.pnlContent.Location = new System.Drawing.Point(206, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(711, 468);
            this.pnlContent.TabIndex = 6;
            // 
            // frmCameraMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.ClientSize = new System.Drawing.Size(921, 468);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlLeft);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCameraMain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "增加摄像机";
            this.Load += new System.EventHandler(this.AddCamera_Load);
            this.pnlLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private Panel pnlLeft;
        private Panel pnlContent;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwExTemplateData;
        private ColumnHeader columnHeader1;
    }
}
