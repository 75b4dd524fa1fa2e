/*
 * Shows a camera's device information in read-only text boxes. It sends the request through
 * OnSendInstruct and fills the boxes when SendInstruct receives the reply. A request goes out when
 * the control loads and each time the Get button is pressed. The button is then disabled while a
 * one-second timer counts in its caption, until the DeviceInfoGet reply arrives or four ticks
 * pass. Request and reply are matched only by the CamerParam command code in the VideoModel.
 */
using System;
using torroRix.Interface;
using System.Windows.Forms;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Param;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm;
using torroRix.Comm.Model.Video;
using torroRix.Data.BLL;
using Newtonsoft.Json.Linq;

namespace torroRix.Control.Video.Config.CameraParam
{
    public partial class UC_DeviceInfo : UserControl, ISystemControl
    {
        private Tbl_RecordStrategy bRecordStrategy = new Tbl_RecordStrategy();

        public UC_DeviceInfo()
        {
            InitializeComponent();
        }

        private void UC_DeviceInfo_Load(object sender, EventArgs e)
        {
            // The request goes out before the labels are localized. UpdateLanguageData then resets
            // the button caption to KEY_GET, which the timer reads as a non-number and so counts
            // on from 1.
            btnGet_Click(null, null);
            UpdateLanguageData();
        }

        /// <summary>
        /// 更新多语言数据
        /// </summary>
        private void UpdateLanguageData()
        {
            txtLWifiMac.Text = LanguageHelper.g_DefaultLanguageDict.KEY_WIFI_MAC;
            txtLAlarmState.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ALARM_STATUS;
            txtLDDNSState.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DDNS_STATUS;
            txtLMac.Text = LanguageHelper.g_DefaultLanguageDict.KEY_MAC;
            txtLname.Text = LanguageHelper.g_DefaultLanguageDict.KEY_NAME;
            txtLUpnpState.Text = LanguageHelper.g_DefaultLanguageDict.KEY_UPNP_STATUS;
            lblVersion.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEVICEINFO_VERSION;
            lblDID.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEVICE_NUM;
            btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
        }
        /// <summary>
        /// 更改多语言类型
        /// </summary>
        public void SetLanguageType()
        {
            
        }

        public event SendInstructDelegate OnSendInstruct;

        /// <summary>
        /// 触发发送消息事件
        /// </summary>
        private void FireSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            // With no subscriber the request is dropped without error, and only the timer brings
            // the button back.
            if (null != OnSendInstruct)
            {
                OnSendInstruct(ControlId, oMsgType, ParameterObject);
            }
        }

        #region ISystemControl 成员

        /// <summary>
        /// 接受消息
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {

            ResponseMsgModel oResponseMsgModel=ParameterObject as ResponseMsgModel;
            
            if(null != oResponseMsgModel)
            {
                VideoModel oVideoModel=oResponseMsgModel.ObjectEx as VideoModel;

                if(null != oVideoModel)
                {
                    int iCommand = 0;
                    // A command that doesn't parse falls back to 0 and is cast like any other
                    // value; only a result equal to DeviceInfoGet is acted on.
                    int.TryParse(oVideoModel.Command, out iCommand);

                    CamerParam oCamerParam = (CamerParam)iCommand;

                    switch (oCamerParam)
                    {
                        case CamerParam.DeviceInfoGet:
                            {
                                // The wait ends before the payload is parsed, so the button comes
                                // back even when Remark can't become a DeviceInfo.
                                timerGet.Stop();
                                btnGet.Enabled = true;
                                btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;

                                DeviceInfo oDeviceInfo = Util.StrJson2Model(oResponseMsgModel.Remark, typeof(DeviceInfo)) as DeviceInfo;

                                // On a failed parse the boxes keep what they showed before.
                                if (null != oDeviceInfo)
                                {
                                    // A status above 0 reads as set, and 0 or a negative value as
                                    // not set; UPNP uses its own success and error wording.
                                    txtAlarmState.Text = oDeviceInfo.alarm_status > 0 ? LanguageHelper.g_DefaultLanguageDict.KEY_IS_SET : LanguageHelper.g_DefaultLanguageDict.KEY_NOT_SET;
                                    txtDDNS.Text = oDeviceInfo.dns_status > 0 ? LanguageHelper.g_DefaultLanguageDict.KEY_IS_SET : LanguageHelper.g_DefaultLanguageDict.KEY_NOT_SET;
                                    txtMAC.Text = oDeviceInfo.mac;
                                    txtName.Text = oDeviceInfo.alias;
                                    txtNum.Text = oDeviceInfo.deviceid;
                                    txtUPNP.Text = oDeviceInfo.upnp_status > 0 ? LanguageHelper.g_DefaultLanguageDict.KEY_UPNP_SUCESS : LanguageHelper.g_DefaultLanguageDict.KEY_UPNP_ERRO;
                                    txtVersion.Text = oDeviceInfo.sys_ver;
                                    txtWifMAC.Text = oDeviceInfo.wifimac;
                                }
                            }
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// 系统功能控件ID
        /// </summary>
        public string SystemControlId
        {
            get
            {
                
                return "";
            }
        }
        /// <summary>
        /// 控件标题
        /// </summary>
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

        /// <summary>
        /// btnGet_Click reads this field, including the call made from Load, so the device held
        /// here when the control loads is the one first queried.
        /// </summary>
        public DvsModelEx oDvsModelEx;

        private void btnGet_Click(object sender, EventArgs e)
        {
            // These run even when no VideoModel is built, and then only the timer enables the
            // button again.
            btnGet.Enabled = false;
            timerGet.Start();

            VideoModel oVideoModel = Util.GetVideoModel(oDvsModelEx);

            if (null != oVideoModel)
            {
                // Tags the request with the code that SendInstruct looks for on the reply.
                oVideoModel.Command = ((int)CamerParam.DeviceInfoGet).ToString();
                FireSendInstruct("20002", MsgType.GetVideoParamReq, oVideoModel);
            }
        }

        /// <summary>
        /// 等待倒计时
        /// </summary>
        private void timerGet_Tick(object sender, EventArgs e)
        {
            // The caption doubles as the counter. Non-numeric text, such as the localized Get
            // label, parses to 0.
            int icount = 0;
            int.TryParse(btnGet.Text, out icount);

            icount++;

            btnGet.Text = icount.ToString();

            // Starting from the Get label, the caption runs 1, 2, 3, 4, and the wait ends at 4,
            // about four seconds at the 1000 ms interval.
            if (icount > 3)
            {
                timerGet.Stop();
                btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                btnGet.Enabled = true;
            }
        }

    }
}
