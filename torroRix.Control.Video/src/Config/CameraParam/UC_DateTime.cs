/*
 * Reads and writes a video device's clock settings (current time, time zone, NTP on/off and NTP
 * server), sending requests through OnSendInstruct and receiving replies in SendInstruct. Load
 * fills the time zone and NTP server lists and then issues a read. btnGet_Click sends a
 * GetVideoParamReq and starts a one-second timer that re-enables the button after four ticks if no
 * reply arrives. A TIME_ACK reply is parsed from JSON into a TimeInfo, shown in the controls and
 * kept in btnGet.Tag. btnOK_Click edits that stored TimeInfo from the controls and sends it back
 * as JSON in a SetVideoParamReq, so a set can only follow a read.
 */
using System;
using System.Windows.Forms;
using torroRix.Comm.Language;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm;
using torroRix.Data.Model;
using torroRix.Comm.Model.Param;

namespace torroRix.Control.Video.Config.CameraParam
{
    public partial class UC_DateTime : UserControl, Interface.ISystemControl
    {
        /// <summary>
        /// Device whose clock is read and set; btnGet_Click and btnOK_Click both build their
        /// request model from it, and Load already calls btnGet_Click, so the value present at load
        /// time is the one the first read uses.
        /// </summary>
        public DvsModelEx oDvsModelEx;

        Data.BLL.Tbl_RecordStrategy bRecordStrategy = new Data.BLL.Tbl_RecordStrategy();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_DateTime()
        {
            InitializeComponent();
        }

        private void UC_DateTime_Load(object sender, EventArgs e)
        {
            // Captions are set first, and both lists are filled before the read at the end of this
            // method, so a reply that arrives can be matched against the list entries.
            UpdateLanguageData();
            // Each zone entry pairs a localized caption with a signed value in seconds, running
            // from 39600 down to -43200; SendInstruct selects the entry whose value equals
            // TimeInfo.tz, and btnOK_Click writes the selected value back.
            TimeModel oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_39600;
            oTimeModel.value = 39600;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_36000;
            oTimeModel.value = 36000;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_28800;
            oTimeModel.value = 28800;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_25200;
            oTimeModel.value = 25200;
            cboxTimeZone.Items.Add(oTimeModel);

            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_21600;
            oTimeModel.value = 21600;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_18000;
            oTimeModel.value = 18000;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_14400;
            oTimeModel.value = 14400;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_12600;
            oTimeModel.value = 12600;
            cboxTimeZone.Items.Add(oTimeModel);

            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_10800;
            oTimeModel.value = 10800;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_7200;
            oTimeModel.value = 7200;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_3600;
            oTimeModel.value = 3600;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME_0;
            oTimeModel.value = 0;
            cboxTimeZone.Items.Add(oTimeModel);

            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__3600;
            oTimeModel.value = -3600;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__7200;
            oTimeModel.value = -7200;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__10800;
            oTimeModel.value = -10800;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__12800;
            oTimeModel.value = -12600;
            cboxTimeZone.Items.Add(oTimeModel);

            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__14400;
            oTimeModel.value = -14400;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__16200;
            oTimeModel.value = -16200;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__18000;
            oTimeModel.value = -18000;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__19800;
            oTimeModel.value = -19800;
            cboxTimeZone.Items.Add(oTimeModel);

            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__21600;
            oTimeModel.value = -21600;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__25200;
            oTimeModel.value = -25200;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__28800;
            oTimeModel.value = -28800;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__23400;
            oTimeModel.value = -32400;
            cboxTimeZone.Items.Add(oTimeModel);

            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__34200;
            oTimeModel.value = -34200;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__36000;
            oTimeModel.value = -36000;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__39600;
            oTimeModel.value = -39600;
            cboxTimeZone.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME__43200;
            oTimeModel.value = -43200;
            cboxTimeZone.Items.Add(oTimeModel);

            // NTP entries are matched by Title against TimeInfo.ntp_svr, and the selected Title is
            // sent back as the server name.
            oTimeModel = new TimeModel();
            oTimeModel.Title = "time.nist.gov";
            oTimeModel.value = 1;
            cobxNTPSev.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = "time.kriss.re.kr";
            oTimeModel.value = 2;
            cobxNTPSev.Items.Add(oTimeModel);
            oTimeModel = new TimeModel();
            oTimeModel.Title = "time.windows.com";
            oTimeModel.value = 3;
            cobxNTPSev.Items.Add(oTimeModel);

            oTimeModel = new TimeModel();
            oTimeModel.Title = "time.nuri.net";
            oTimeModel.value = 4;
            cobxNTPSev.Items.Add(oTimeModel);

            // This fifth entry, at index 4, is the custom-server slot: SendInstruct selects index
            // 4 for a server name not in the list, and btnOK_Click then sends txtNTPSer's text
            // instead of the combo's text.
            oTimeModel = new TimeModel();
            oTimeModel.Title = "...";
            oTimeModel.value = 5;
            cobxNTPSev.Items.Add(oTimeModel);

            // Requests the device's current settings once on load, with null sender and args,
            // through the same path as a button click.
            btnGet_Click(null, null);
        }

