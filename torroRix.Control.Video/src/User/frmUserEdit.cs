/*
 * Add-or-edit dialog for a user account. On load it localizes the labels, fills the type combo box
 * with three entries and, when isEdit is set and oUser is supplied, shows that user's fields with
 * the login name locked. OK checks that login name and password are not blank, rejects a new name
 * that already exists, copies the form into oUser and updates or adds it through Tbl_User. It then
 * sets isOk, so the caller can tell a save from a cancel after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torroRix.Data.Model;
using torroRix.Data.BLL;
using System.Net.Sockets;
using torroRix.Comm.Language;
namespace torroRix.Control.Video.User
{
    public partial class frmUserEdit : Form
    {
        Tbl_User bUser = new Tbl_User();
        public bool isReg = true;

        /// <summary>
        /// Set by the caller before the form is shown; it chooses the pre-filled layout on load and
        /// Update instead of Add on OK.
        /// </summary>
        public bool isEdit = false;

        public bool isOk = false;
        /// <summary>
        /// Input when editing and the saved record afterwards; left null for a new user, in which
        /// case OK creates it.
        /// </summary>
        public tbl_User oUser = null;

        torroRix.Data.Model.Tbl_Answer oAnswer = null;
        public frmUserEdit()
        {
            InitializeComponent();
        }

        private void frmUserReg_Load(object sender, EventArgs e)
        {
            UpdateLanguageData();
            // Items go in as system user, administrator, viewer, so indices 0, 1 and 2 stand for
            // those types; the edit branch below depends on this order.
            CheckBoxItem chk = new CheckBoxItem();
            chk.value = (int)UserType.SystemUser;
            chk.name = GetUserTypeName((int)UserType.SystemUser);
            this.cboxUserType.Items.Add(chk);

            chk=new CheckBoxItem();
            chk.value = (int)UserType.Administrators;
            chk.name = GetUserTypeName((int)UserType.Administrators);
            this.cboxUserType.Items.Add(chk);

            chk=new CheckBoxItem();
            chk.value = (int)UserType.Views;
            chk.name = GetUserTypeName((int)UserType.Views);
            this.cboxUserType.Items.Add(chk);


            // New users default to the third item, the viewer type.
            this.cboxUserType.SelectedIndex = 2;

            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ADD_USER;
            if (isEdit&&oUser!=null)
            { 
                txtLoginName.Text = oUser.UserName;
                // The login name is what the duplicate check looks up, so it cannot be changed
                // while editing.
                txtLoginName.Enabled = false;
                txtPassword.Text = oUser.Password;              
                txtQuestion.Text = oUser.Question;
                txtAnwser.Text = oUser.Answer;

                // Stored type 0 selects index 2, 1 selects index 1 and 2 selects index 0; any
                // other value keeps the viewer default set above.
                if (oUser.UserType == 0)
                {
                    cboxUserType.SelectedIndex = 2; 
                }
                if (oUser.UserType == 1)
                {
                    cboxUserType.SelectedIndex = 1;
                }
                if (oUser.UserType == 2)
                {
                    cboxUserType.SelectedIndex = 0;
                }

                this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_EDIT_USER;
            
            }
            
        }
        /// <summary>
        /// Returns the localized name for one of the three known types and an empty string for any
        /// other value.
        /// </summary>
        string GetUserTypeName(int userType)
        { 
           string name="";
           if(userType ==(int)UserType.Views)
           {
               return LanguageHelper.g_DefaultLanguageDict.KEY_VIEW_USER;
           }
           else if(userType == (int)UserType.Administrators)
           {
               return LanguageHelper.g_DefaultLanguageDict.KEY_MANAGER;
           }
           else if(userType == (int)UserType.SystemUser)
           {
               return LanguageHelper.g_DefaultLanguageDict.KEY_SYSTEM_USER;
           }
           return name;
        }
        private void UpdateLanguageData()
        {    
            this.lblLoginName.Text = LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME;
            this.lblPassword.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD;

            this.lblUserType.Text = LanguageHelper.g_DefaultLanguageDict.KEY_USER_TYPE;
            this.lblQuestion.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SAFE_QUESTION;
            this.lblAnswer.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SAFE_ANSWER;
               
            this.btnOK.Text =LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM;
            this.btnCanncel.Text =LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
        }
       
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 登录时用户名、密码不能为空，这里同样不保存空值
            if (txtLoginName.Text.Trim() == "" || txtPassword.Text.Trim() == "")
            {
                MessageBox.Show(this, txtLoginName.Text.Trim() == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME_CANNOT_NULL : LanguageHelper.g_DefaultLanguageDict.KEY_PWD_CANNOT_NULL, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return;
            }
            // Only a new user reaches the duplicate check; its ID is taken from GetMaxId before
            // the check runs.
            if (oUser == null)
            {
                oUser = new tbl_User();
                oUser.ID = bUser.GetMaxId();
                // Single quotes are doubled so the name can sit inside the quoted filter text; the
                // filter uses the name untrimmed.
                List<tbl_User> userList = bUser.GetModelList(string.Format(" username='{0}'", txtLoginName.Text.Replace("'", "''")));
                if (userList != null && userList.Count > 0)
                {
                    // Resetting oUser to null makes a second press of OK, after the name is
                    // changed, run the duplicate check again.
                    oUser = null;
                    MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_USER_ALREADY_EXIST, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                    return;
                }
            }
            
            oUser.Question = txtQuestion.Text;
            oUser.Answer = txtAnwser.Text;

            oUser.UserName = txtLoginName.Text;
            // Only the password is trimmed; the login name is stored exactly as typed.
            oUser.Password = txtPassword.Text.Trim();
            CheckBoxItem chk=this.cboxUserType.SelectedItem as CheckBoxItem;
            // With no item selected, UserType keeps whatever value the record already had.
            if (chk != null)
            {
                oUser.UserType = chk.value;
            }
            if (isEdit)
            {
                bUser.Update(oUser);
            }
            else
            {
                bUser.Add(oUser);
            }
            // Set only after a save; cancelling or failing a check leaves it false.
            isOk = true;
            Close();
        }

        private void btnCanncel_Click(object sender, EventArgs e)
        {
            Close();
        }
        class CheckBoxItem
        {
            public int value;
            /// <summary>
            /// The combo box displays each item through ToString, so this name is the text the user
            /// sees.
            /// </summary>
            public override string ToString()
            {
                return name;
            }
            public string name = "";
        }
    }
}
