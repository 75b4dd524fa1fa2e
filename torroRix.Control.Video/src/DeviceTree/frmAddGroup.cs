/*
 * Dialog that either renames an existing group or creates a child group under it, depending on the
 * public fields isEdit and oGroup, which are set before it is shown. Load fills the captions from
 * the language dictionary and, when editing, the current name. OK rejects a blank name, saves
 * through the group business layer and sets isOK. After a create, oGroup holds the new record, so
 * the caller reads the new group from the same field it used to pass the parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm.Language;
using torroRix.Data.Model;

namespace torroRix.Control.Video.DeviceTree
{
    /// <summary>
    /// 新建/修改分组：新建时 oGroup 为上级分组（可为空），确定后换成新建的分组；修改时 oGroup 为被修改的分组
    /// </summary>
    public class frmAddGroup : Form
    {
        /// <summary>
        /// Editing only applies when oGroup is also non-null; otherwise Load and OK both treat the
        /// dialog as a create.
        /// </summary>
        public bool isEdit = false;
        /// <summary>
        /// Becomes true only after OK saves; it stays false on Cancel or when the window is closed.
        /// </summary>
        public bool isOK = false;
        public Tbl_Group oGroup = null;

        private torroRix.Data.BLL.Tbl_Group bGroup = new torroRix.Data.BLL.Tbl_Group();
        private Label lblName;
        private TextBox txtName;
        private Button btnOK;
        private Button btnCancel;

        public frmAddGroup()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.Location = new Point(12, 18);
            this.lblName.Size = new Size(70, 20);
            this.lblName.Name = "lblName";
            this.txtName.Location = new Point(88, 15);
            this.txtName.Size = new Size(200, 21);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.btnOK.Location = new Point(132, 52);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(213, 52);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(304, 90);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Name = "frmAddGroup";
            this.Load += new EventHandler(this.frmAddGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmAddGroup_Load(object sender, EventArgs e)
        {
            this.lblName.Text = LanguageHelper.g_DefaultLanguageDict.KEY_NAME;
            this.btnOK.Text = LanguageHelper.g_DefaultLanguageDict.KEY_OK;
            this.btnCancel.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
            if (isEdit && oGroup != null)
            {
                this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_EDIT_GROUP;
                this.txtName.Text = oGroup.Name;
            }
            else
            {
                this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ADD_GROUP;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // A name of only spaces trims to empty and is refused here, and the dialog stays open.
            if (name == "")
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_NAME_CANNOT_NULL, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return;
            }
            if (isEdit && oGroup != null)
            {
                oGroup.Name = name;
                bGroup.Update(oGroup);
            }
            else
            {
                Tbl_Group oNewGroup = new Tbl_Group();
                oNewGroup.Id = bGroup.GetMaxId();
                oNewGroup.Name = name;
                // With no parent group, the new group is stored at the root with ParentId 0.
                oNewGroup.ParentId = oGroup == null ? 0 : oGroup.Id;
                bGroup.Add(oNewGroup);
                oGroup = oNewGroup;
            }
            isOK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
