/*
 * Lets the user read, edit and write a camera's wireless settings and browse nearby networks.
 * Requests leave through OnSendInstruct as a VideoModel carrying a command code. Replies come back
 * through SendInstruct and are dispatched on that code: scan results fill the grid, and parameter
 * replies fill the form and are kept on btnGet.Tag. btnOK_Click writes the edits onto that stored
 * object and sends it back, so a successful Get must come before any Set. Each request button
 * disables itself and starts a timer that counts up in the button text and re-enables the button
 * if no reply arrives.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Param;
using torroRix.Comm.Model.Video;
using torroRix.Data.BLL;
using torroRix.Interface;
using torroRix.Control.Video.Config.CameraParam;

using torroRix.DataPools;



namespace torroRix.Control.Video.Config.CameraParam
{
    public partial class UC_Wifi : UserControl, ISystemControl
    {
        /// <summary>
        /// Combo box item whose ToString gives the displayed Title. Only SelectedIndex is read
        /// elsewhere, so the order in which items are added, not Id, is what lines up with the
        /// device's numeric values.
        /// </summary>
        private class WifiModel
        {
            public string Id = "";
            public string Title = "";
            public override string ToString()
            {
                return Title;
            }
        }

        /// <summary>
        /// One parsed entry of a scan reply. Each field stays empty when its key is missing from
        /// the entry string.
        /// </summary>
        private class WifiListModel
        {
            public string ssid = "";
            public string mac = "";
            public string dbm0 = "";
            public string dbm1 = "";
            public string security = "";
            public string mode = "";
            public string channel = "";
        }

      
        /// <summary>
        /// Every request builds its VideoModel from this field through Util.GetVideoModel, and
        /// nothing is sent when that returns null.
        /// </summary>
        public DvsModelEx oDvsModelEx;
        torroRix.Data.BLL.Tbl_RecordStrategy bRecordStrategy = new Tbl_RecordStrategy();
        public UC_Wifi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every combo box before the first request goes out. The reply handler sets
        /// SelectedIndex straight from device numbers, so an index outside these lists would throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void UC_Wifi_Load(object sender, EventArgs e)
        {
            // Network type: index 0 is Infra and 1 is Adhoc, matching the device's mode value.
            WifiModel oInfoModel = new WifiModel();
            oInfoModel.Id = "0";
            oInfoModel.Title = "Infra";
            this.cboxNetType.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "1";
            oInfoModel.Title = "Adhoc";
            this.cboxNetType.Items.Add(oInfoModel);



            // Authentication list; index 0 through 5 is what is read from and written to authtype.
            oInfoModel = new WifiModel();
            oInfoModel.Id = "0";
            oInfoModel.Title = "none";
            this.cboxVerification.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "1";
            oInfoModel.Title = "WEP";
            this.cboxVerification.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "2";
            oInfoModel.Title = "WPA-PSK Personal (AES)";
            this.cboxVerification.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "3";
            oInfoModel.Title = "WPA-PSK Personal (TKIP)";
            this.cboxVerification.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "4";
            oInfoModel.Title = "WPA2-PSK Personal (AES)";
            this.cboxVerification.Items.Add(oInfoModel);


            oInfoModel = new WifiModel();
            oInfoModel.Id = "5";
            oInfoModel.Title = "WPA2-PSK Personal (TKIP)";
            this.cboxVerification.Items.Add(oInfoModel);


            // Security mode titles come from the language dictionary; their indices 0 and 1 map to
            // encrypt.
            oInfoModel = new WifiModel();
            oInfoModel.Id = "0";
            oInfoModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_OPEN_SYS;
            this.cboxSafeModel.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "1";
            oInfoModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_SHARE_KEY;
            this.cboxSafeModel.Items.Add(oInfoModel);


            oInfoModel = new WifiModel();
            oInfoModel.Id = "0";
            oInfoModel.Title = LanguageHelper.g_DefaultLanguageDict.KEY_HEX_NUM;
            this.cboxKeyFormate.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "1";
            oInfoModel.Title = "ASCII " + LanguageHelper.g_DefaultLanguageDict.KEY_HEX_NUM;
            this.cboxKeyFormate.Items.Add(oInfoModel);


            // Default key choice: indices 0 to 3 map to defkey, which selects one of the four key
            // rows.
            oInfoModel = new WifiModel();
            oInfoModel.Id = "0";
            oInfoModel.Title = "1";
            this.cboxSelectKEY.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "1";
            oInfoModel.Title = "2";
            this.cboxSelectKEY.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "2";
            oInfoModel.Title = "2";
            this.cboxSelectKEY.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "3";
            oInfoModel.Title = "4";
            this.cboxSelectKEY.Items.Add(oInfoModel);


            // Each of the four key-length boxes gets the same two entries, so index 0 or 1 maps to
            // keyN_bits.
            oInfoModel = new WifiModel();
            oInfoModel.Id = "0";
            oInfoModel.Title = "64 bits";
            this.cboxKey1.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "1";
            oInfoModel.Title = "128 bits";
            this.cboxKey1.Items.Add(oInfoModel);



            oInfoModel = new WifiModel();
            oInfoModel.Id = "0";
            oInfoModel.Title = "64 bits";
            this.cboxKey2.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "1";
            oInfoModel.Title = "128 bits";
            this.cboxKey2.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "0";
            oInfoModel.Title = "64 bits";
            this.cboxKey3.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "1";
            oInfoModel.Title = "128 bits";
            this.cboxKey3.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "0";
            oInfoModel.Title = "64 bits";
            this.cboxKey4.Items.Add(oInfoModel);

            oInfoModel = new WifiModel();
            oInfoModel.Id = "1";
            oInfoModel.Title = "128 bits";
            this.cboxKey4.Items.Add(oInfoModel);

            // Labels are localized after the lists are built, and the current settings are then
            // requested at once so the form opens filled in.
            UpdateLanguageData();

            btnGet_Click(null, null);
        }

        /// <summary>
        /// Overwrites the designer's fixed Chinese captions with text from the default language
        /// dictionary. When a control is assigned twice, the later line is the one that shows.
        /// </summary>
        void UpdateLanguageData()
        {
            this.txtLFTPIP.Text = LanguageHelper.g_DefaultLanguageDict.KEY_WIFI_FTPIP;
            this.txtLUseWifi.Text = LanguageHelper.g_DefaultLanguageDict.KEY_USE_WIFI;
            this.txtNetType.Text = LanguageHelper.g_DefaultLanguageDict.KEY_NET_TYPE;
            this.txtLMode.Text = LanguageHelper.g_DefaultLanguageDict.KEY_MODELTYPE;
            this.txtLkey.Text = LanguageHelper.g_DefaultLanguageDict.KEY_WIFI_KEY;
            this.txtLKeyFormate.Text = LanguageHelper.g_DefaultLanguageDict.KEY_KEY_FORMATE;
            this.txtLSafeModel.Text = LanguageHelper.g_DefaultLanguageDict.KEY_WIFI_SAFE_MODE;
            this.txtLKeyFormate.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CRUISE_LAPS;
            this.txtSelectKey.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SELECT_KEY;
            this.txtLkey1.Text = LanguageHelper.g_DefaultLanguageDict.KEY_WIFI_KEY1;
            this.txtLkey2.Text = LanguageHelper.g_DefaultLanguageDict.KEY_WIFI_KEY2;
            this.txtLkey3.Text = LanguageHelper.g_DefaultLanguageDict.KEY_WIFI_KEY3;
            this.txtLkey4.Text = LanguageHelper.g_DefaultLanguageDict.KEY_WIFI_KEY4;

            this.btnSearch.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SEARCH;
            this.btnOK.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET;
        }

        public void SetLanguageType()
        {

        }
        #region ISystemControl 成员

        /// <summary>
        /// Entry point for device replies. The command code inside the VideoModel chooses the
        /// handler; if it does not parse, TryParse leaves 0 and that value is used in the switch.
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
            if (oResponseMsgModel != null)
            {
                VideoModel o = oResponseMsgModel.ObjectEx as VideoModel;

                int.TryParse(o.Command, out int controlCommand);
               
                CamerParam cmd = (CamerParam)controlCommand;

                switch (cmd)
                {
                    // Scan reply: clears the old rows and stops the search countdown before
                    // parsing. The reply is JSON with thirty fixed string slots, and AddItem skips
                    // the empty ones.
                    case CamerParam.WIFI_ON_OFF_SET_GET:
                        {
                            dataGridView1.Rows.Clear();
                            btnSearch.Enabled = true;
                            timer_GetSearch.Stop();
                            btnSearch.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SEARCH;
                            WifiList oWifi = Util.StrJson2Model(oResponseMsgModel.Remark, typeof(WifiList))as WifiList;
                            if (oWifi != null)
                            {
                                AddItem(oWifi.Wifi_1);
                                AddItem(oWifi.Wifi_2);
                                AddItem(oWifi.Wifi_3);
                                AddItem(oWifi.Wifi_4);
                                AddItem(oWifi.Wifi_5);
                                AddItem(oWifi.Wifi_6);
                                AddItem(oWifi.Wifi_7);
                                AddItem(oWifi.Wifi_8);
                                AddItem(oWifi.Wifi_9);
                                AddItem(oWifi.Wifi_10);
                                AddItem(oWifi.Wifi_11);
                                AddItem(oWifi.Wifi_12);
                                AddItem(oWifi.Wifi_13);
                                AddItem(oWifi.Wifi_14);
                                AddItem(oWifi.Wifi_15);
                                AddItem(oWifi.Wifi_16);
                                AddItem(oWifi.Wifi_17);
                                AddItem(oWifi.Wifi_18);
                                AddItem(oWifi.Wifi_19);
                                AddItem(oWifi.Wifi_20);
                                AddItem(oWifi.Wifi_21);
                                AddItem(oWifi.Wifi_22);
                                AddItem(oWifi.Wifi_23);
                                AddItem(oWifi.Wifi_24);
                                AddItem(oWifi.Wifi_25);
                                AddItem(oWifi.Wifi_26);
                                AddItem(oWifi.Wifi_27);
                                AddItem(oWifi.Wifi_28);
                                AddItem(oWifi.Wifi_29);
                                AddItem(oWifi.Wifi_30);
                            }
                        }
                        break;
                    // Parameter reply: stops the get countdown and keeps the parsed object on
                    // btnGet.Tag. btnOK_Click later edits and resends that same object, so fields
                    // not shown in this form go back to the device unchanged.
                    case CamerParam.WIFI_ON_OFF_PARAM_GET:
                        {
                            btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                            btnGet.Enabled = true;
                            timerGet.Stop();
                            Wifi oWifi = Util.StrJson2Model(oResponseMsgModel.Remark, typeof(Wifi)) as Wifi;
                            btnGet.Tag = oWifi;
                            if (oWifi != null)
                            {
                                // Device numbers are used directly as list indices, relying on the
                                // item order set up in UC_Wifi_Load.
                                checkWifi.Checked = oWifi.enable == 1 ? true : false;
                                txtSSID.Text= oWifi.ssid;
                                cboxNetType.SelectedIndex= oWifi.mode;
                                cboxVerification.SelectedIndex= oWifi.authtype;
                                txtShareKey.Text= oWifi.wpa_psk;
                                cboxSafeModel.SelectedIndex= oWifi.encrypt;
                                cboxKeyFormate.SelectedIndex= oWifi.keyformat;
                                cboxSelectKEY.SelectedIndex= oWifi.defkey;
                                txtKEY1.Text= oWifi.key1;
                                txtKey2.Text= oWifi.key2;
                                txtkey3.Text= oWifi.key3;
                                txtkey4.Text= oWifi.key4;


                                cboxKey1.SelectedIndex = oWifi.key1_bits;
                                cboxKey2.SelectedIndex = oWifi.key2_bits;
                                cboxKey3.SelectedIndex = oWifi.key3_bits;
                                cboxKey4.SelectedIndex = oWifi.key4_bits;



                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Turns one pipe-separated key=value scan entry into a grid row with SSID, MAC and a
        /// signal icon, and keeps the parsed model on the row's Tag for the click handler. Any
        /// exception is logged and swallowed, so one bad entry does not stop the rest.
        /// </summary>
        private void AddItem(string strWifi)
        {
            try
            {
                // Empty slots in the scan reply mean no network and add no row.
                if (strWifi == "")
                {
                    return;
                }
                // The row is added first, and its index is taken as the last row before any cell
                // is filled.
                dataGridView1.Rows.Add();
                int index = dataGridView1.Rows.Count - 1;
                // Double separators are collapsed and empty segments are skipped. For example,
                // "ssid=Home||mac=aa|dbm0=65|mode=0|security=4" gives five segments.
                string strCode=strWifi.Replace("||","|");
                string[] item = strCode.Split('|');
                WifiListModel oWifiListModel = new WifiListModel();
                foreach (var i in item)
                {
                    if (i == "")
                    {
                        continue;
                    }
                    // Keys are matched by substring, and the value is the text between the first
                    // and second '=', so anything after a second '=' is dropped. A missing value
                    // gives "" for ssid and mac, and "0" for the numeric fields.
                    if (i.Contains("ssid"))
                    {
                        oWifiListModel.ssid = i.Split('=').Length>1?i.Split('=')[1]:"";
                    }
                    if (i.Contains("mac"))
                    {
                        oWifiListModel.mac = i.Split('=').Length > 1 ? i.Split('=')[1] : "";
                    }
                    if (i.Contains("dbm0"))
                    {
                        oWifiListModel.dbm0 = i.Split('=').Length > 1 ? i.Split('=')[1] : "0";
                    }
                    if (i.Contains("dbm1"))
                    {
                        oWifiListModel.dbm1 = i.Split('=').Length > 1 ? i.Split('=')[1] : "0";
                    }
                    if (i.Contains("security"))
                    {
                        oWifiListModel.security = i.Split('=').Length > 1 ? i.Split('=')[1] : "0";
                    }
                    if (i.Contains("mode"))
                    {
                        oWifiListModel.mode = i.Split('=').Length > 1 ? i.Split('=')[1] : "0";
                    }
                    if (i.Contains("channel"))
                    {
                        oWifiListModel.channel = i.Split('=').Length > 1 ? i.Split('=')[1] : "0";
                    }
                }

                this.dataGridView1["colSSID", index].Value = oWifiListModel.ssid;
                this.dataGridView1["colMAC", index].Value = oWifiListModel.mac;

                // Maps dbm0 onto icon levels 1 to 5 by integer division by 20. For example, 65
                // gives 3 and signal3, 15 gives 0 which is raised to 1, 120 gives 6 which is
                // capped at 5, and non-numeric text parses to 0 and becomes 1.
                int.TryParse(oWifiListModel.dbm0, out int signal);
                if (signal > 0)
                {
                    signal = signal / 20;
                }
                if (signal <= 0)
                {
                    signal = 1;
                }
                if (signal > 5)
                {
                    signal = 5;
                }
                if (signal == 0)
                {
                    this.dataGridView1["colSignal", index].Value = Properties.Resources.signal0;
                }
                if (signal == 1)
                {
                    this.dataGridView1["colSignal", index].Value = Properties.Resources.signal1;
                }
                if (signal == 2)
                {
                    this.dataGridView1["colSignal", index].Value = Properties.Resources.signal2;
                }
                if (signal == 3)
                {
                    this.dataGridView1["colSignal", index].Value = Properties.Resources.signal3;
                }
                if (signal == 4)
                {
                    this.dataGridView1["colSignal", index].Value = Properties.Resources.signal4;
                }
                if (signal == 5)
                {
                    this.dataGridView1["colSignal", index].Value = Properties.Resources.signal5;
                }
                // The Tag is read back by dataGridView1_CellMouseDown to copy the row into the
                // form.
                dataGridView1.Rows[index].Tag = oWifiListModel;
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Starts a network scan. The button stays disabled until a scan reply arrives or
        /// timer_GetSearch gives up. The timer starts even if no VideoModel can be built, so the
        /// button still comes back.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.btnSearch.Enabled = false;
            timer_GetSearch.Start();
            VideoModel VideoModel = Util.GetVideoModel(oDvsModelEx);
            if (VideoModel != null)
            {
                VideoModel.Command = ((int)CamerParam.WIFI_ON_OFF_SET_GET).ToString();
                // Control id "20002" and GetVideoParamReq go with every read request in this
                // control; only the Command value tells a scan from a parameter read.
                FireSendInstruct("20002", MsgType.GetVideoParamReq, VideoModel);
            }
        }
        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;
        /// <summary>
        /// Raises OnSendInstruct only when a handler is attached; otherwise the request is silently
        /// dropped.
        /// </summary>
        void FireSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
            {
                OnSendInstruct(ControlId, oMsgType, ParameterObject);
            }
        }
        /// <summary>
        /// This control reports an empty id and title, and setting ControlTitle has no effect.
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
            set
            {
                
            }
        }

        #endregion

        /// <summary>
        /// Uses the button text as the tick counter. On the first tick the localized caption does
        /// not parse, so the count starts from 0 and shows 1. After the fourth tick, about two
        /// seconds at 500 ms, the caption and the button are restored. A scan reply stops the timer
        /// sooner.
        /// </summary>
        private void timer_GetSearch_Tick(object sender, EventArgs e)
        {
            int.TryParse(this.btnSearch.Text, out int type);
            type++;
            this.btnSearch.Text = type.ToString();
            if (type > 3)
            {
                timer_GetSearch.Stop();
                this.btnSearch.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SEARCH;
                this.btnSearch.Enabled = true;
            }
        }

        /// <summary>
        /// Same countdown for the Get button. At a 1000 ms interval it releases the button after
        /// about four seconds if SendInstruct has not stopped it first.
        /// </summary>
        private void timerGet_Tick(object sender, EventArgs e)
        {
            int.TryParse(this.btnGet.Text, out int type);
            type++;
            this.btnGet.Text = type.ToString();
            if (type > 3)
            {
                timerGet.Stop();
                this.btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                this.btnGet.Enabled = true;
            }
        }

        /// <summary>
        /// Requests the current wireless parameters. UC_Wifi_Load also calls it with null
        /// arguments; the handler does not read them.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            this.btnGet.Enabled = false;
            timerGet.Start();
            VideoModel VideoModel = Util.GetVideoModel(oDvsModelEx);
            if (VideoModel != null)
            {
                VideoModel.Command = ((int)CamerParam.WIFI_ON_OFF_PARAM_GET).ToString();
                FireSendInstruct("20002", MsgType.GetVideoParamReq, VideoModel);
            }
        }

        /// <summary>
        /// Copies the clicked scan entry's SSID, network type and authentication into the form and
        /// clears the shared key. Clicking the header gives RowIndex -1, and a missing or
        /// non-numeric mode or security fails to parse. Both throw and are swallowed by the empty
        /// catch, and in the parse case the SSID has already been copied.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                WifiListModel oWifiListModel = this.dataGridView1.Rows[e.RowIndex].Tag as WifiListModel;
                if (oWifiListModel != null)
                {
                    txtSSID.Text = oWifiListModel.ssid;
                    cboxNetType.SelectedIndex = int.Parse(oWifiListModel.mode);
                    cboxVerification.SelectedIndex =int.Parse(oWifiListModel.security);
                    txtShareKey.Text = "";
                }
            }
            catch 
            {
                
            }
        }

        /// <summary>
        /// Does nothing until a parameter reply has stored a Wifi object on btnGet.Tag. The form
        /// values are written onto that object and sent back as JSON in operatertype with the set
        /// command.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Wifi oWifi = this.btnGet.Tag as Wifi;
            if (oWifi != null)
            {
                // Combo indices go back as device numbers, so an empty selection sends -1.
                oWifi.enable = checkWifi.Checked ? 1 : 0;
                // The SSID and shared key are percent-encoded by ToUrlEncode, while the four WEP
                // keys are sent as typed.
                oWifi.ssid= ToUrlEncode(txtSSID.Text);
                oWifi.mode= cboxNetType.SelectedIndex;
                oWifi.authtype= cboxVerification.SelectedIndex;
                oWifi.wpa_psk= ToUrlEncode(txtShareKey.Text);
                oWifi.encrypt= cboxSafeModel.SelectedIndex;
                oWifi.keyformat= cboxKeyFormate.SelectedIndex;
                oWifi.defkey= cboxSelectKEY.SelectedIndex;
                oWifi.key1= txtKEY1.Text;
                oWifi.key2= txtKey2.Text;
                oWifi.key3= txtkey3.Text;
                oWifi.key4= txtkey4.Text;
                oWifi.key1_bits = cboxKey1.SelectedIndex;
                oWifi.key2_bits = cboxKey2.SelectedIndex;
                oWifi.key3_bits = cboxKey3.SelectedIndex;
                oWifi.key4_bits = cboxKey4.SelectedIndex;


                VideoModel VideoModel = Util.GetVideoModel(oDvsModelEx);
                if (VideoModel != null)
                {
                    string strOperatertype = Util.Model2StrJson(oWifi);
                    VideoModel.operatertype = strOperatertype;
                    VideoModel.Command = ((int)CamerParam.WIFI_ON_OFF_PARAM_SET).ToString();
                    FireSendInstruct("20002", MsgType.SetVideoParamReq, VideoModel);
                }
            }
        }

        /// <summary>
        /// 汉字的url编码
        /// </summary>
        public static string ToUrlEncode(string strCode)
        {
            // Encodes the UTF-8 bytes of the text one at a time. Each byte is turned into the char
            // with the same code, so only ASCII letters and digits pass the regex unchanged.
            StringBuilder sb = new StringBuilder();
            byte[] byStr = Encoding.UTF8.GetBytes(strCode);
            System.Text.RegularExpressions.Regex regKey = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9]+$");
            for (int i = 0; i < byStr.Length; i++)
            {
                string strBy = Convert.ToChar(byStr[i]).ToString();
                if (regKey.IsMatch(strBy))
                {
                    //是字母或者数字则不进行转换  
                    sb.Append(strBy);
                }
                else
                {
                    // Other bytes become '%' plus lowercase hex with no zero padding. For example,
                    // a space (0x20) becomes "%20", a tab (0x09) becomes "%9", and the three UTF-8
                    // bytes of "中" become "%e4%b8%ad".
                    sb.Append("%" + Convert.ToString(byStr[i], 16));
                }
            }
            return (sb.ToString());
        }
    }
}
