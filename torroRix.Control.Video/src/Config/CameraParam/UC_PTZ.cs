/*
 * Reads and writes a camera's PTZ settings through a request and reply exchange with the host. A
 * get request goes out through OnSendInstruct, disables the get button and starts a one-second
 * timer. The host later hands the reply to SendInstruct, which re-enables the button, parses the
 * JSON in Remark into a PTZ object, keeps it in btnGet.Tag and fills the controls. The set button
 * edits that kept object from the controls and sends it back as JSON, so a set only does anything
 * after a get reply has arrived.
 */
using System;
using System.Windows.Forms;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Param;
using torroRix.Comm.Enums;
using torroRix.Interface;
using torroRix.Comm.Language;
using torroRix.Comm.Model.Video;
using torroRix.Comm;

namespace torroRix.Control.Video.Config.CameraParam
{
    public partial class UC_PTZ : UserControl, ISystemControl
    {
        /// <summary>
        /// Device the requests are built for, read on every get and set; Load sends a get at once,
        /// so it needs to be assigned before the control loads. When Util.GetVideoModel returns
        /// null for it, nothing is sent.
        /// </summary>
        public DvsModelEx oDvsModelEx;

        public UC_PTZ()
        {
            this.InitializeComponent();
        }

        private void UC_PTZ_Load(object sender, EventArgs e)
        {
            // Issues the first get as soon as the control loads; UpdateLanguageData then gives the
            // button a non-numeric label, which the timer's countdown reads as 0.
            this.btnGet_Click(null, null);
            UpdateLanguageData();
        }

        void UpdateLanguageData()
        {
            txtpreset.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DISPOSE_PRESET;
            txtCuriseLap.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CRUISE_LAPS;
            txtAimtime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_AIM_TIME;
            txtPTZspeed.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PTZ_SPEED;
            txtCuriseLap.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CRUISE_LAPS;
            btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
            btnOK.Text =LanguageHelper.g_DefaultLanguageDict.KEY_SET;
        }

        /// <summary>
        /// 点击获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGet_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the get reply reaches SendInstruct or timerGet_Tick
            // gives up, even when no request is sent below.
            btnGet.Enabled = false;
            timerGet.Start();
            VideoModel oVideoModel = Util.GetVideoModel(this.oDvsModelEx);
            if (oVideoModel != null)
            {
                oVideoModel.Command = ((int)CamerParam.EN_DVS_GET_PTZ).ToString();
                FireSendInstruct("20002", MsgType.GetVideoParamReq, oVideoModel);
            }
        }

