/*
 * Shows a camera configuration window in which a list on the left picks one of twelve parameter
 * panels, all stacked in the right-hand content panel with only one visible at a time. When the
 * form loads, each panel gets references to the shared video host, group or device model, and most
 * panels have their outgoing instruction event wired to FireSendInstruct, which re-raises it
 * through this form's OnSendInstruct. Replies come back through SendInstruct, which reads the
 * command number from the reply's video model and passes the message to the panel that handles
 * that command. The public fields oVideoHost, oDvsModelEx, oGroup and isEidt must be set before
 * the form loads, because Load copies them into the panels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using VideoModel = torroRix.Comm.Model.Video.VideoModel;
using DvsModelEx = torroRix.Comm.Model.Video.DvsModelEx;
using ResponseMsgModel = torroRix.Comm.Model.ResponseMsgModel;
using LanguageHelper = torroRix.Comm.Language.LanguageHelper;
using CamerParam = torroRix.Comm.Enums.CamerParam;
using MsgType = torroRix.Comm.Enums.MsgType;
using Tbl_VideoHost = torroRix.Data.Model.Tbl_VideoHost;
using Tbl_Group = torroRix.Data.Model.Tbl_Group;
using UC_AlarmConfig = torroRix.Control.Video.Config.CameraParam.UC_AlarmConfig;
using UC_DateTime = torroRix.Control.Video.Config.CameraParam.UC_DateTime;
using UC_ddns = torroRix.Control.Video.Config.CameraParam.UC_ddns;
using UC_DeviceInfo = torroRix.Control.Video.Config.CameraParam.UC_DeviceInfo;
using UC_Email = torroRix.Control.Video.Config.CameraParam.UC_Email;
using UC_FTP = torroRix.Control.Video.Config.CameraParam.UC_FTP;
using UC_NetWork = torroRix.Control.Video.Config.CameraParam.UC_NetWork;
using UC_PTZ = torroRix.Control.Video.Config.CameraParam.UC_PTZ;
using UC_Wifi = torroRix.Control.Video.Config.CameraParam.UC_Wifi;
using SendInstructDelegate = torroRix.Interface.SendInstructDelegate;

namespace torroRix.Control.Video.Config
{
    public partial class frmCameraMain : Form, torroRix.Interface.ISystemControl
    {
        public frmCameraMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The edit flag is only stored here. It reaches the connection panel later, when Load
        /// runs, so setting isEidt directly after construction works the same way.
        /// </summary>
        public frmCameraMain(bool _isEdit)
        {
            InitializeComponent();
            this.isEidt = _isEdit;
        }

        #region 自定义字段
        /// <summary>
        /// Load copies these references into the panels. Assigning the fields again after the form
        /// has loaded does not change what the panels already hold.
        /// </summary>
        public Tbl_VideoHost oVideoHost;
        public DvsModelEx oDvsModelEx;
        public bool isEidt;
        public Tbl_Group oGroup;
        /// <summary>
        /// Each panel is created once with the form and reused for its whole life. Switching
        /// entries only toggles Visible, so anything typed into a panel is kept when the user
        /// switches away and back.
        /// </summary>
        private UC_CameraHost ucCameraHost = new UC_CameraHost();
        private UC_CamerRrecord ucCameraRecord = new UC_CamerRrecord();
        private UC_LocalRecord ucLocalRecord = new UC_LocalRecord();
        private UC_AlarmConfig ucAlarmConfig = new UC_AlarmConfig();
        private UC_DateTime ucDateTime = new UC_DateTime();
        private UC_ddns ucDdns = new UC_ddns();
        private UC_DeviceInfo ucDeviceInfo = new UC_DeviceInfo();
        private UC_Email ucEmail = new UC_Email();
        private UC_FTP ucFTP = new UC_FTP();
        private UC_NetWork ucNetWork = new UC_NetWork();
        private UC_PTZ ucPtz = new UC_PTZ();
        private UC_Wifi ucWifi = new UC_Wifi();
        /// <summary>
        /// Holds the tag of the panel now shown. It starts as "con" to match the connection panel
        /// that Load makes visible.
        /// </summary>
        private string strCureType = "con";
        #endregion

        #region 默认事件

        private void AddCamera_Load(object sender, EventArgs e)
        {
            lvwExTemplateData.Columns[0].TextAlign = HorizontalAlignment.Center;
            // No images are added to this list. It is set only because a details ListView takes
            // its row height from the small image height, which gives 25-pixel rows.
            ImageList oIml = new ImageList();
            oIml.ImageSize = new Size(1, 25);//设置iml的宽度为1,高度为25
            lvwExTemplateData.SmallImageList = oIml;
            // Selecting the first item raises ItemSelectionChanged. Its tag "con" equals
            // strCureType, so the handler does nothing, and the connection panel is made visible
            // directly below instead.
            lvwExTemplateData.Items[0].Selected = true;

            ucCameraHost.Visible = true;
            ucCameraHost.oVideoHost = oVideoHost;
            ucCameraHost.oGroup = oGroup;
            ucCameraHost.isEidt = this.isEidt;
            ucCameraHost.OnSendInstruct += new SendInstructDelegate(FireSendInstruct);

            // Every panel is added to the same pnlContent at its default location, so they overlap
            // and visibility alone decides which one is seen. The connection panel is the only one
            // that starts visible.
            pnlContent.Controls.Add(ucCameraHost);
            ucCameraRecord.OnSendInstruct += new SendInstructDelegate(FireSendInstruct);
            ucCameraRecord.Visible = false;
            ucCameraRecord.oVideoHost = oVideoHost;
            ucCameraRecord.oDvsModelEx = oDvsModelEx;
            pnlContent.Controls.Add(ucCameraRecord);

            // The local record panel gets only the video host. No instruction handler is attached,
            // so it raises nothing through this form, and SendInstruct never routes a reply to it.
            ucLocalRecord.Visible = false;
            ucLocalRecord.oVideoHost = oVideoHost;
            pnlContent.Controls.Add(ucLocalRecord);

            ucAlarmConfig.OnSendInstruct += new SendInstructDelegate(FireSendInstruct);
            ucAlarmConfig.Visible = false;
            ucAlarmConfig.oDvsModelEx = oDvsModelEx;
            pnlContent.Controls.Add(ucAlarmConfig);

            ucDateTime.OnSendInstruct += new SendInstructDelegate(FireSendInstruct); ;
            ucDateTime.Visible = false;
            ucDateTime.oDvsModelEx = oDvsModelEx;
            pnlContent.Controls.Add(ucDateTime);

            ucDdns.OnSendInstruct += new SendInstructDelegate(FireSendInstruct);
            ucDdns.Visible = false;
            ucDdns.oDvsModelEx = oDvsModelEx;
            pnlContent.Controls.Add(ucDdns);

            ucDeviceInfo.OnSendInstruct += new SendInstructDelegate(FireSendInstruct);
            ucDeviceInfo.Visible = false;
            ucDeviceInfo.oDvsModelEx = oDvsModelEx;
            pnlContent.Controls.Add(ucDeviceInfo);

            ucEmail.OnSendInstruct += new SendInstructDelegate(FireSendInstruct);
            ucEmail.Visible = false;
            ucEmail.oDvsModelEx = oDvsModelEx;
            pnlContent.Controls.Add(ucEmail);

            ucFTP.OnSendInstruct += new SendInstructDelegate(FireSendInstruct);
            ucFTP.Visible = false;
            ucFTP.oDvsModelEx = oDvsModelEx;
            pnlContent.Controls.Add(ucFTP);

            ucNetWork.OnSendInstruct += new SendInstructDelegate(FireSendInstruct);
            ucNetWork.Visible = false;
            ucNetWork.oDvsModelEx = oDvsModelEx;
            pnlContent.Controls.Add(ucNetWork);

            ucPtz.OnSendInstruct += new SendInstructDelegate(FireSendInstruct);
            ucPtz.Visible = false;
            ucPtz.oDvsModelEx = oDvsModelEx;
            pnlContent.Controls.Add(ucPtz);

            ucWifi.OnSendInstruct += new SendInstructDelegate(FireSendInstruct);
            ucWifi.Visible = false;
            ucWifi.oDvsModelEx = oDvsModelEx;
            pnlContent.Controls.Add(ucWifi);

            // Runs after all panels are added and replaces the designer's fixed captions with the
            // current language's strings.
            UpdateLanguageData();
        }

        /// <summary>
        /// Only items 0–5, 9 and 10 are relabelled; items 6, 7, 8 and 11 keep their designer text.
        /// The indexes depend on the designer's item order, so reordering items there would put the
        /// wrong captions on the entries.
        /// </summary>
        private void UpdateLanguageData()
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_REMOTING_VIDEO_CONFIG;
            this.lvwExTemplateData.Items[0].Text = LanguageHelper.g_DefaultLanguageDict.KEY_CONNECT_INFO;
            this.lvwExTemplateData.Items[1].Text = LanguageHelper.g_DefaultLanguageDict.KEY_SDCAR_RECORD;
            this.lvwExTemplateData.Items[2].Text = LanguageHelper.g_DefaultLanguageDict.KEY_LOCAL_RECORD;
            this.lvwExTemplateData.Items[3].Text = LanguageHelper.g_DefaultLanguageDict.KEY_ALARM_CONFIG;
            this.lvwExTemplateData.Items[4].Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEVICE_INFO;
            this.lvwExTemplateData.Items[5].Text = LanguageHelper.g_DefaultLanguageDict.KEY_TIME_SET;
            this.lvwExTemplateData.Items[9].Text = LanguageHelper.g_DefaultLanguageDict.KEY_NET_WORK;
            this.lvwExTemplateData.Items[10].Text = LanguageHelper.g_DefaultLanguageDict.KEY_PTZ_SET;
        }

        /// <summary>
        /// This event fires for items being deselected as well as selected, and e.IsSelected is not
        /// checked. An event whose item tag equals strCureType is ignored, which covers the entry
        /// already on screen.
        /// </summary>
        private void lvwExTemplateData_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Each designer item has a string Tag. An item added without one would make this line
            // throw a NullReferenceException.
            string strTag = e.Item.Tag.ToString();
            if (strTag != strCureType)
            {
                foreach (ListViewItem item in this.lvwExTemplateData.Items)
                {
                    // Resets every row to the list's base background color. Only the newly chosen
                    // row is then highlighted below, so exactly one row looks selected.
                    item.BackColor = Color.FromArgb(78, 86, 105);
                }
                ucCameraHost.Visible = false;
                ucCameraRecord.Visible = false;
                ucLocalRecord.Visible = false;
                ucAlarmConfig.Visible = false;
                ucDateTime.Visible = false;
                ucDdns.Visible = false;
                ucDeviceInfo.Visible = false;
                ucEmail.Visible = false;
                ucFTP.Visible = false;
                ucNetWork.Visible = false;
                ucPtz.Visible = false;
                ucWifi.Visible = false;
                // A tag with no matching case leaves every panel hidden, but strCureType is still
                // updated to that tag.
                switch (strTag)
                {
                    case "con": ucCameraHost.Visible = true;
                        break;
                    case "camerarecord":
                        ucCameraRecord.Visible = true;
                        break;
                    case "localrecord":
                        ucLocalRecord.Visible = true;
                        break;
                    case "alarm":
                        ucAlarmConfig.Visible = true;
                        break;
                    case "datetime":
                        ucDateTime.Visible = true;
                        break;
                    case "ddns":
                        ucDdns.Visible = true;
                        break;
                    case "deviceinfo":
                        ucDeviceInfo.Visible = true;
                        break;
                    case "email":
                        ucEmail.Visible = true;
                        break;
                    case "ftp":
                        ucFTP.Visible = true;
                        break;
                    case "network":
                        ucNetWork.Visible = true;
                        break;
                    case "ptz":
                        ucPtz.Visible = true;
                        break;
                    case "wifi":
                        ucWifi.Visible = true;
                        break;
                    default:
                        break;
                }
                strCureType = strTag;
                Color colColor = Color.FromArgb(167, 205, 240);
                e.Item.BackColor = colColor;
            }
        }
        #endregion

        /// <summary>
        /// 设置语言
        /// </summary>
        public void SetLanguageType()
        { }

        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            // Anything other than a ResponseMsgModel whose ObjectEx is a VideoModel is ignored
            // without any message.
            ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
            if (oResponseMsgModel != null)
            {
                VideoModel oVideoModel = oResponseMsgModel.ObjectEx as VideoModel;
                if (oVideoModel != null)
                {
                    int iCommand = 0;
                    // If Command does not parse, TryParse leaves iCommand at 0 and that value is
                    // still cast to CamerParam. Example: Command "12" becomes (CamerParam)12. A
                    // value that matches no case falls through to default and is dropped.
                    int.TryParse(oVideoModel.Command, out iCommand);
                    var commandtype = (CamerParam)iCommand;
                    switch (commandtype)
                    {
                        //摄像头主页
                        case CamerParam.C_DVS_GET_RESOLUTION:
                        case CamerParam.C_DVS_SET_RESOLUTION:
                        case CamerParam.C_DVS_GET_IMAGEPAR:
                        case CamerParam.C_DVS_GET_CPCCONFIN:
                        case CamerParam.C_DVS_GET_SYSINFO:
                        case CamerParam.C_DVS_SET_CPCCONFIN:
                        case CamerParam.C_DVS_SET_SYSINFO:

                        case CamerParam.C_DVS_GET_REMOTEADDR:
                        case CamerParam.C_DVS_SET_REMOTEADDR:
                        case CamerParam.C_DVS_GET_FORMAT:
                        case CamerParam.C_DVS_SET_FORMAT:
                        case CamerParam.C_DVS_GET_STATUS:
                        case CamerParam.C_DVS_GET_OPT:
                        case CamerParam.C_DVS_SET_OPT:
                        case CamerParam.C_DVS_START_OPT:
                        case CamerParam.C_DVS_STOP_OPT:
                            {
                                // Commands in the two groups above are recognized but handed to no
                                // panel. The connection panel receives no replies through this
                                // method.
                                break;
                            }
                        case CamerParam.C_DVS_START_TALK:
                        case CamerParam.C_DVS_STOP_TALK:
                            {
                                // Routing follows the command, not the panel names. Talk start and
                                // stop go to the SD record panel, SD schedule to the alarm panel,
                                // picture save directory to the PTZ panel, and talk status to the
                                // WiFi panel. Each panel receives the original ParameterObject,
                                // not the unwrapped VideoModel.
                                ucCameraRecord.SendInstruct(oMsgType, ParameterObject);
                                break;
                            }

                        case CamerParam.C_DVS_GET_SD_SCHEDULE:
                        case CamerParam.C_DVE_SET_SD_SCHEDULE:
                            {
                                ucAlarmConfig.SendInstruct(oMsgType, ParameterObject);
                                break;
                            }
                        case CamerParam.C_NET_GET_VERSIONINFO:
                            {
                                ucDeviceInfo.SendInstruct(oMsgType, ParameterObject);
                                break;
                            }
                        case CamerParam.C_DVS_GET_SYSTIME:
                        case CamerParam.C_DVS_SET_SYSTIME:
                            {
                                ucDateTime.SendInstruct(oMsgType, ParameterObject);//时间设置
                                break;
                            }
                        case CamerParam.C_DVS_GET_DDNS:
                        case CamerParam.C_DVS_SET_DDNS:
                            {
                                ucDdns.SendInstruct(oMsgType, ParameterObject);//DDNS设置
                                break;
                            }
                        case CamerParam.C_DVS_GET_FTP_INFO:
                        case CamerParam.C_DVS_SET_FTP_INFO:
                            {
                                ucFTP.SendInstruct(oMsgType, ParameterObject);//FTP设置
                                break;
                            }
                        case CamerParam.C_DVS_GET_EMAIL_INFO:
                        case CamerParam.C_DVS_SET_EMAIL_INFO:
                            {
                                ucEmail.SendInstruct(oMsgType, ParameterObject);//email设置
                                break;
                            }
                        case CamerParam.C_DVS_GET_LANINFO:
                        case CamerParam.C_DVS_SET_LANINFO:
                            {
                                ucNetWork.SendInstruct(oMsgType, ParameterObject);
                                break;
                            }
                        case CamerParam.C_DVS_GET_SAVE_PICDIR:
                        case CamerParam.C_DVS_SET_SAVE_PICDIR:
                            {
                                ucPtz.SendInstruct(oMsgType, ParameterObject);
                                break;
                            }
                        case CamerParam.C_DVS_GET_WLAN:
                        case CamerParam.C_DVS_SET_WLAN:
                        case CamerParam.C_DVS_GET_TALK_STATUS:
                            {
                                ucWifi.SendInstruct(oMsgType, ParameterObject);
                                break;
                            }
                        default: break;
                    }
                }
            }
        }

        #region 客户端方法向外推送指令
        public event SendInstructDelegate OnSendInstruct;
        /// <summary>
        /// Shared relay for every wired panel. The panel's controlId, message type and payload are
        /// passed on unchanged. If nothing has subscribed to OnSendInstruct, the instruction is
        /// dropped without error.
        /// </summary>
        private void FireSendInstruct(string controlId, MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
            {
                OnSendInstruct(controlId, oMsgType, ParameterObject);
            }
        }
        /// <summary>
        /// Always returns an empty string, so callers cannot tell this control apart by its id.
        /// </summary>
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
            // The setter discards the value, and the getter always returns an empty string.
            set
            {
            }
        }
        #endregion
    }
}
