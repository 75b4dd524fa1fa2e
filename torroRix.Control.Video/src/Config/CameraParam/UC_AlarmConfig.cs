/*
 * Edits a camera's alarm settings: whether alarming is armed, motion sensitivity, snapshot upload
 * with its interval, mail notice, and a weekly grid of 7 day rows by 24 hour columns. On load the
 * grid is built, labels are localized, and a get-alarm request is raised through OnSendInstruct;
 * the reply comes back through SendInstruct, whose JSON is turned into an AlarmParmModel and
 * painted into the controls by IniTemplate. That same model object is kept in the grid's Tag, so
 * btnOK_Click later edits it in place, serializes it and raises a set request. Hours are on when
 * their cell's BackColor is RGB 0,128,0, and white or unset when off; mouse clicks and the
 * select-all box toggle these colours.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Interface;
using torroRix.Comm.Model;
using torroRix.Comm.GARRABEXWebService.JsonModel;
using torroRix.Data.BLL;
using torroRix.Data.Model;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model.Video;

namespace torroRix.Control.Video.Config.CameraParam
{
    public partial class UC_AlarmConfig : UserControl, ISystemControl
    {
        /// <summary>
        /// Gates all handling in dataGridView_TimeSeg_MouseMove; it starts true.
        /// </summary>
        private Boolean m_flag = true;
        private Boolean isMouseDown;
        torroRix.Data.BLL.Tbl_RecordStrategy bRecordStrategy = new torroRix.Data.BLL.Tbl_RecordStrategy();
        /// <summary>
        /// Origin of the current drag, written on MouseDown and compared against each MouseMove
        /// position to pick a pan cursor.
        /// </summary>
        private Point pointMouseDown = new Point();
        /// <summary>
        /// Set once the grid rows exist, so InitTimeSegTemplateData builds them only on the first
        /// call.
        /// </summary>
        private Boolean bInitTimeSegTemplateData = false;
        /// <summary>
        /// Device the requests are built for; it must be assigned before Load runs, because Load
        /// immediately sends a get request built from it.
        /// </summary>
        public DvsModelEx oDvsModelEx;

        public UC_AlarmConfig()
        {
            InitializeComponent();
        }

        private void UC_AlarmConfig_Load(object sender, EventArgs e)
        {
            // The grid rows must exist before the get request goes out, since the reply is painted
            // into cells by row and column index.
            this.InitTimeSegTemplateData();     //初始化报警时间段控件
            UpdateLanguageData();
            // Called with null arguments to fetch current settings right away; the handler does
            // not use its arguments.
            btnGet_Click(null, null);
        }

        private void UpdateLanguageData()
        {
            cboxAlarmStart.Text = LanguageHelper.g_DefaultLanguageDict.KEY_START_ALARM;
            lblMoveSet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_MOBILE_DETECTION;
            cboxUploadPic.Text = LanguageHelper.g_DefaultLanguageDict.KEY_AION_TIME_INTERVAL;
            cbSelectMail.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ALARM_TO_EMAIL;
            cboxSelectAll.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SELECT_ALL;
            btnOK.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM;
            btnCanncel.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
        }

        /// <summary>
        /// Copies the model's flags into the checkboxes, shows its numbers as text, then colours
        /// the 7 by 24 grid day by day from the per-hour properties; a null model leaves everything
        /// unchanged.
        /// </summary>
        public void IniTemplate(AlarmParmModel oAlarmParmModel)
        {
            if (oAlarmParmModel != null)
            {
                //是否启动报警
                if (oAlarmParmModel.motion_armed == 1)
                {
                    cboxAlarmStart.Checked = true;
                }
                else
                {
                    cboxAlarmStart.Checked = false;
                }

                //移动侦测灵敏度
                cboxMove.Text = oAlarmParmModel.motion_sensitivity.ToString();

                if (oAlarmParmModel.snapshot == 1)
                {
                    //上传图片
                    cboxUploadPic.Checked = true;
                }
                else
                {
                    cboxUploadPic.Checked = false;
                }

                txtUPloadTime.Text = oAlarmParmModel.upload_interval.ToString();

                //报警时发送邮件
                if (oAlarmParmModel.mail == 1)
                {
                    cbSelectMail.Checked = true;
                }
                else
                {
                    cbSelectMail.Checked = false;
                }

                // Called by hand because setting Checked to its current value raises no
                // CheckedChanged event, and the enabled state of the other controls must still
                // match the loaded flag.
                cboxAlarmStart_CheckedChanged(null, null);

                // Keeps the received model so btnOK_Click can change it in place and send back
                // every property, not only the ones this control edits.
                dataGridView_TimeSeg.Tag = oAlarmParmModel;
                Color SelectedColor = Color.FromArgb(255, 255, 255);
                Color tempColor = Color.FromArgb(0, 128, 0);

                //循环 7天  星期日 到  星期六
                for (int i = 0; i < 7; i++)
                {
                    // Row index i maps to a property prefix, with row 0 as Sunday and row 6 as
                    // Saturday, the same order InitGridView uses for the day names.
                    string WeeKName = "";
                    switch (i)
                    {
                        case 0:
                            WeeKName = "sun_time";
                            break;
                        case 1:
                            WeeKName = "mon_time";
                            break;
                        case 2:
                            WeeKName = "tue_time";
                            break;
                        case 3:
                            WeeKName = "wed_time";
                            break;
                        case 4:
                            WeeKName = "thu_time";
                            break;
                        case 5:
                            WeeKName = "fri_time";
                            break;
                        case 6:
                            WeeKName = "sat_time";
                            break;
                    }

                    SetWeekDayTime(oAlarmParmModel, WeeKName, i);

                }
            }
        }

        /// <summary>
        /// Paints one grid row from 24 integer properties named prefix_0 to prefix_23; a value of 1
        /// turns the cell RGB 0,128,0 and anything else white.
        /// </summary>
        private void SetWeekDayTime(AlarmParmModel oAlarmParmModel, string WeekName, int weekIndex)
        {
            Color SelectedColor = Color.FromArgb(255, 255, 255);
            Color tempColor = Color.FromArgb(0, 128, 0);
            // Grid column i holds hour i minus 1, because column 0 carries the day name; for
            // example weekIndex 1, i 9 looks up mon_time_8 and paints cell column 9, row 1.
            for (int i = 1; i <= 24; i++)
            {
                int preValue = i - 1;
                string FieldName = WeekName + "_" + preValue;
                // Matches by name without regard to case, reflecting over all public properties
                // for every hour; the break stops at the first match.
                foreach (var property in oAlarmParmModel.GetType().GetProperties())
                {
                    if (property.Name.ToLower() == FieldName.ToLower())
                    {
                        // The cast assumes the matched property is an int; any other type throws
                        // here.
                        int value = (int)property.GetValue(oAlarmParmModel, null);
                        if (value == 1)
                        {
                            dataGridView_TimeSeg[i, weekIndex].Style.SelectionBackColor = tempColor;
                            // SelectionBackColor is set too, so a selected cell still shows
                            // whether its hour is on.
                            dataGridView_TimeSeg[i, weekIndex].Style.BackColor = tempColor;
                        }
                        else
                        {
                            dataGridView_TimeSeg[i, weekIndex].Style.SelectionBackColor = SelectedColor;
                            dataGridView_TimeSeg[i, weekIndex].Style.BackColor = SelectedColor;
                        }
                        break;
                    }
                }
            }
        }
       
        private void dataGridView_TimeSeg_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Paints a row set from a time template: dateFlag "0" turns on every hour of every day,
        /// otherwise each week entry names its row and each time entry an inclusive hour range.
        /// </summary>
        private void SetdataGridView_TimeSegRow(TimeTemplateDetailModel oTimeTemplateDetailModel)
        {
            int k;
            int tempstarttime;
            int tempendtime;
            List<WeekModel> listWeekModel;
            List<RecordTime> listTimeModel;
            int y;

                #region 星期
                // Covers columns 1 to 24 in all 7 rows, which is every hour cell.
                if (oTimeTemplateDetailModel.dateFlag == "0")     //0表示显示全部，1 表示显示星期
                {
                    for (int m = 0; m < 7; m++)
                    {
                        for (int n = 1; n < 25; n++)
                        {
                            dataGridView_TimeSeg[n, m].Style.SelectionBackColor = Color.FromArgb(0, 128, 0);
                            dataGridView_TimeSeg[n, m].Style.BackColor = Color.FromArgb(0, 128, 0);
                        }
                    }
                }
                else
                {
                    listWeekModel = oTimeTemplateDetailModel.week;
                    foreach (WeekModel oTmpWeekModel in listWeekModel)
                    {
                        //单行的行号 代表  星期几
                        y = int.Parse(oTmpWeekModel.weekNo);
                        listTimeModel = oTmpWeekModel.timeList;
                        foreach (RecordTime otmp in listTimeModel)
                        {
                            tempstarttime = int.Parse(otmp.start_time);
                            tempendtime = int.Parse(otmp.end_time);
                            // Both ends are included and shifted one column for the day-name
                            // column; start "8" and end "10" colour columns 9, 10 and 11, the
                            // cells for hours 8 to 10. Only BackColor is set on this path.
                            for (k = tempstarttime; k <= tempendtime; k++)
                            {
                                dataGridView_TimeSeg[k + 1, y].Style.BackColor = Color.FromArgb(0, 128, 0);
                            }
                        }
                    }
                }


                #endregion

        }

        /// <summary>
        /// 初始化报警时间段表格
        /// </summary>
        private void InitTimeSegTemplateData()
        {
            // The guard keeps repeat calls from clearing rows that may already show loaded data.
            if (bInitTimeSegTemplateData != true)
            {
                this.InitGridView();
                // A white selection colour keeps the normal blue highlight from hiding the on and
                // off colours; the transparent fore colour hides cell text while selected.
                dataGridView_TimeSeg.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 255);
                dataGridView_TimeSeg.DefaultCellStyle.SelectionForeColor = Color.Transparent;
                bInitTimeSegTemplateData = true;
            }
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        public void InitGridView()
        {
            // Clears existing rows first, so calling this again rebuilds an empty 7 by 24 grid and
            // drops any painted state.
            this.dataGridView_TimeSeg.Rows.Clear();
            DataGridViewRowCollection rowCollect = this.dataGridView_TimeSeg.Rows;


      
            for (int i = 0; i < 7; i++)     //循环创建7天
            {
                DataGridViewRow dgrow = new DataGridViewRow();
                DataGridViewButtonCellDisable dgvbtncell = new DataGridViewButtonCellDisable();
                Application.EnableVisualStyles();
                // Placeholder name; the switch below replaces it with the localized day name for
                // every index 0 to 6.
                string name = "星期" + System.Convert.ToString(i);
                switch (i)
                {
                    case 0:
                        name = LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_SUNDAY;
                        break;
                    case 1:
                        name = LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_MONDAY;
                        break;
                    case 2:
                        name = LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_TUESDAY;
                        break;
                    case 3:
                        name = LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_WEDNESDAY;
                        break;
                    case 4:
                        name = LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_THURSDAY;
                        break;
                    case 5:
                        name = LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_FRIDAY;
                        break;
                    case 6:
                        name = LanguageHelper.g_DefaultLanguageDict.KEY_WEEK_SATURDAY;
                        break;
                }
                dgvbtncell.Value = name;
                dgrow.Cells.Add(dgvbtncell);

                #region 按钮控制

                // The day-name button in column 0 is disabled, so only the hour columns respond to
                // the user.
                dgvbtncell.Enabled = false;

                // Adds 24 empty text cells, one per hour, matching the column headers 0 to 23 set
                // up in the layout.
                for (int j = 1; j < 25; j++)
                {
                    DataGridViewTextBoxCell dgvcell = new DataGridViewTextBoxCell();
                    dgvcell.Value = "";
                    dgrow.Cells.Add(dgvcell);
                    //设置此行全部只读
                    dgrow.ReadOnly = true;
                }

                #endregion
                rowCollect.Add(dgrow);
            }

            //设置此列只读
            dataGridView_TimeSeg.Columns[0].ReadOnly = true;
            //设置所有列不可排序

            for (int i = 0; i < dataGridView_TimeSeg.Columns.Count; i++)
            {
                // Sorting is turned off so rows stay in day order; the row index is what maps a
                // row to a day in IniTemplate and btnOK_Click.
                dataGridView_TimeSeg.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

        }

        private void dataGridView_TimeSeg_MouseDown(object sender, MouseEventArgs e)
        {
            // Recorded for every button, so MouseMove measures drag direction from the press
            // point.
            this.pointMouseDown = e.Location;
        }

        private void dataGridView_TimeSeg_MouseMove(object sender, MouseEventArgs e)
        {
            DataGridViewCell cell = this.dataGridView_TimeSeg.CurrentCell;
            if (this.m_flag)
            {
                // Half a cell height is the tolerance for a straight move; with the 23-pixel row
                // template that is 11.5 pixels, so a drag with less than 11.5 pixels of vertical
                // drift counts as horizontal.
                double num = cell.Size.Height * 0.5;
                // With no button held, a pending drag flag resets the selection colour to white,
                // and nothing else happens.
                if (e.Button == MouseButtons.None)
                {
                    if (this.isMouseDown)
                    {
                        this.dataGridView_TimeSeg.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 255);
                        this.isMouseDown = false;
                    }
                    return;
                }

                if (e.Button == MouseButtons.Left)
                {
                    // The four straight directions are tested before the diagonals, so a move
                    // within the tolerance of one axis always gets a straight pan cursor; a drag
                    // 40 pixels right and 5 down gives PanEast.
                    if ((Math.Abs(e.Location.Y - this.pointMouseDown.Y) < num) && (e.Location.X > this.pointMouseDown.X))
                    {
                        Cursor.Current = Cursors.PanEast;
                    }
                    else if ((Math.Abs(e.Location.Y - this.pointMouseDown.Y) < num) && (e.Location.X < this.pointMouseDown.X))
                    {
                        Cursor.Current = Cursors.PanWest;
                    }
                    else if ((Math.Abs(e.Location.X - this.pointMouseDown.X) < num) && (e.Location.Y > this.pointMouseDown.Y))
                    {
                        Cursor.Current = Cursors.PanSouth;
                    }
                    else if ((Math.Abs(e.Location.X - this.pointMouseDown.X) < num) && (e.Location.Y < this.pointMouseDown.Y))
                    {
                        Cursor.Current = Cursors.PanNorth;
                    }
                    else if ((e.Location.X < this.pointMouseDown.X) && (e.Location.Y < this.pointMouseDown.Y))
                    {
                        Cursor.Current = Cursors.PanNW;
                    }
                    else if ((e.Location.X < this.pointMouseDown.X) && (e.Location.Y > this.pointMouseDown.Y))
                    {
                        Cursor.Current = Cursors.PanSW;
                    }
                    else if ((e.Location.X > this.pointMouseDown.X) && (e.Location.Y < this.pointMouseDown.Y))
                    {
                        Cursor.Current = Cursors.PanNE;
                    }
                    else if ((e.Location.X > this.pointMouseDown.X) && (e.Location.Y > this.pointMouseDown.Y))
                    {
                        Cursor.Current = Cursors.PanSE;
                    }
                }

                if (e.Button == MouseButtons.Right)
                {
                    // Hour cells are picked only with the left button; dragging with the right
                    // button shows a hint box instead.
                    MessageBox.Show(LanguageHelper.g_DefaultLanguageDict.KEY_MOUSE_LEFT_SELECT_TIME, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor.Current = Cursors.PanWest;
                }
            }
        }

        /// <summary>
        /// On left-button release, toggles every selected hour cell: white or black becomes RGB
        /// 0,128,0, and RGB 0,128,0 becomes white; other colours are left alone.
        /// </summary>
        private void dataGridView_TimeSeg_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                byte bytR;
                byte bytG;
                byte bytB;

                foreach (DataGridViewCell dgvcell in dataGridView_TimeSeg.SelectedCells)
                {
                    // Column 0 is the day-name column and is never toggled.
                    if (dgvcell.ColumnIndex != 0)
                    {
                        bytR = dgvcell.Style.BackColor.R;
                        bytG = dgvcell.Style.BackColor.G;
                        bytB = dgvcell.Style.BackColor.B;
                        // A cell whose style colour was never set has Color.Empty, whose R, G and
                        // B are all 0, so a new grid cell counts as off and turns on with one
                        // click.
                        if ((bytR == 0 && bytG == 0 && bytB == 0) || (bytR == 255 && bytG == 255 && bytB == 255))
                        {
                            dgvcell.Style.SelectionBackColor = Color.FromArgb(0, 128, 0);
                            dgvcell.Style.BackColor = Color.FromArgb(0, 128, 0);
                        }
                        else
                        {
                            if (dgvcell.Style.BackColor == Color.FromArgb(0, 128, 0))
                            {
                                dgvcell.Style.SelectionBackColor = Color.FromArgb(255, 255, 255);
                                dgvcell.Style.BackColor = Color.FromArgb(255, 255, 255);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the select-all box's CheckedChanged, so checking turns on all 168 hour cells
        /// and unchecking turns them all off, replacing any earlier picks.
        /// </summary>
        private void txtSelect_Click(object sender, EventArgs e)
        {
            Color cyan = Color.FromArgb(0, 128, 0);
            if (!cboxSelectAll.Checked)
            {
                cyan = Color.FromArgb(255, 255, 255);
            }

            //批量设置 全选

            for (int i = 0; i < 7; i++)
            {
                for (int j = 1; j < 25; j++)
                {
                    dataGridView_TimeSeg[j, i].Style.SelectionBackColor = cyan;
                    dataGridView_TimeSeg[j, i].Style.BackColor = cyan;
                }
            }
        }

        #region ISystemControl 成员
        public void SetLanguageType()
        {
        }

        /// <summary>
        /// Takes replies from the host; only a get-alarm reply is handled, and any reply without a
        /// ResponseMsgModel carrying a VideoModel is ignored.
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
            if (oResponseMsgModel == null)
            {
                return;
            }

            VideoModel oTmpModel = oResponseMsgModel.ObjectEx as VideoModel;
            if (oTmpModel == null)
            {
                return;
            }

            int enumValue = 0;
            // A Command that does not parse leaves 0, which then goes to the default branch unless
            // 0 maps to ParamGetAlarmParm.
            int.TryParse(oTmpModel.Command, out enumValue);
            CamerParam oCamerParam = (CamerParam)enumValue;

            switch (oCamerParam)
            {

                #region 获取 参数

                case CamerParam.ParamGetAlarmParm:
                    {
                        // Restores the button and stops the countdown before parsing, so the
                        // button comes back even if the reply body cannot be turned into a model.
                        this.btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                        this.btnGet.Enabled = true;
                        this.timerGet.Stop();

                        // Remark carries the JSON body; if it yields no model the form keeps its
                        // current values.
                        AlarmParmModel tmpModel = Util.StrJson2Model(oResponseMsgModel.Remark, typeof(AlarmParmModel)) as AlarmParmModel;
                        if (tmpModel != null)
                        {
                            this.IniTemplate(tmpModel);
                        }
                    }
                    break;
                default:
                    break;

                #endregion
            }
        }

        public event SendInstructDelegate OnSendInstruct;
        /// <summary>
        /// Raises the request to the host; with no subscriber the request is dropped without error.
        /// </summary>
        private void FireSendInstruct(string ControlId, MsgType oMsgType, Object ParameterObject)
        {
            if (OnSendInstruct != null)
            {
                OnSendInstruct(ControlId, oMsgType, ParameterObject);
            }
        }

        /// <summary>
        /// Always null in this control.
        /// </summary>
        public string SystemControlId
        {
            get { return null; }
        }

        public string ControlTitle
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// All alarm detail controls follow the armed checkbox; when it is checked the interval box
        /// is enabled even if upload is unchecked, until cboxUploadPic changes.
        /// </summary>
        private void cboxAlarmStart_CheckedChanged(object sender, EventArgs e)
        {
            if (cboxAlarmStart.Checked == true)
            {
                cboxSelectAll.Enabled = true;
                dataGridView_TimeSeg.Enabled = true;
                cboxMove.Enabled = true;
                cboxUploadPic.Enabled = true;
                txtUPloadTime.Enabled = true;
                cbSelectMail.Enabled = true;
            }
            else
            {
                cboxSelectAll.Enabled = false;
                dataGridView_TimeSeg.Enabled =false;
                cboxMove.Enabled = false;
                cboxUploadPic.Enabled = false;
                txtUPloadTime.Enabled = false;
                cbSelectMail.Enabled = false;
            }

        }

        
        /// <summary>
        /// 移动侦侧布控设置-确认-保存所有控件数据
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The request model is built before the Tag check, from the same device used by
                // btnGet_Click.
                VideoModel oTmpVideoModel = Util.GetVideoModel(oDvsModelEx);
                Color white = Color.FromArgb(255, 255, 255);
                Color cyan = Color.FromArgb(0, 128, 0);
                int h;
                // Present only after a get reply went through IniTemplate; without it no request
                // is sent and an error box is shown.
                AlarmParmModel oAlarmParmModel = dataGridView_TimeSeg.Tag as AlarmParmModel;

                if (oAlarmParmModel != null)
                {
                    //5 启动报警
                    if (cboxAlarmStart.Checked == true)
                    {
                        oAlarmParmModel.motion_armed = 1;
                    }
                    else
                    {
                        oAlarmParmModel.motion_armed = 0;
                    }

                    //6移动侦侧灵敏度
                    oAlarmParmModel.motion_sensitivity = int.Parse(cboxMove.Text);

                    

                    //7自动上传图片
                    if (cboxUploadPic.Checked == true)
                    {
                        oAlarmParmModel.snapshot = 1;
                    }
                    else
                    {
                        oAlarmParmModel.snapshot = 0;
                    }

                    // Parsed even when upload is off, so a non-numeric interval blocks saving in
                    // either case.
                    oAlarmParmModel.upload_interval = int.Parse(txtUPloadTime.Text);

                 

                    //8邮件通知
                    if (cbSelectMail.Checked == true)
                    {
                        oAlarmParmModel.mail = 1;
                    }
                    else
                    {
                        oAlarmParmModel.mail = 0;
                    }

                    // The day order and prefixes here must match IniTemplate, so reading and
                    // writing hit the same properties for each row.
                    int i,m;
                    string WeekName;

                    //循环 7天  星期日 到  星期六
                    for (i = 0; i < 7; i++)
                    {
                        WeekName = "";

                        switch (i)
                        {
                            case 0:
                                WeekName = "sun_time";
                                break;
                            case 1:
                                WeekName = "mon_time";
                                break;
                            case 2:
                                WeekName = "tue_time";
                                break;
                            case 3:
                                WeekName = "wed_time";
                                break;
                            case 4:
                                WeekName = "thu_time";
                                break;
                            case 5:
                                WeekName = "fri_time";
                                break;
                            case 6:
                                WeekName = "sat_time";
                                break;
                        }



                        for (m = 1; m < 25; m++)
                        {
                            h = 0;
                            // Only the exact RGB 0,128,0 counts as on; white, unset or any other
                            // colour writes 0.
                            if (dataGridView_TimeSeg[m, i].Style.BackColor == cyan)
                            {
                                h = 1;
                            }
                            // Column m stores hour m minus 1; for example column 1 of row 0 writes
                            // the Sunday hour 0 property.
                            SetParamModel(oAlarmParmModel, WeekName, (m - 1), h); 
                        }
                    }

                    // The whole model, including values this control never shows, is serialized
                    // and sent in operatertype with the set command.
                    string Remark = Util.Model2StrJson(oAlarmParmModel);
                    oTmpVideoModel.operatertype = Remark;
                    oTmpVideoModel.Command = ((int)CamerParam.ParamSetAlarmParm).ToString();
                    FireSendInstruct("20002", MsgType.SetVideoParamReq, oTmpVideoModel);

                }
                else
                {
                    MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_SET_PARAM_ERRO, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                }
            }
            catch (Exception exp)
            {
                LogManager.WriteErrorLog(exp.Message);
            }
        }

        /// <summary>
        /// Sets the first public property whose name contains both the day prefix and the hour
        /// number as text; the value is boxed as int, so the property must be an int.
        /// </summary>
        private void SetParamModel(AlarmParmModel oAlarmParmModel, string WeekName, int DayIndex, int SelectValue)
        {
            foreach (var item in oAlarmParmModel.GetType().GetProperties())
            {
                if (item.Name.Contains(WeekName) && item.Name.Contains(DayIndex.ToString()))
                {
                    item.SetValue(oAlarmParmModel, SelectValue, null);
                    break;
                }
            }

        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnCanncel_Click(object sender, EventArgs e)
        {
            // Walks up the parent chain to the first Form and closes it; if no Form is found the
            // loop ends at a null parent and nothing happens. The button is hidden in the layout.
            System.Windows.Forms.Control oTmpControl = this.Parent;
            while (true)
            {
                if (oTmpControl == null)
                {
                    break;
                }

                Form oTmpFrm = oTmpControl as Form;
                if (oTmpFrm != null)
                {
                    oTmpFrm.Close();
                    return;
                }

                oTmpControl = oTmpControl.Parent;
            }
        }

        private void cboxUploadPic_CheckedChanged(object sender, EventArgs e)
        {
            // The interval box is editable only while snapshot upload is on.
            if (cboxUploadPic.Checked)
            {
                txtUPloadTime.Enabled = true;
            }
            else
            {
                txtUPloadTime.Enabled = false;
            }
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the reply arrives or the timer gives up, which keeps
            // duplicate requests from stacking.
            this.btnGet.Enabled = false;
            // The timer starts even when no request is built, so the button still comes back after
            // the countdown.
            this.timerGet.Start();
            VideoModel oTmpModel = Util.GetVideoModel(this.oDvsModelEx);
            if (oTmpModel != null)
            {
                oTmpModel.Command = ((int)CamerParam.ParamGetAlarmParm).ToString();
                FireSendInstruct("20002", MsgType.GetVideoParamReq, oTmpModel);
            }
        }

        private void timerGet_Tick(object sender, EventArgs e)
        {
            // The button text doubles as the counter; the localized label does not parse, so the
            // first tick shows 1.
            int nTime = 0;
            int.TryParse(this.btnGet.Text, out nTime);
            nTime++;
            this.btnGet.Text = nTime.ToString();

            // Counts 1, 2, 3, 4 at one tick per second; on the fourth tick, about four seconds
            // after the request, the label and button are restored if no reply came first.
            if (nTime > 3)
            {
                this.timerGet.Stop();
                this.btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                this.btnGet.Enabled = true;
            }
        }
    }
}
