using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace torroRix.Control.Video.DeviceTree
{
    partial class frmShowGameList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowGameList));
            this.pnlContent = new DevComponents.DotNetBar.PanelEx();
            this.dgvGamelist = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column_PloyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_timeTemplateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblErro = new System.Windows.Forms.Label();
            this.UCTitle = new torroRix.Control.UC_TitleBar();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGamelist)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlContent.Controls.Add(this.dgvGamelist);
            this.pnlContent.Controls.Add(this.panel1);
            this.pnlContent.Controls.Add(this.UCTitle);
            this.pnlContent.Location = new System.Drawing.Point(2, 1);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(554, 346);
            this.pnlContent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlContent.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlContent.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.pnlContent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlContent.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.pnlContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlContent.Style.GradientAngle = 90;
            this.pnlContent.TabIndex = 27;
            // 
            // dgvGamelist
            // 
            this.dgvGamelist.AllowUserToAddRows = false;
            this.dgvGamelist.AllowUserToDeleteRows = false;
            this.dgvGamelist.AllowUserToResizeColumns = false;
            this.dgvGamelist.AllowUserToResizeRows = false;
            this.dgvGamelist.BackgroundColor = System.Drawing.Color.White;
            this.dgvGamelist.CausesValidation = false;
            this.dgvGamelist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGamelist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_PloyName,
            this.Column_timeTemplateName});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGamelist.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGamelist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvGamelist.EnableHeadersVisualStyles = false;
            this.dgvGamelist.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvGamelist.Location = new System.Drawing.Point(0, 65);
            this.dgvGamelist.Name = "dgvGamelist";
            this.dgvGamelist.RowTemplate.Height = 23;
            this.dgvGamelist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGamelist.Size = new System.Drawing.Size(554, 281);
            this.dgvGamelist.TabIndex = 22;
            this.dgvGamelist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGamelist_CellClick);
            // 
            // Column_PloyName
            // 
            this.Column_PloyName.HeaderText = "策略名称";
            this.Column_PloyName.Name = "Column_PloyName";
            this.Column_PloyName.ReadOnly = true;
            this.Column_PloyName.Width = 300;
            // 
            // Column_timeTemplateName
            // 
            this.Column_timeTemplateName.FillWeight = 200F;
            this.Column_timeTemplateName.HeaderText = "时间模板";
            this.Column_timeTemplateName.Name = "Column_timeTemplateName";
            this.Column_timeTemplateName.ReadOnly = true;
            this.Column_timeTemplateName.Width = 200;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panel1.Controls.Add(this.lblErro);
            this.panel1.Location = new System.Drawing.Point(3, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(548, 39);
            this.panel1.TabIndex = 21;
            // 
            // lblErro
            // 
            this.lblErro.AutoSize = true;
            this.lblErro.ForeColor = System.Drawing.Color.Red;
            this.lblErro.Location = new System.Drawing.Point(38, 9);
            this.lblErro.Name = "lblErro";
            this.lblErro.Size = new System.Drawing.Size(197, 12);
            this.lblErro.TabIndex = 0;
            this.lblErro.Text = "提示：选择录像时间段超出授权范围";
            // 
            // UCTitle
            // 
            this.UCTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UCTitle.BackgroundImage")));
            this.UCTitle.Location = new System.Drawing.Point(0, 0);
            this.UCTitle.m_Title = "录像时间策略列表";
            this.UCTitle.Name = "UCTitle";
            this.UCTitle.Size = new System.Drawing.Size(554, 27);
            this.UCTitle.TabIndex = 20;
            // 
            // frmShowGameList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 348);
            this.Controls.Add(this.pnlContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmShowGameList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "执行策略列表";
            this.Load += new System.EventHandler(this.frmShowGameList_Load);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGamelist)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private PanelEx pnlContent;
        private DataGridViewX dgvGamelist;
        private DataGridViewTextBoxColumn Column_PloyName;
        private DataGridViewTextBoxColumn Column_timeTemplateName;
        private Panel panel1;
        private Label lblErro;
        private UC_TitleBar UCTitle;
    }
}