        #region ISystemControl  成员
        /// <summary>
        /// 界面语言
        /// </summary>
        private void UpdateLanguageData()
        {
            // btnGet's caption also serves as the counter in timerGet_Tick, which parses it as a
            // number; a caption that does not parse makes the count start from zero.
            btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
            btnOK.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET;
            txtAreaTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME;
            txtArea.Text = LanguageHelper.g_DefaultLanguageDict.KEY_AREA_TIME;
            txtNTPServer.Text = LanguageHelper.g_DefaultLanguageDict.KEY_NTP_SERVER;
            txtNTPServerIP.Text = LanguageHelper.g_DefaultLanguageDict.KEY_NTP_SERVER_IP;
            txtPCTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PC_TIME;
            btnUsePcTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ISE_PC_TIME;
        }

        public void SetLanguageType()
        {
        }

        /// <summary>
        /// 处理消息
        /// </summary>
        /// <param name="oMsgType"></param>
        /// <param name="ParameterObject"></param>
        public void SendInstruct(Comm.Enums.MsgType oMsgType, object ParameterObject)
        {
            // Anything other than a ResponseMsgModel carrying a VideoModel is ignored, and
            // oMsgType is not examined.
            var oModel = ParameterObject as ResponseMsgModel;
            if (oModel != null)
            {
                var oVideoModel = oModel.ObjectEx as VideoModel;
                if (oVideoModel != null)
                {

                    int Flag;
                    // If Command does not parse, Flag stays 0 and is still cast to the enum; only
                    // TIME_ACK is acted on.
                    int.TryParse(oVideoModel.Command, out Flag);
                    var oCamerParam = (Comm.Enums.CamerParam)Flag;
                    switch (oCamerParam)
                    {
                        case CamerParam.TIME_ACK:
                            // Stopping the timer first keeps a later tick from overwriting the
                            // restored caption.
                            timerGet.Stop();
                            btnGet.Enabled = true;
                            btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                            // Remark holds the reply as JSON; the result goes into btnGet.Tag even
                            // when parsing yields null, which clears any earlier read and makes
                            // btnOK_Click do nothing.
                            var TimeInfo = Util.StrJson2Model(oModel.Remark,typeof(Comm.Model.Param.TimeInfo)) as Comm.Model.Param.TimeInfo;
                            btnGet.Tag = TimeInfo;
                            if (TimeInfo != null)
                            {
                                // now is seconds since 1970, turned into a local DateTime; its
                                // ToString text in the current culture is what btnOK_Click later
                                // parses back.
                                txtTime.Text = ConvertIntDatetime(TimeInfo.now).ToString();
                                cboxNTP.Checked = (TimeInfo.ntp_enable == 1) ? true : false;
                                cboxNTP.Text = TimeInfo.ntp_svr;
                                // If no entry's value equals tz, the zone combo keeps its previous
                                // selection.
                                for (int i = 0; i < cboxTimeZone.Items.Count; i++)
                                {
                                    var omodel = cboxTimeZone.Items[i] as TimeModel;
                                    if (omodel.value == TimeInfo.tz)
                                    {
                                        cboxTimeZone.SelectedIndex = i;
                                        break;
                                    }
                                }


                                // flag records whether ntp_svr matched a listed title; with no
                                // match, index 4 is selected and the raw name is shown in
                                // txtNTPSer.
                                bool flag = false;
                                for (int i = 0; i < cobxNTPSev.Items.Count; i++)
                                {
                                    var omodel = cobxNTPSev.Items[i] as TimeModel;
                                    if (omodel.Title == TimeInfo.ntp_svr)
                                    {
                                        cobxNTPSev.SelectedIndex = i;
                                        flag = true;
                                        break;
                                    }
                                }
                                if (!flag)
                                {
                                    cobxNTPSev.SelectedIndex = 4;
                                    txtNTPSer.Text = TimeInfo.ntp_svr;
                                }
                                break;
                            }
                            else
                            {
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// 消息通知事件（持久化）
        /// </summary>
        public event Interface.SendInstructDelegate OnSendInstruct;
        /// <summary>
        /// 调用消息事件
        /// </summary>
        /// <param name="ControlId"></param>
        /// <param name="oMsgType"></param>
        /// <param name="ParameterObject"></param>
        private void FireSendInstruct(string ControlId, MsgType oMsgType,object ParameterObject)
        {
            // With no subscriber the message is dropped.
            if (OnSendInstruct != null)
                OnSendInstruct(ControlId,oMsgType,ParameterObject);
        }

        public string SystemControlId
        {
            get { return ""; }
        }

        public string ControlTitle
        {
            get
            {
                return "";
            }
            set
            {
                ;
            }
        }


        #endregion

        private void btnGet_Click(object sender, EventArgs e)
        {
            // The button is disabled and the timer started before anything is sent, so even when
            // no request model is built the timer still re-enables the button after its ticks.
            btnGet.Enabled = false;
            timerGet.Start();
            var oVideoModel = torroRix.Comm.Util.GetVideoModel(oDvsModelEx);
            if (oVideoModel != null)
            {
                // SendInstruct only acts on replies whose Command parses to this same TIME_ACK
                // code.
                oVideoModel.Command = ((int)(CamerParam.TIME_ACK)).ToString();

                // The same control id is used for the set request in btnOK_Click.
                FireSendInstruct("20002", MsgType.GetVideoParamReq, oVideoModel);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only a TimeInfo kept from a successful read is edited and sent, so fields the form
            // does not show keep the device's values.
            var oTimeInfo = btnGet.Tag as TimeInfo;
            if (oTimeInfo != null)
            {
                // DateTime.Parse throws FormatException on text it cannot read. txtTime is
                // read-only and is filled only by ConvertIntDatetime(...).ToString() or
                // DateTime.Now.ToString(), so it holds current-culture text. The int cast drops
                // fractional seconds.
                oTimeInfo.now = (int)ConvertDateTimeInt(DateTime.Parse(txtTime.Text));
                // With no zone selected, tz keeps the value from the read.
                var model = cboxTimeZone.SelectedItem as TimeModel;
                if (model != null)
                {
                    oTimeInfo.tz = model.value;
                }
                
               // The combo's Text is the selected Title; index 4 replaces it with the custom name
               // from txtNTPSer.
               oTimeInfo.ntp_svr = cobxNTPSev.Text;
               if (cobxNTPSev.SelectedIndex == 4)
               {
                   oTimeInfo.ntp_svr = txtNTPSer.Text;
               }
                oTimeInfo.ntp_enable = cboxNTP.Checked == true ? 1 : 0;
                var oVideoModel = torroRix.Comm.Util.GetVideoModel(oDvsModelEx);
                if (oVideoModel != null)
                {
                    
                    // The operation code goes both inside the JSON body and in Command; the JSON
                    // string itself travels in VideoModel.operatertype.
                    oTimeInfo.operatertype = (int)CamerParam.TIME_REQ;
                    var str = torroRix.Comm.Util.Model2StrJson(oTimeInfo);
                    oVideoModel.operatertype = str;
                    oVideoModel.Command = ((int)(CamerParam.TIME_REQ)).ToString();
                    FireSendInstruct("20002", MsgType.SetVideoParamReq, oVideoModel);
                }
            }
        }

        private void timerGet_Tick(object sender, EventArgs e)
        {
            // First tick: the caption is the localized "get" text, TryParse fails, i becomes 1.
            // Later ticks read back 1, 2, 3, so the fourth tick (i = 4 > 3) stops the timer and
            // restores the button, about four seconds after btnGet_Click.
            int i = 0;
            int.TryParse(btnGet.Text, out i);
            i++;
            btnGet.Text = i.ToString();
            if (i > 3)
            {
                timerGet.Stop();
                btnGet.Text = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                btnGet.Enabled = true;
            }
        }
        /// <summary>
        /// 将c# DateTime时间格式转换为Unix时间戳格式
        /// </summary>
        /// <param name="time"> DateTime时间格式</param>
        /// <returns>Unix时间戳格式</returns>
        public double ConvertDateTimeInt(System.DateTime time)
        {
            // new DateTime(1970, 1, 1) is turned into local time, so on a PC at UTC+8 startTime is
            // 1970-01-01 08:00 local, and a time of 1970-01-01 09:00 local yields 3600. The result
            // is seconds since the 1970 UTC epoch, computed from a local time.
            double intResult = 0;
            System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            intResult = (time - startTime).TotalSeconds;

            return intResult;
        }

        /// <summary>
        /// 时间戳转为C#格式时间
        /// </summary>
        /// <param name="utc">Unix时间戳格式</param>
        /// <returns>C#格式时间</returns>
        public DateTime ConvertIntDatetime(double utc)
        {
            // Inverse of ConvertDateTimeInt: on a PC at UTC+8, a utc of 3600 gives 1970-01-01
            // 09:00 local.
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            startTime = startTime.AddSeconds(utc);

            return startTime;
        }

        private void btnUsePcTime_Click(object sender, EventArgs e)
        {
            // Selects the zone entry whose value is the negative of the PC's UTC offset in
            // seconds; at UTC+8 the offset is 28800, so the entry with value -28800 is chosen, and
            // nothing changes if no entry matches.
            TimeSpan localZone = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            for (int i = 0; i < cboxTimeZone.Items.Count; i++)
            {
                var omodel = cboxTimeZone.Items[i] as TimeModel;
                if (omodel!=null&&omodel.value == (-(int)localZone.TotalSeconds))
                {
                    cboxTimeZone.SelectedIndex = i;
                    break;
                }
            }
            // Only the displayed time changes here; the device is updated when btnOK_Click sends
            // it.
            txtTime.Text = DateTime.Now.ToString();
        }
        /// <summary>
        /// List item for both combos; ToString returns Title so the combos display the caption,
        /// while value carries the number used for matching and sending.
        /// </summary>
        private class TimeModel
        {
            public string Title = "";
            public int value;
            public override string ToString()
            {
                return Title;
            }
        }
    }
}
