/*
 * Shared static state for the client: the record list and record search forms, a download order
 * counter, the current user and a flag that controls whether recorder login failures are reported.
 */
using System.Windows.Forms;

namespace torroRix.Comm
{
    public static class Global
    {
        public static Form g_frmRecordList;//录像回放列表界面
        public static Form g_frmRecordSearchDlg;//录像查询界面

        /// <summary>
        /// Checks the search form first and then the list form, so the list form wins when both are
        /// set; returns null when neither is set.
        /// </summary>
        public static System.Windows.Forms.IWin32Window GetShowObj
        {
            get
            {
                System.Windows.Forms.IWin32Window temWindow = null;
                if (g_frmRecordSearchDlg != null)
                {
                    temWindow = g_frmRecordSearchDlg;
                }
                if (g_frmRecordList != null)
                {
                    temWindow = g_frmRecordList;
                }
                return temWindow;
            }
        }

        /// <summary>
        /// Returns the passed window only when neither shared form is set; otherwise a shared form
        /// becomes the owner, preferring the record list.
        /// </summary>
        public static System.Windows.Forms.IWin32Window GetShowParentObj(System.Windows.Forms.IWin32Window frm)
        {
            if (GetShowObj != null)
            {
                return GetShowObj;
            }
            return frm;
        }
        public static int DownloadOrderIndex = 0;

        /// <summary>
        /// 用户信息封装对象
        /// </summary>
        public static torroRix.Comm.Model.UserInfoModel oCureTimeUserInfoModel;
        //是否提示硬盘录像机登录失败
        public static bool isShowLonginErro =false;
    }
}
