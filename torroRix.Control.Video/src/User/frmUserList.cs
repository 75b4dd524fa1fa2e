/*
 * Shows every tbl_User row in a two-column details list, with the user name and a localized type
 * name, and keeps each row's model in the item's Tag. Adding and editing go through frmUserEdit as
 * a modal dialog, and deleting goes by ID through the shared BLL object. Column headers and button
 * captions start blank and are filled from the current language dictionary when the form loads,
 * just before the list is filled. The list is rebuilt from the database after a dialog only when
 * that dialog sets isOk. After a confirmed delete it is always rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm.Language;
using torroRix.Data.Model;

namespace torroRix.Control.Video.User
{
    /// <summary>
    /// 用户管理：列出 tbl_User 的行，新增/修改经 frmUserEdit，删除直接删行
    /// </summary>
    public class frmUserList : Form
    {
        /// <summary>
        /// A single BLL instance serves every list load and delete for the life of the form.
        /// </summary>
        private torroRix.Data.BLL.Tbl_User bUser = new torroRix.Data.BLL.Tbl_User();
        private ListView lvwUser;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDel;

        public frmUserList()
        {
            this.lvwUser = new ListView();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDel = new Button();
            this.SuspendLayout();
            this.lvwUser.Location = new Point(12, 12);
            this.lvwUser.Size = new Size(440, 280);
            this.lvwUser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvwUser.View = View.Details;
            this.lvwUser.FullRowSelect = true;
            // Only one row can be selected, which is why SelectedUser reads nothing past
            // SelectedItems[0].
            this.lvwUser.MultiSelect = false;
            // The selected row stays highlighted when the list loses focus, for example while the
            // delete confirmation box is open.
            this.lvwUser.HideSelection = false;
            // Header texts are empty here; frmUserList_Load replaces them with the name and type
            // captions.
            this.lvwUser.Columns.Add("", 200);
            this.lvwUser.Columns.Add("", 200);
            this.lvwUser.Name = "lvwUser";
            // Double-clicking a row takes the same path as the Edit button, including the "select
            // a row" hint when nothing is selected.
            this.lvwUser.DoubleClick += new EventHandler(this.btnEdit_Click);
            this.btnAdd.Location = new Point(215, 302);
            this.btnEdit.Location = new Point(296, 302);
            this.btnDel.Location = new Point(377, 302);
            // The three buttons share one size and a bottom-right anchor, so they stay in a row at
            // the bottom right when the form is resized.
            foreach (Button btn in new Button[] { btnAdd, btnEdit, btnDel })
            {
                btn.Size = new Size(75, 25);
                btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                this.Controls.Add(btn);
            }
            this.btnAdd.Name = "btnAdd";
            this.btnEdit.Name = "btnEdit";
            this.btnDel.Name = "btnDel";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.Controls.Add(this.lvwUser);
            this.ClientSize = new Size(464, 338);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmUserList";
            this.Load += new EventHandler(this.frmUserList_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Texts are applied from the language dictionary at load time, after construction, and
        /// then the list is filled.
        /// </summary>
        private void frmUserList_Load(object sender, EventArgs e)
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_USER_MANAGER;
            lvwUser.Columns[0].Text = LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME;
            lvwUser.Columns[1].Text = LanguageHelper.g_DefaultLanguageDict.KEY_USER_TYPE;
            btnAdd.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ADD;
            btnEdit.Text = LanguageHelper.g_DefaultLanguageDict.KEY_EDIT;
            btnDel.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEL;
            LoadUserList();
        }

        /// <summary>
        /// Turns a UserType number into display text. 2 gives the system-user text and 1 gives the
        /// administrator text. Every other value falls through to the view-user text, so 0 and also
        /// an unexpected value such as 5 both show as a view user.
        /// </summary>
        private string GetUserTypeName(int userType)
        {
            if (userType == (int)UserType.SystemUser)
            {
                return LanguageHelper.g_DefaultLanguageDict.KEY_SYSTEM_USER;
            }
            if (userType == (int)UserType.Administrators)
            {
                return LanguageHelper.g_DefaultLanguageDict.KEY_MANAGER;
            }
            return LanguageHelper.g_DefaultLanguageDict.KEY_VIEW_USER;
        }

        /// <summary>
        /// Rebuilds the list from scratch: it clears the old items first, so repeated calls never
        /// duplicate rows. Each model becomes one item whose Tag holds that model, which edit and
        /// delete read back later. An empty result leaves the list empty.
        /// </summary>
        public void LoadUserList()
        {
            lvwUser.Items.Clear();
            List<tbl_User> lstUser = bUser.GetModelList("");
            foreach (tbl_User item in lstUser)
            {
                ListViewItem lvi = new ListViewItem(item.UserName);
                lvi.SubItems.Add(GetUserTypeName(item.UserType));
                lvi.Tag = item;
                lvwUser.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Returns the model behind the selected row. When no row is selected it shows a "please
        /// select a row" hint and returns null, and both callers stop on null.
        /// </summary>
        private tbl_User SelectedUser()
        {
            if (lvwUser.SelectedItems.Count <= 0)
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_PLEASE_SELECT_ROW, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return null;
            }
            return lvwUser.SelectedItems[0].Tag as tbl_User;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // No isEdit or oUser is set on this dialog, unlike in btnEdit_Click.
            frmUserEdit frm = new frmUserEdit();
            frm.ShowDialog(this);
            // The list is reloaded only when the dialog reports isOk, so a cancelled dialog leaves
            // the list as it was.
            if (frm.isOk)
            {
                LoadUserList();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            tbl_User oUser = SelectedUser();
            if (oUser == null)
            {
                return;
            }
            frmUserEdit frm = new frmUserEdit();
            // isEdit and oUser are assigned before ShowDialog so the dialog already has them when
            // it opens.
            frm.isEdit = true;
            frm.oUser = oUser;
            frm.ShowDialog(this);
            if (frm.isOk)
            {
                LoadUserList();
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            tbl_User oUser = SelectedUser();
            if (oUser == null)
            {
                return;
            }
            // The row is deleted only when OK is pressed; choosing Cancel or closing the box
            // changes nothing.
            if (MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_DEL_LINE, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Deletes by the model's ID and then reloads from the database, so the list shows
                // whatever the table holds afterwards.
                bUser.Delete(oUser.ID);
                LoadUserList();
            }
        }
    }
}
