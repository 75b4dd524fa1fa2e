/*
 * Shows, in a borderless dialog, the recording time strategies that apply to one play group, one
 * row per strategy with its name and time template. The caller supplies the user, group id,
 * permission type and time mode, and Load uses them to fetch the list through
 * torroRix.Comm.Util.GetRecordValidTimeList. Texts are first set to the video strategy wording.
 * When the time mode is not PLAT_TIME, the title and hint are then switched to the runtime
 * strategy wording.
 */
using System;
using System.Windows.Forms;

using torroRix.Comm;

/*
 * 录像时间策略列表展示窗体
 */
namespace torroRix.Control.Video.DeviceTree
{
    public partial class frmShowGameList : Form
    {
        String LensId = "";//播放组ID
        Comm.GARRABEXWebService.ZALTABEXWebService.PermissionType PermissionType = Comm.GARRABEXWebService.ZALTABEXWebService.PermissionType.RECORD_PERMISSION;//播放组对应的权限

        Comm.GARRABEXWebService.ZALTABEXWebService.TimeType TimeType = Comm.GARRABEXWebService.ZALTABEXWebService.TimeType.PLAT_TIME;//播放组对应的时间模式
        Comm.Model.UserInfoModel oUserInfoModel;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_LensId"></param>
        /// <param name="_PermissionType"></param>
        public frmShowGameList(Comm.Model.UserInfoModel _UserInfoModel, String _LensId, Comm.GARRABEXWebService.ZALTABEXWebService.PermissionType _PermissionType, Comm.GARRABEXWebService.ZALTABEXWebService.TimeType _TimeType)
        {
            this.oUserInfoModel = _UserInfoModel;
            this.LensId = _LensId;
            this.PermissionType = _PermissionType;
            this.TimeType = _TimeType;
            // The fields are set before the designer code runs, so they already hold the caller's
            // values when Load reads them.
            InitializeComponent();
        }

        //加载窗体
        private void frmShowGameList_Load(object sender, EventArgs e)
        {
            // This must run before the branch below so that the runtime wording set there is not
            // overwritten by the video wording.
            UpdateLanguageData();
            Comm.GARRABEXWebService.JsonModel.RecordValidTimeModel RecordValidTimeModel = null;
            if (this.TimeType == Comm.GARRABEXWebService.ZALTABEXWebService.TimeType.PLAT_TIME)
            {
                RecordValidTimeModel = torroRix.Comm.Util.GetRecordValidTimeList(this.oUserInfoModel, this.LensId, this.PermissionType);
            }
            else //页面文字需要更新
            {
                RecordValidTimeModel = torroRix.Comm.Util.GetRecordValidTimeList(this.oUserInfoModel, this.LensId, this.PermissionType);
                this.UCTitle.m_Title = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_RUNTIME_STATEGY_LIST_TITLE;
                this.lblErro.Text = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_RUNTIME_STATEGY_LIST_ERRO;
            }

            // A null result or a flag of "-1" leaves the grid with no rows.
            if (RecordValidTimeModel != null
                    && RecordValidTimeModel.flag != "-1")
            {
                foreach (Comm.GARRABEXWebService.JsonModel.RecordValidTimeDetailModel RecordValidTimeDetailModel in RecordValidTimeModel.rows)
                {
                    DataGridViewRow item = new DataGridViewRow();
                    // Tag keeps the whole detail model so the click handler can get it back from
                    // the row.
                    item.Tag = RecordValidTimeDetailModel;

                    DataGridViewTextBoxCell Cell_PloyName = new DataGridViewTextBoxCell();
                    Cell_PloyName.Value = RecordValidTimeDetailModel.ployName;
                    item.Cells.Add(Cell_PloyName);

                    // The template name is the second cell, index 1, which is the only column the
                    // click handler accepts.
                    DataGridViewLinkCell Cell_timeTemplateName = new DataGridViewLinkCell();
                    Cell_timeTemplateName.Value = RecordValidTimeDetailModel.timeTemplateName;
                    item.Cells.Add(Cell_timeTemplateName);

                    dgvGamelist.Rows.Add(item);
                }
            }


        }

        //字幕更新
        public void UpdateLanguageData()
        {

            this.UCTitle.m_Title = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO_STATEGY_LIST_TITLE;
            lblErro.Text = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO_STATEGY_LIST_ERRO;
            // Columns are looked up by the Name values set in the designer, so renaming a column
            // there breaks these lookups.
            this.dgvGamelist.Columns["Column_PloyName"].HeaderText = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO_STATEGY_NAME;
            this.dgvGamelist.Columns["Column_timeTemplateName"].HeaderText = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_TEMPLATETIME_NAME;
        }

        //点击事件
        private void dgvGamelist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //只响应时间模块事件
            if (e.ColumnIndex != 1 || e.RowIndex < 0)
            {
                // RowIndex is -1 for a header click, and clicks in any other column are ignored.
                return;
            }

            // The as cast yields null if the row's Tag is not a detail model.
            Comm.GARRABEXWebService.JsonModel.RecordValidTimeDetailModel ploy = this.dgvGamelist.Rows[e.RowIndex].Tag as Comm.GARRABEXWebService.JsonModel.RecordValidTimeDetailModel;
        }
    }
}
