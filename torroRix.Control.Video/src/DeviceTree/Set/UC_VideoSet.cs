/*
 * Shows and edits the frame rate, bit rate and image quality of one video device. On load it reads
 * the device model from the bound tree node's Tag and raises OnSendInstruct with a
 * GetVideoParamReq addressed to "20002". The reply comes back through SendInstruct and fills the
 * three combo boxes. Save reads the boxes back into a VideoParam and sends SetVideoParamReq to the
 * same target, and an error-free SetVideoParamRes then sets isUpdateSuccess. Both requests are
 * built from the model taken from the node, so oNode should be set before the control loads and
 * before Save runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Interface;
using torroRix.Comm.Language;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Loading;

namespace torroRix.Control.Video.DeviceTree.Set
{
    public class UC_VideoSet : System.Windows.Forms.UserControl, ISystemControl
    {
        /// <summary>
        /// Writing this field directly skips the oNode setter, so oDvsModelEx is not refreshed
        /// until the Load handler reads the Tag again.
        /// </summary>
        public DevComponents.AdvTree.Node _oNode;
        /// <summary>
        /// Device model that both the load request and Save pass to Comm.Util.GetVideoModel.
        /// </summary>
        private Comm.Model.Video.DvsModelEx oDvsModelEx;
        /// <summary>
        /// Becomes true only on a SetVideoParamRes whose ErroCode is Error_None, and no code in
        /// this control sets it back to false.
        /// </summary>
        public bool isUpdateSuccess = false;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx pnlContent;
        private System.Windows.Forms.Label lblCodeRate;
        private System.Windows.Forms.Label lblVideoRate;
        private System.Windows.Forms.ComboBox cbbFPS;
        private System.Windows.Forms.ComboBox cbbCodeRate;
        private System.Windows.Forms.ComboBox ccbImageQuality;
        private System.Windows.Forms.Label lblQuality;

        public UC_VideoSet()
        {
            InitializeComponent();
        }

        private void UC_VideoSet_Load(object sender, EventArgs e)
        {
            // This runs first so that the quality list holds EnumItem objects instead of the
            // designer's fixed strings, which Save needs for its SelectedItem cast.
            InitImageQuality();
            UpdateLanguageData();
            if (oNode != null)
            {
                // Reads the Tag again in case the node's Tag changed after the setter ran; a Tag
                // of another type throws InvalidCastException.
                oDvsModelEx = (Comm.Model.Video.DvsModelEx)oNode.Tag;
            }
            Comm.Model.Video.VideoModel oVideoModel = Comm.Util.GetVideoModel(oDvsModelEx);
            LoadingFun.Start();
            // With no subscriber, FireOnSendInstruct does nothing and the combo boxes stay
            // unselected.
            FireOnSendInstruct("20002", Comm.Enums.MsgType.GetVideoParamReq, oVideoModel);
            LoadingFun.Stop();
        }

        /// <summary>
        /// 更新本地语言数据
        /// </summary>
        private void UpdateLanguageData()
        {
            lblCodeRate.Text = LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO_CODE_RATE;
            lblVideoRate.Text = LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO_FRAME_RATE;
            lblQuality.Text = LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO_QUALITY;
        }

        /// <summary>
        /// 初始化视频质量下拉
        /// </summary>
        private void InitImageQuality()
        {
            this.ccbImageQuality.Items.Clear();
            this.ccbImageQuality.DisplayMember = "Description";
            this.ccbImageQuality.ValueMember = "EnumNumberValue";

            List<Comm.EnumHelper.EnumItem> oDataSource = EnumHelper.GetEnumContextItems(typeof(ImageQuality));
            foreach (Comm.EnumHelper.EnumItem item in oDataSource)
            {
                // Enum members whose value is 0 are left out, so only nonzero ImageQuality values
                // can be chosen.
                if (item.EnumNumberValue == 0)
                {
                    continue;
                }
                // The description is replaced with text from the language dictionary, which
                // DisplayMember "Description" then shows; a value missing from
                // GetstrImageQuality's switch shows as an empty entry.
                item.Description = GetstrImageQuality((ImageQuality)item.EnumNumberValue);
                ccbImageQuality.Items.Add(item);
            }
        }

        /// <summary>
        /// 语言切换
        /// </summary>
        public void SetLanguageType()
        {
        }

        /// <summary>
        /// 接受分发来的消息
        /// </summary>
        /// <param name="oMsgType"></param>
        /// <param name="ParameterObject"></param>
        public void SendInstruct(Comm.Enums.MsgType oMsgType, object ParameterObject)
        {
            // Messages whose parameter is not a ResponseMsgModel are ignored for every message
            // type.
            Comm.Model.ResponseMsgModel oResponseModel = ParameterObject as Comm.Model.ResponseMsgModel;
            if (oResponseModel == null)
            {
                return;
            }
            switch (oMsgType)
            {
                case Comm.Enums.MsgType.GetVideoParamRes:
                    Comm.Model.Video.VideoParam oVideoParam = oResponseModel.ObjectEx as Comm.Model.Video.VideoParam;
                    if (oVideoParam == null)
                    {
                        return;
                    }
                    InitVideoParam(oVideoParam);
                    break;
                case Comm.Enums.MsgType.SetVideoParamRes:
                    // Any other error code leaves isUpdateSuccess as it was.
                    if (oResponseModel.ErroCode == Comm.Enums.ErrorCode.Error_None)
                    {
                        isUpdateSuccess = true;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 初始化视频参数
        /// </summary>
        /// <param name="oVideoParam"></param>
        private void InitVideoParam(Comm.Model.Video.VideoParam oVideoParam)
        {
            cbbFPS.Text = oVideoParam.FPS;
            // The bare number gets the list's suffix appended so that it matches an entry, for
            // example "512" becomes "512Kbps".
            cbbCodeRate.Text = oVideoParam.CodeRate + "Kbps";
            // int.Parse throws on a non-numeric quality value; otherwise the number is turned into
            // the same localized text that InitImageQuality gave each item.
            ccbImageQuality.Text = GetstrImageQuality((ImageQuality)int.Parse(oVideoParam.ImageQuality));
        }

        /// <summary>
        /// Maps each listed quality to its language dictionary text and returns "" for any value
        /// not handled here.
        /// </summary>
        private string GetstrImageQuality(ImageQuality ImageQuality)
        {
            string strDesc = "";
            switch (ImageQuality)
            {
                case ImageQuality.Highest:
                    strDesc = LanguageHelper.g_DefaultLanguageDict.KEY_HIGHEST;
                    break;
                case ImageQuality.Hightest:
                    strDesc = LanguageHelper.g_DefaultLanguageDict.KEY_HIGHTER;
                    break;
                case ImageQuality.Medium:
                    strDesc = LanguageHelper.g_DefaultLanguageDict.KEY_MEDIUM;
                    break;
                case ImageQuality.Low:
                    strDesc = LanguageHelper.g_DefaultLanguageDict.KEY_LOW;
                    break;
                case ImageQuality.Lower:
                    strDesc = LanguageHelper.g_DefaultLanguageDict.KEY_LOWER;
                    break;
                case ImageQuality.Lowest:
                    strDesc = LanguageHelper.g_DefaultLanguageDict.KEY_LOWEST;
                    break;
                default:
                    break;
            }
            return strDesc;
        }

        /// <summary>
        /// 发送消息到订阅者
        /// </summary>
        public event SendInstructDelegate OnSendInstruct;
        private void FireOnSendInstruct(string TargetControlId, Comm.Enums.MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
            {
                OnSendInstruct(TargetControlId, oMsgType, ParameterObject);
            }
        }

        #region ISystemControl 成员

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
       
        public DevComponents.AdvTree.Node oNode
        {
            get
            {
                return _oNode;
            }
            set
            {
                _oNode = value;
                // The cast runs as soon as the node is set, so assigning null throws here because
                // Tag is read from the new value.
                oDvsModelEx = (Comm.Model.Video.DvsModelEx)oNode.Tag;
            }
        }

        public void Save()
        {
            Comm.Model.Video.VideoParam oVideoParam = new Comm.Model.Video.VideoParam();
            oVideoParam.VideoModel = Comm.Util.GetVideoModel(oDvsModelEx);
            // Frame rate is sent as the combo box text, for example "25".
            oVideoParam.FPS = cbbFPS.Text;
            // Strips the suffix that InitVideoParam added, so "512Kbps" is sent as "512".
            oVideoParam.CodeRate = cbbCodeRate.Text.Replace("Kbps", "");
            // With nothing selected, ImageQuality keeps whatever value a new VideoParam holds.
            if (ccbImageQuality.SelectedItem != null)
            {
                Comm.EnumHelper.EnumItem oEmunItem = ccbImageQuality.SelectedItem as Comm.EnumHelper.EnumItem;
                if (oEmunItem != null)
                {
                    oVideoParam.ImageQuality = (oEmunItem.EnumNumberValue).ToString();
                }
            }
            // Save returns right after raising the event, and the outcome shows up later through
            // isUpdateSuccess when SetVideoParamRes arrives.
            FireOnSendInstruct("20002", Comm.Enums.MsgType.SetVideoParamReq, oVideoParam);
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlContent = new DevComponents.DotNetBar.PanelEx();
            this.ccbImageQuality = new System.Windows.Forms.ComboBox();
            this.cbbCodeRate = new System.Windows.Forms.ComboBox();
            this.cbbFPS = new System.Windows.Forms.ComboBox();
            this.lblQuality = new System.Windows.Forms.Label();
            this.lblCodeRate = new System.Windows.Forms.Label();
            this.lblVideoRate = new System.Windows.Forms.Label();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlContent.Controls.Add(this.ccbImageQuality);
            this.pnlContent.Controls.Add(this.cbbCodeRate);
            this.pnlContent.Controls.Add(this.cbbFPS);
            this.pnlContent.Controls.Add(this.lblQuality);
            this.pnlContent.Controls.Add(this.lblCodeRate);
            this.pnlContent.Controls.Add(this.lblVideoRate);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(582, 466);
            this.pnlContent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlContent.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlContent.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.pnlContent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlContent.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.pnlContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlContent.Style.GradientAngle = 90;
            this.pnlContent.TabIndex = 28;
            // 
            // ccbImageQuality
            // 
            this.ccbImageQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbImageQuality.FormattingEnabled = true;
            this.ccbImageQuality.Items.AddRange(new object[] {
            "最高",
            "较高",
            "中等",
            "低",
            "较低",
            "最低"});
            this.ccbImageQuality.Location = new System.Drawing.Point(108, 64);
            this.ccbImageQuality.Name = "ccbImageQuality";
            this.ccbImageQuality.Size = new System.Drawing.Size(121, 20);
            this.ccbImageQuality.TabIndex = 26;
            // 
            // cbbCodeRate
            // 
            this.cbbCodeRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCodeRate.FormattingEnabled = true;
            this.cbbCodeRate.Items.AddRange(new object[] {
            "32Kbps",
            "48Kbps",
            "64Kbps",
            "80Kbps",
            "96Kbps",
            "128Kbps",
            "160Kbps",
            "192Kbps",
            "224Kbps",
            "256Kbps",
            "512Kbps",
            "640Kbps",
            "768Kbps",
            "896Kbps",
            "1024Kbps",
            "1280Kbps",
            "1536Kbps",
            "1792Kbps",
            "2048Kbps"});
            this.cbbCodeRate.Location = new System.Drawing.Point(382, 28);
            this.cbbCodeRate.Name = "cbbCodeRate";
            this.cbbCodeRate.Size = new System.Drawing.Size(121, 20);
            this.cbbCodeRate.TabIndex = 26;
            // 
            // cbbFPS
            // 
            this.cbbFPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFPS.FormattingEnabled = true;
            this.cbbFPS.Items.AddRange(new object[] {
            "30",
            "29",
            "28",
            "27",
            "26",
            "25",
            "24",
            "23",
            "22",
            "21",
            "20",
            "19",
            "18",
            "17",
            "16",
            "15",
            "14",
            "13",
            "12",
            "11",
            "10",
            "9",
            "8",
            "7",
            "6",
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.cbbFPS.Location = new System.Drawing.Point(108, 28);
            this.cbbFPS.Name = "cbbFPS";
            this.cbbFPS.Size = new System.Drawing.Size(121, 20);
            this.cbbFPS.TabIndex = 26;
            // 
            // lblQuality
            // 
            this.lblQuality.AutoSize = true;
            this.lblQuality.Location = new System.Drawing.Point(39, 67);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(29, 12);
            this.lblQuality.TabIndex = 22;
            this.lblQuality.Text = "质量";
            this.lblQuality.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCodeRate
            // 
            this.lblCodeRate.AutoSize = true;
            this.lblCodeRate.Location = new System.Drawing.Point(313, 31);
            this.lblCodeRate.Name = "lblCodeRate";
            this.lblCodeRate.Size = new System.Drawing.Size(29, 12);
            this.lblCodeRate.TabIndex = 22;
            this.lblCodeRate.Text = "码率";
            this.lblCodeRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVideoRate
            // 
            this.lblVideoRate.AutoSize = true;
            this.lblVideoRate.Location = new System.Drawing.Point(39, 31);
            this.lblVideoRate.Name = "lblVideoRate";
            this.lblVideoRate.Size = new System.Drawing.Size(53, 12);
            this.lblVideoRate.TabIndex = 22;
            this.lblVideoRate.Text = "视频帧率";
            this.lblVideoRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UC_VideoSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContent);
            this.Name = "UC_VideoSet";
            this.Size = new System.Drawing.Size(582, 466);
            this.Load += new System.EventHandler(this.UC_VideoSet_Load);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