        /// <summary>
        /// 点击设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Tag holds the PTZ object from the last get reply; before any reply it is null and
            // the click does nothing. The object is edited in place, so fields these controls
            // don't show go back with the values the device returned.
            torroRix.Comm.Model.Param.PTZ oPTZ = btnGet.Tag as torroRix.Comm.Model.Param.PTZ;
            if (oPTZ != null)
            {
                oPTZ.disable_preset = checkdisable_preset.Checked ? 1 : 0;
                int value;
                // A failed parse leaves 0, so the "none" entry is sent as 0, while "5" is sent as
                // 5.
                int.TryParse(cboxInYuzhiwei.Text, out value);
                oPTZ.ptz_center_onstart = value;
                
                int CruiseLap;
                // cboxPtzSpeed feeds ptz_patrol_rate and cboxCruise below feeds ptz_run_times, the
                // same pairing SendInstruct uses when filling the boxes.
                int.TryParse(cboxPtzSpeed.Text, out CruiseLap);
                oPTZ.ptz_patrol_rate = CruiseLap;

                int ptzSpeed;
                int.TryParse(cboxCruise.Text, out ptzSpeed);
                oPTZ.ptz_run_times = ptzSpeed;

                VideoModel oVideoModel = Util.GetVideoModel(this.oDvsModelEx);
                if (oVideoModel != null)
                {
                    // The operation type is set on the PTZ object before serializing, so it
                    // travels inside the JSON as well as in Command.
                    oPTZ.operatertype = (int)CamerParam.EN_DVS_SET_PTZ;
                    string json = Util.Model2StrJson(oPTZ);
                    oVideoModel.operatertype = json;
                    oVideoModel.Command = ((int)CamerParam.EN_DVS_SET_PTZ).ToString();
                    FireSendInstruct("20002", MsgType.SetVideoParamReq, oVideoModel);
                }
            }
        }

        #region ISystemControl 成员

        /// <summary>
        /// 设置语言类型
        /// </summary>
        public void SetLanguageType()
        {
        }

        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="oMsgType"></param>
        /// <param name="ParameterObject"></param>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
            if (oResponseMsgModel != null)
            {
                VideoModel oVideoModel = oResponseMsgModel.ObjectEx as VideoModel;
                if (oVideoModel != null)
                {
                    int iCmd;
                    // An unparsable Command becomes 0; any command other than EN_DVS_GET_PTZ, set
                    // replies included, falls through the switch and changes nothing.
                    int.TryParse(oVideoModel.Command, out iCmd);
                    var eType = (CamerParam)iCmd;
                    switch (eType)
                    {
                        case CamerParam.EN_DVS_GET_PTZ:
                            btnGet.Enabled = true;
                            timerGet.Stop();
                            btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                            torroRix.Comm.Model.Param.PTZ oPTZ =
                                 Util.StrJson2Model(oResponseMsgModel.Remark, typeof(torroRix.Comm.Model.Param.PTZ)) as torroRix.Comm.Model.Param.PTZ;
                            // Stored even when parsing failed, so a null here makes set clicks do
                            // nothing until a parsable reply arrives.
                            btnGet.Tag = oPTZ;
                            if (oPTZ != null)
                            {
                                checkdisable_preset.Checked = oPTZ.disable_preset == 1 ? true : false;
                                // 0 is shown as "none", the reverse of the mapping in btnOK_Click.
                                cboxInYuzhiwei.Text = oPTZ.ptz_center_onstart == 0 ? "none" : oPTZ.ptz_center_onstart.ToString();
                                cboxPtzSpeed.Text = oPTZ.ptz_center_onstart.ToString();
                                cboxPtzSpeed.Text = oPTZ.ptz_patrol_rate.ToString();
                                cboxCruise.Text = oPTZ.ptz_run_times == 0 ? "none" : oPTZ.ptz_run_times.ToString();
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 实现系统模块间事件通讯
        /// 用于参数传递
        /// </summary>
        public event SendInstructDelegate OnSendInstruct;

        /// <summary>
        /// 发送实例,系统进行调度统一处理
        /// 参数带回传入的控件ID
        /// </summary>
        /// <param name="ControlId"></param>
        /// <param name="oMsgType"></param>
        /// <param name="ParameterObject"></param>
        private void FireSendInstruct(String ControlId, MsgType oMsgType, object ParameterObject)
        {
            // With no subscriber the request is dropped.
            if (OnSendInstruct != null)
            {
                this.OnSendInstruct.Invoke(ControlId, oMsgType, ParameterObject);
            }
        }


        /// <summary>
        /// ptz页面的SystemControlId目前没有任何用途。
        /// </summary>
        public string SystemControlId
        {
            get
            {
                return "";
            }
        }

        public string ControlTitle
        {
            get
            {
                return "";
            }
            set
            {

            }
        }
        #endregion

        private void timerGet_Tick(object sender, EventArgs e)
        {
            int value = 0;
            // The countdown lives in the button text: a label parses as 0, so ticks show 1, 2, 3,
            // and the fourth tick (4 > 3), about four seconds at the 1000 ms interval, restores
            // the label and re-enables the button.
            int.TryParse(btnGet.Text, out value);
            value++;
            btnGet.Text = value.ToString();
            if (value > 3)
            {
                timerGet.Stop();
                btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                btnGet.Enabled = true;
            }
        }
    }
}
