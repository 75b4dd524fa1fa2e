/*
 * A pan-tilt-zoom control panel for a WinForms host that turns mouse presses on picture boxes into
 * VideoPtzCommand calls raised through OnPtzControl. The nine-cell direction pad, the zoom and
 * focus buttons and the speed button send the command with 0 on mouse down and 1 on mouse up. A
 * collapsible panel sends preset store and recall commands with a number, and sends
 * image-adjustment commands with slider values. Mouse activity is also relayed to the host through
 * _OnMouseDown, _OnMouseUp and _OnMouseMove. SendInstruct runs the other way and copies device
 * video parameters into the sliders. Nothing is sent until the host subscribes to OnPtzControl;
 * before that, the handlers only swap images.
 */
namespace torroRix.Control.Video.DeviceTree {
    using torroRix.Comm.Model;
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using torroRix.Comm.Enums;
    using static torroRix.Comm.LocalConfig;
    using torroRix.Comm.Language;
    using DevComponents.DotNetBar.Controls;
    using System.ComponentModel;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using torroRix.Interface;
    using torroRix.Comm.Model.Video;
    using torroRix.Control.Video.Properties;

    /// <summary>
    /// Also acts as an ISystemControl, so the host can push responses in through SendInstruct and
    /// ask for a language refresh through SetLanguageType. All of its state is per instance: the
    /// toggle flag, four slider flags and four language-dependent button images.
    /// </summary>
    public class UC_PTZ : UserControl, ISystemControl {
        /// <summary>
        /// Backing fields for the three relay events. They are invoked only through FireMouseDown,
        /// FireMouseUp and FireMouseMove, which also decide which mouse buttons get through.
        /// </summary>
        private OnMouseDownDelegate onMouseDown;
        private OnMouseUpDelegate onMouseUp;
        private OnMouseMoveDelegate onMouseMove;
        /// <summary>
        /// Preset button images for the current language, filled by UpdateLanguageData. Each stays
        /// null when its file is missing, and every user checks for null before assigning it to a
        /// picture box.
        /// </summary>
        private Image m_SetPreviewBitImageDefault = null;
        private Image m_SetPreviewBitImageOver = null;
        private Image m_CallPreviewBitImageDefault = null;
        private Image m_CallPreviewBitImageOver = null;
        /// <summary>
        /// Subscribers to OnPtzControl. Every command handler tests this for null, so with no
        /// subscriber a press only changes images.
        /// </summary>
        private PtzControlDelegate onPtzControl;
        /// <summary>
        /// Tracks whether pictureBox_Set has expanded the control. It is read by the Set hover
        /// handlers to pick the matching image and flipped by pictureBox_Set_Click.
        /// </summary>
        private bool isShow = false;
        /// <summary>
        /// The four slider flags are set to true by MouseMove over the slider and reset to false by
        /// MouseLeave. The slider's MouseUp sends its value only while its flag is true, so a
        /// release counts only if the pointer has moved over that slider since it last left.
        /// </summary>
        private bool isLuminanceMouseUp = false;
        private bool isContrastMouseUp = false;
        private bool isSaturationMouseUp = false;
        private bool isHueMouseUp = false;
        /// <summary>
        /// Backing field for OnSendInstruct. It is maintained by the accessors below, in the same
        /// way as the other events.
        /// </summary>
        private SendInstructDelegate onSendInstruct;
        private IContainer components;
        private Label label1;
        private PictureBox pictureBox_FocalEnlarge;
        private PictureBox pictureBox_addSpeed;
        private Panel panel_forecast;
        private PictureBox pictureBox_Set;
        private Label lblPresettingBit;
        private Slider sldLuminance;
        private Panel panel2;
        private PictureBox picSetPresettingBit;
        private PictureBox picPresettingBitGo;
        private LabelX lblXLuminance;
        private Slider sldContrast;
        private LabelX lblXContrast;
        private Slider sldSaturation;
        private LabelX lblXSaturation;
        private Slider sldHue;
        private LabelX lblXFocus;
        private LabelX lblXAperture;
        private LabelX lblXHue;
        private PictureBox picApertureAdd;
        private PictureBox picFocusMinus;
        private PictureBox picApertureMinus;
        private PictureBox picFocusAdd;
        private IntegerInput integerInput_ptzSetValue;
        private TextBoxX txtLluminanceValue;
        private TextBoxX txtHueValue;
        private TextBoxX txtSaturationValue;
        private TextBoxX txtContrastValue;
        private PictureBox pictureBox_Speed;
        private ToolTip tsShowMsg;
        private PictureBox pictureBoxAuto;
        private PictureBox pictureBox_right;
        private PictureBox pictureBox_RightTop;
        private PictureBox pictureBox_left;
        private PictureBox pictureBox_Up;
        private PictureBox pictureBox_LeftTop;
        private PictureBox pictureBox_down;
        private PictureBox pictureBox_DownLeft;
        private PictureBox pictureBox_DownRight;

        /// <summary>
        /// Lock-free add and remove accessors. Every custom event in this class uses the same
        /// compare-and-swap pattern, so handlers can be attached from any thread without a lock.
        /// </summary>
        public event OnMouseDownDelegate _OnMouseDown {
            add {
                // Takes a snapshot of the current invocation list. The snapshot is the expected
                // value for the swap below.
                OnMouseDownDelegate _OnMouseDown2 = this.onMouseDown;
                while (true) {
                    OnMouseDownDelegate source = _OnMouseDown2;
                    OnMouseDownDelegate value2 = (OnMouseDownDelegate)Delegate.Combine(source, value);
                    // Stores the combined list only if the field still holds the snapshot. Either
                    // way, it returns what the field held before the call.
                    _OnMouseDown2 = Interlocked.CompareExchange(ref this.onMouseDown, value2, source);
                    // A different reference means another thread changed the list in between. The
                    // loop then retries, using that newer list as the next snapshot, so neither
                    // update is lost.
                    if (ReferenceEquals(_OnMouseDown2, source)) {
                        return;
                    }
                }
            }
            // Mirror of add, using Delegate.Remove. Removing a handler that was never added leaves
            // the list unchanged and still exits on the first pass.
            remove {
                OnMouseDownDelegate _OnMouseDown2 = this.onMouseDown;
                while (true) {
                    OnMouseDownDelegate source = _OnMouseDown2;
                    OnMouseDownDelegate value2 = (OnMouseDownDelegate)Delegate.Remove(source, value);
                    _OnMouseDown2 = Interlocked.CompareExchange(ref this.onMouseDown, value2, source);
                    if (ReferenceEquals(_OnMouseDown2, source)) {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribers are called only for left-button releases, because FireMouseUp filters on
        /// MouseButtons.Left.
        /// </summary>
        public event OnMouseUpDelegate _OnMouseUp {
            add {
                OnMouseUpDelegate _OnMouseUp2 = this.onMouseUp;
                while (true) {
                    OnMouseUpDelegate source = _OnMouseUp2;
                    OnMouseUpDelegate value2 = (OnMouseUpDelegate)Delegate.Combine(source, value);
                    _OnMouseUp2 = Interlocked.CompareExchange(ref this.onMouseUp, value2, source);
                    if (ReferenceEquals(_OnMouseUp2, source)) {
                        return;
                    }
                }
            }
            remove {
                OnMouseUpDelegate _OnMouseUp2 = this.onMouseUp;
                while (true) {
                    OnMouseUpDelegate source = _OnMouseUp2;
                    OnMouseUpDelegate value2 = (OnMouseUpDelegate)Delegate.Remove(source, value);
                    _OnMouseUp2 = Interlocked.CompareExchange(ref this.onMouseUp, value2, source);
                    if (ReferenceEquals(_OnMouseUp2, source)) {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribers are called only while the left button is held during a move, because
        /// FireMouseMove filters on MouseButtons.Left.
        /// </summary>
        public event OnMouseMoveDelegate _OnMouseMove {
            add {
                OnMouseMoveDelegate _OnMouseMove2 = this.onMouseMove;
                while (true) {
                    OnMouseMoveDelegate source = _OnMouseMove2;
                    OnMouseMoveDelegate value2 = (OnMouseMoveDelegate)Delegate.Combine(source, value);
                    _OnMouseMove2 = Interlocked.CompareExchange(ref this.onMouseMove, value2, source);
                    if (ReferenceEquals(_OnMouseMove2, source)) {
                        return;
                    }
                }
            }
            remove {
                OnMouseMoveDelegate _OnMouseMove2 = this.onMouseMove;
                while (true) {
                    OnMouseMoveDelegate source = _OnMouseMove2;
                    OnMouseMoveDelegate value2 = (OnMouseMoveDelegate)Delegate.Remove(source, value);
                    _OnMouseMove2 = Interlocked.CompareExchange(ref this.onMouseMove, value2, source);
                    if (ReferenceEquals(_OnMouseMove2, source)) {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Receives every PTZ command together with its parameter. For the meaning of the
        /// parameter, see PtzControlDelegate.
        /// </summary>
        public event PtzControlDelegate OnPtzControl {
            add {
                PtzControlDelegate _OnPtzControl2 = this.onPtzControl;
                while (true) {
                    PtzControlDelegate source = _OnPtzControl2;
                    PtzControlDelegate value2 = (PtzControlDelegate)Delegate.Combine(source, value);
                    _OnPtzControl2 = Interlocked.CompareExchange(ref this.onPtzControl, value2, source);
                    if (ReferenceEquals(_OnPtzControl2, source)) {
                        return;
                    }
                }
            }
            remove {
                PtzControlDelegate _OnPtzControl2 = this.onPtzControl;
                while (true) {
                    PtzControlDelegate source = _OnPtzControl2;
                    PtzControlDelegate value2 = (PtzControlDelegate)Delegate.Remove(source, value);
                    _OnPtzControl2 = Interlocked.CompareExchange(ref this.onPtzControl, value2, source);
                    if (ReferenceEquals(_OnPtzControl2, source)) {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Only builds the child controls. The direction grid's final placement and the language
        /// texts are applied later, in the Load handler.
        /// </summary>
        public UC_PTZ() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once the control loads. It packs the nine direction boxes into a 3×3 grid starting
        /// at (2,2), overriding the designer positions, then narrows the control and loads the
        /// language texts and images.
        /// </summary>
        private void UC_PTZ_Load(object sender, EventArgs e) {
            // Column step of 0x24 = 36 pixels, so the columns sit at Left 2, 38 and 74. Each
            // column keys off the one before it, so changing the first column shifts the whole
            // row.
            int num = 0x24;
            this.pictureBox_LeftTop.Left = 2;
            this.pictureBox_left.Left = 2;
            this.pictureBox_DownLeft.Left = 2;
            // The middle column (Up, Auto, down) sits 36 pixels right of the left column. The
            // right column then sits 36 pixels right of the middle one.
            this.pictureBox_Up.Left = this.pictureBox_LeftTop.Left + num;
            this.pictureBoxAuto.Left = this.pictureBox_left.Left + num;
            this.pictureBox_down.Left = this.pictureBox_DownLeft.Left + num;
            this.pictureBox_RightTop.Left = this.pictureBox_Up.Left + num;
            this.pictureBox_right.Left = this.pictureBoxAuto.Left + num;
            this.pictureBox_DownRight.Left = this.pictureBox_down.Left + num;
            // Row step, also 36. The rows land at Top 2, 38 and 74, and each row is derived from
            // the one above it.
            int num2 = 0x24;
            this.pictureBox_LeftTop.Top = 2;
            this.pictureBox_Up.Top = 2;
            this.pictureBox_RightTop.Top = 2;
            this.pictureBox_left.Top = this.pictureBox_LeftTop.Top + num2;
            this.pictureBoxAuto.Top = this.pictureBox_Up.Top + num2;
            this.pictureBox_right.Top = this.pictureBox_RightTop.Top + num2;
            this.pictureBox_DownLeft.Top = this.pictureBox_left.Top + num2;
            this.pictureBox_down.Top = this.pictureBoxAuto.Top + num2;
            this.pictureBox_DownRight.Top = this.pictureBox_right.Top + num2;
            // 0xd7 = 215 pixels wide. This is the same value that pictureBox_Set_Click uses as the
            // collapsed height.
            base.Width = 0xd7;
            this.UpdateLanguageData();
        }

        /// <summary>
        /// Sets label texts from the global language dictionary, then loads the four preset button
        /// images from the folder for RunConfig.UseLanguage. Each image is replaced only when its
        /// file exists; otherwise the previously loaded image, or null, is kept.
        /// </summary>
        private void UpdateLanguageData() {
            this.lblPresettingBit.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET_PRESETTINGBIT;
            this.lblXLuminance.Text = LanguageHelper.g_DefaultLanguageDict.KEY_LUMINANCE;
            this.lblXAperture.Text = LanguageHelper.g_DefaultLanguageDict.KEY_APERTURE;
            this.lblXContrast.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CONTRAST;
            this.lblXFocus.Text = LanguageHelper.g_DefaultLanguageDict.KEY_FOCUS;
            this.lblXHue.Text = LanguageHelper.g_DefaultLanguageDict.KEY_HUE;
            this.lblXSaturation.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SATURATION;
            // The path is built as StartupPath\Image\language\<UseLanguage>\setPTZDefault.png. The
            // three paths that follow differ only in file name.
            string path = Application.StartupPath + @"\Image\language\" + RunConfig.UseLanguage + @"\setPTZDefault.png";
            // A missing file is skipped rather than passed to Image.FromFile, which would throw.
            if (System.IO.File.Exists(path)) {
                this.m_SetPreviewBitImageDefault = Image.FromFile(path);
            }
            string str2 = Application.StartupPath + @"\Image\language\" + RunConfig.UseLanguage + @"\setPTZOver.png";
            if (System.IO.File.Exists(str2)) {
                this.m_SetPreviewBitImageOver = Image.FromFile(str2);
            }
            string str3 = Application.StartupPath + @"\Image\language\" + RunConfig.UseLanguage + @"\callPTZDefault.png";
            if (System.IO.File.Exists(str3)) {
                this.m_CallPreviewBitImageDefault = Image.FromFile(str3);
            }
            string str4 = Application.StartupPath + @"\Image\language\" + RunConfig.UseLanguage + @"\callPTZOver.png";
            if (System.IO.File.Exists(str4)) {
                this.m_CallPreviewBitImageOver = Image.FromFile(str4);
            }
            // Only the default (not hovered) images are shown here. The hover images are applied
            // later by the MouseEnter handlers.
            if (this.m_SetPreviewBitImageDefault != null) {
                this.picSetPresettingBit.Image = this.m_SetPreviewBitImageDefault;
            }
            if (this.m_CallPreviewBitImageDefault != null) {
                this.picPresettingBitGo.Image = this.m_CallPreviewBitImageDefault;
            }
        }

        private void pictureBox_ptz_MouseDown(object sender, MouseEventArgs e) {
            this.FireMouseDown(sender, e);
        }

        /// <summary>
        /// Pressing Up shows the pressed image, relays the mouse-down to the host, then sends Up
        /// with 0. The matching MouseUp restores the image and sends Up with 1, so a listener sees
        /// a start and a stop for each press.
        /// </summary>
        private void pictureBox_top_MouseDown(object sender, MouseEventArgs e) {
            this.pictureBox_Up.Image = Resources._111_02;
            this.FireMouseDown(sender, e);
            // The subscriber list is read once for the test and again for the call, so it is
            // expected to be changed on the UI thread only.
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.Up, 0);
            }
        }

        /// <summary>
        /// Same press pattern as Up, using the Left command and the pressed left-arrow image.
        /// </summary>
        private void pictureBox_left_MouseDown(object sender, MouseEventArgs e) {
            this.pictureBox_left.Image = Resources._111_04;
            this.FireMouseDown(sender, e);
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.Left, 0);
            }
        }

        private void pictureBox_right_MouseDown(object sender, MouseEventArgs e) {
            this.pictureBox_right.Image = Resources._111_06;
            this.FireMouseDown(sender, e);
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.Right, 0);
            }
        }

        private void pictureBox_bottom_MouseDown(object sender, MouseEventArgs e) {
            this.pictureBox_down.Image = Resources._111_08;
            this.FireMouseDown(sender, e);
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.Down, 0);
            }
        }

        private void pictureBox_downSpeed_MouseDown(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.CaptureWiper, 0);
            }
        }

        private void pictureBox_addSpeed_MouseDown(object sender, MouseEventArgs e) {
            this.FireMouseDown(sender, e);
        }

        private void pictureBox_Speed_MouseDown(object sender, MouseEventArgs e) {
            this.FireMouseDown(sender, e);
        }

        private void UC_PTZ_MouseDown(object sender, MouseEventArgs e) {
            this.FireMouseDown(sender, e);
        }

        /// <summary>
        /// Unlike FireMouseUp and FireMouseMove, this relays a press of any mouse button, not only
        /// the left one.
        /// </summary>
        private void FireMouseDown(object sender, MouseEventArgs e) {
            if (this.onMouseDown != null) {
                this.onMouseDown(sender, e);
            }
        }

        /// <summary>
        /// Release counterpart of pictureBox_top_MouseDown. It restores the resting image and sends
        /// Up with 1.
        /// </summary>
        private void pictureBox_top_MouseUp(object sender, MouseEventArgs e) {
            this.pictureBox_Up.Image = Resources._1_02;
            this.FireMouseUp(sender, e);
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.Up, 1);
            }
        }

        private void pictureBox_right_MouseUp(object sender, MouseEventArgs e) {
            this.pictureBox_right.Image = Resources._1_06;
            this.FireMouseUp(sender, e);
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.Right, 1);
            }
        }

        private void pictureBox_bottom_MouseUp(object sender, MouseEventArgs e) {
            this.pictureBox_down.Image = Resources._1_08;
            this.FireMouseUp(sender, e);
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.Down, 1);
            }
        }

        private void pictureBox_left_MouseUp(object sender, MouseEventArgs e) {
            this.pictureBox_left.Image = Resources._1_04;
            this.FireMouseUp(sender, e);
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.Left, 1);
            }
        }

        private void pictureBox_ptz_MouseUp(object sender, MouseEventArgs e) {
            this.FireMouseUp(sender, e);
        }

        private void pictureBox_Speed_MouseUp(object sender, MouseEventArgs e) {
            this.FireMouseUp(sender, e);
        }

        private void UC_PTZ_MouseUp(object sender, MouseEventArgs e) {
            this.FireMouseUp(sender, e);
        }

        /// <summary>
        /// Relays a release only for the left button. A right-button release reaches neither the
        /// host nor any caller of this method.
        /// </summary>
        private void FireMouseUp(object sender, MouseEventArgs e) {
            if ((e.Button == MouseButtons.Left) && (this.onMouseUp != null)) {
                this.onMouseUp(sender, e);
            }
        }

        private void UC_PTZ_MouseMove(object sender, MouseEventArgs e) {
            this.FireMouseMove(sender, e);
        }

        private void pictureBox_addSpeed_MouseMove(object sender, MouseEventArgs e) {
            this.FireMouseMove(sender, e);
        }

        private void pictureBox_Speed_MouseMove(object sender, MouseEventArgs e) {
            this.FireMouseMove(sender, e);
        }

        private void pictureBox_downSpeed_MouseMove(object sender, MouseEventArgs e) {
            this.FireMouseMove(sender, e);
        }

        private void pictureBox_bottom_MouseMove(object sender, MouseEventArgs e) {
            this.FireMouseMove(sender, e);
        }

        private void pictureBox_right_MouseMove(object sender, MouseEventArgs e) {
            this.FireMouseMove(sender, e);
        }

        private void pictureBox_top_MouseMove(object sender, MouseEventArgs e) {
            this.FireMouseMove(sender, e);
        }

        private void pictureBox_left_MouseMove(object sender, MouseEventArgs e) {
            this.FireMouseMove(sender, e);
        }

        private void pictureBox_ptz_MouseMove(object sender, MouseEventArgs e) {
            this.FireMouseMove(sender, e);
        }

        /// <summary>
        /// Relays a move only while the left button is held. Plain hovering over the control never
        /// reaches _OnMouseMove subscribers.
        /// </summary>
        private void FireMouseMove(object sender, MouseEventArgs e) {
            if ((e.Button == MouseButtons.Left) && (this.onMouseMove != null)) {
                this.onMouseMove(sender, e);
            }
        }

        private void pictureBox_Up_MouseEnter(object sender, EventArgs e) {
        }

        private void pictureBox_Up_MouseLeave(object sender, EventArgs e) {
        }

        private void pictureBox_right_MouseEnter(object sender, EventArgs e) {
        }

        private void pictureBox_right_MouseLeave(object sender, EventArgs e) {
        }

        private void pictureBox_down_MouseEnter(object sender, EventArgs e) {
        }

        /// <summary>
        /// Puts the resting down-arrow image back when the pointer leaves. This covers a press that
        /// is dragged off the box.
        /// </summary>
        private void pictureBox_down_MouseLeave(object sender, EventArgs e) {
            this.pictureBox_down.Image = Resources._1_08;
        }

        private void pictureBox_left_MouseEnter(object sender, EventArgs e) {
        }

        private void pictureBox_left_MouseLeave(object sender, EventArgs e) {
        }

        /// <summary>
        /// Picks the hover image that matches the current state, collapsed or expanded. The
        /// MouseLeave handler picks the non-hover pair.
        /// </summary>
        private void pictureBox_Set_MouseEnter(object sender, EventArgs e) {
            if (!this.isShow) {
                this.pictureBox_Set.Image = Resources.ptz_收起00;
            } else {
                this.pictureBox_Set.Image = Resources.ptz_展开01;
            }
        }

        private void pictureBox_Set_MouseLeave(object sender, EventArgs e) {
            if (!this.isShow) {
                this.pictureBox_Set.Image = Resources.ptz_收起01;
            } else {
                this.pictureBox_Set.Image = Resources.ptz_展开00;
            }
        }

        private void pictureBox_Set_MouseMove(object sender, MouseEventArgs e) {
            this.FireMouseMove(sender, e);
        }

        private void pictureBox_Set_MouseUp(object sender, MouseEventArgs e) {
            this.FireMouseUp(sender, e);
        }

        private void pictureBox_Set_MouseDown(object sender, MouseEventArgs e) {
            this.FireMouseDown(sender, e);
        }

        /// <summary>
        /// Toggles the preset and adjustment panel. Expanding sets the height to 0x1d8 = 472 and
        /// shows panel_forecast; collapsing returns to 0xd7 = 215 and hides it.
        /// </summary>
        private void pictureBox_Set_Click(object sender, EventArgs e) {
            if (!this.isShow) {
                this.isShow = true;
                // The height is set before the panel is shown, so the panel appears with room
                // already made for it.
                base.Height = 0x1d8;
                this.pictureBox_Set.Image = Resources.ptz_展开00;
                this.panel_forecast.Visible = true;
            } else {
                this.isShow = false;
                base.Height = 0xd7;
                this.pictureBox_Set.Image = Resources.ptz_收起01;
                this.panel_forecast.Visible = false;
            }
        }

        /// <summary>
        /// Hover swap for the store-preset button. It is skipped when the language folder had no
        /// hover image.
        /// </summary>
        private void pictureBox_forecastSet_MouseEnter(object sender, EventArgs e) {
            if (this.m_SetPreviewBitImageOver != null) {
                this.picSetPresettingBit.Image = this.m_SetPreviewBitImageOver;
            }
        }

        private void pictureBox_forecastSet_MouseLeave(object sender, EventArgs e) {
            if (this.m_SetPreviewBitImageDefault != null) {
                this.picSetPresettingBit.Image = this.m_SetPreviewBitImageDefault;
            }
        }

        /// <summary>
        /// Stores the current position under the preset number typed into integerInput_ptzSetValue.
        /// The designer limits that number to 0–1000, with 1 as the default.
        /// </summary>
        private void pictureBox_forecastSet_Click(object sender, EventArgs e) {
            if (this.onPtzControl != null) {
                // The cast to short cannot overflow here, because 1000 is well inside short's
                // range.
                this.onPtzControl(VideoPtzCommand.SetPresetbit, (short)this.integerInput_ptzSetValue.Value);
            }
        }

        private void pictureBox_forecastGo_MouseEnter(object sender, EventArgs e) {
            if (this.m_CallPreviewBitImageOver != null) {
                this.picPresettingBitGo.Image = this.m_CallPreviewBitImageOver;
            }
        }

        private void pictureBox_forecastGo_MouseLeave(object sender, EventArgs e) {
            if (this.m_CallPreviewBitImageDefault != null) {
                this.picPresettingBitGo.Image = this.m_CallPreviewBitImageDefault;
            }
        }

        /// <summary>
        /// Recalls the preset with the same number, as GotoPresetbit. For example, with the input
        /// at 5, a click sends (GotoPresetbit, 5).
        /// </summary>
        private void pictureBox_forecastGo_Click(object sender, EventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.GotoPresetbit, (short)this.integerInput_ptzSetValue.Value);
            }
        }

        private void slider_luminance_ValueChanging(object sender, CancelIntValueEventArgs e) {
        }

        private void sldLuminance_ValueChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Sends the brightness slider value once the user lets go of it, never while dragging. It
        /// also mirrors the value into txtLluminanceValue.
        /// </summary>
        private void sldLuminance_MouseUp(object sender, MouseEventArgs e) {
            // The flag is false when the pointer left the slider before the release. In that case
            // nothing is sent and the text box keeps its old value.
            if (this.isLuminanceMouseUp) {
                this.txtLluminanceValue.Text = this.sldLuminance.Value.ToString();
                if (this.onPtzControl != null) {
                    this.onPtzControl(VideoPtzCommand.Bright, (short)this.sldLuminance.Value);
                }
            }
        }

        /// <summary>
        /// Any pointer movement over the slider arms the next release.
        /// </summary>
        private void sldLuminance_MouseMove(object sender, MouseEventArgs e) {
            this.isLuminanceMouseUp = true;
        }

        /// <summary>
        /// Disarms the slider once the pointer leaves it.
        /// </summary>
        private void sldLuminance_MouseLeave(object sender, EventArgs e) {
            this.isLuminanceMouseUp = false;
        }

        private void slider_contrast_ValueChanging(object sender, CancelIntValueEventArgs e) {
        }

        /// <summary>
        /// Same release-to-send pattern as brightness, with the Contrast command and
        /// txtContrastValue.
        /// </summary>
        private void sldContrast_MouseUp(object sender, MouseEventArgs e) {
            if (this.isContrastMouseUp) {
                this.txtContrastValue.Text = this.sldContrast.Value.ToString();
                if (this.onPtzControl != null) {
                    this.onPtzControl(VideoPtzCommand.Contrast, (short)this.sldContrast.Value);
                }
            }
        }

        private void sldContrast_MouseLeave(object sender, EventArgs e) {
            this.isContrastMouseUp = false;
        }

        private void sldContrast_MouseMove(object sender, MouseEventArgs e) {
            this.isContrastMouseUp = true;
        }

        private void slider_saturation_ValueChanging(object sender, CancelIntValueEventArgs e) {
        }

        /// <summary>
        /// Same pattern, sending Sat and updating txtSaturationValue.
        /// </summary>
        private void sldSaturation_MouseUp(object sender, MouseEventArgs e) {
            if (this.isSaturationMouseUp) {
                this.txtSaturationValue.Text = this.sldSaturation.Value.ToString();
                if (this.onPtzControl != null) {
                    this.onPtzControl(VideoPtzCommand.Sat, (short)this.sldSaturation.Value);
                }
            }
        }

        private void sldSaturation_MouseLeave(object sender, EventArgs e) {
            this.isSaturationMouseUp = false;
        }

        private void sldSaturation_MouseMove(object sender, MouseEventArgs e) {
            this.isSaturationMouseUp = true;
        }

        private void slider_hue_ValueChanging(object sender, CancelIntValueEventArgs e) {
        }

        /// <summary>
        /// Same pattern, sending Hue and updating txtHueValue.
        /// </summary>
        private void sldHue_MouseUp(object sender, MouseEventArgs e) {
            if (this.isHueMouseUp) {
                this.txtHueValue.Text = this.sldHue.Value.ToString();
                if (this.onPtzControl != null) {
                    this.onPtzControl(VideoPtzCommand.Hue, (short)this.sldHue.Value);
                }
            }
        }

        private void sldHue_MouseLeave(object sender, EventArgs e) {
            this.isHueMouseUp = false;
        }

        private void sldHue_MouseMove(object sender, MouseEventArgs e) {
            this.isHueMouseUp = true;
        }

        /// <summary>
        /// picApertureMinus is wired to this handler in InitializeComponent. It sends ZoomDec with
        /// 0 on press and 1 on release.
        /// </summary>
        private void pictureBox_apertureMinus_MouseDown(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.ZoomDec, 0);
            }
        }

        private void pictureBox_apertureMinus_MouseUp(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.ZoomDec, 1);
            }
        }

        /// <summary>
        /// picApertureAdd's handlers send ZoomInc, with 0 on press and 1 on release.
        /// </summary>
        private void pictureBox_pictureBox_apertureAdd_MouseDown(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.ZoomInc, 0);
            }
        }

        private void pictureBox_pictureBox_apertureAdd_MouseUp(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.ZoomInc, 1);
            }
        }

        /// <summary>
        /// The focus buttons follow the same press/release pairing, with FocusDec and FocusInc.
        /// </summary>
        private void pictureBox_focusMinus_MouseDown(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.FocusDec, 0);
            }
        }

        private void pictureBox_focusMinus_MouseUp(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.FocusDec, 1);
            }
        }

        private void pictureBox_focusAdd_MouseDown(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.FocusInc, 0);
            }
        }

        private void pictureBox_focusAdd_MouseUp(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.FocusInc, 1);
            }
        }

        /// <summary>
        /// pictureBox_addSpeed is wired to this handler rather than to
        /// pictureBox_addSpeed_MouseDown. A press sends PTZSpeedInc with 0, and the release sends
        /// it with 1.
        /// </summary>
        private void pictureBox_addSpeed_MouseDown_1(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.PTZSpeedInc, 0);
            }
        }

        private void pictureBox_addSpeed_MouseUp(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.PTZSpeedInc, 1);
            }
        }

        /// <summary>
        /// pictureBox_FocalEnlarge sends CaptureWiper, with 0 on press and 1 on release.
        /// </summary>
        private void pictureBox_FocalEnlarge_MouseDown(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.CaptureWiper, 0);
            }
        }

        private void pictureBox_FocalEnlarge_MouseUp(object sender, MouseEventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.CaptureWiper, 1);
            }
        }

        private void pictureBox_FocalEnlarge_MouseEnter(object sender, EventArgs e) {
            this.tsShowMsg.Show(LanguageHelper.g_DefaultLanguageDict.KEY_FOCAL_LESSEN, this);
        }

        /// <summary>
        /// Besides hiding the tooltip, this also sends CaptureWiper with 1 whenever the pointer
        /// leaves. A listener can therefore receive that code again after MouseUp has already sent
        /// it.
        /// </summary>
        private void pictureBox_FocalEnlarge_MouseLeave(object sender, EventArgs e) {
            this.tsShowMsg.Hide(this);
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.CaptureWiper, 1);
            }
        }

        /// <summary>
        /// Shows the KEY_FOCAL_ENLARGE text from the language dictionary beside the control, and
        /// MouseLeave hides it again. This is in addition to the tooltip text assigned in the
        /// designer.
        /// </summary>
        private void pictureBox_addSpeed_MouseEnter(object sender, EventArgs e) {
            this.tsShowMsg.Show(LanguageHelper.g_DefaultLanguageDict.KEY_FOCAL_ENLARGE, this);
        }

        private void pictureBox_addSpeed_MouseLeave(object sender, EventArgs e) {
            this.tsShowMsg.Hide(this);
        }

        /// <summary>
        /// Entry point for a language switch. It reloads the label texts and the preset images for
        /// the current RunConfig.UseLanguage.
        /// </summary>
        public void SetLanguageType() {
            this.UpdateLanguageData();
        }

        /// <summary>
        /// Applies a device response to the UI. Only a ResponseMsgModel with MsgType_VideoPara
        /// whose ObjectEx is a VideoMenuModel is used; any other input is ignored.
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject) {
            ResponseMsgModel model = ParameterObject as ResponseMsgModel;
            if (model != null) {
                MsgType type = oMsgType;
                // Other message types fall through without effect.
                if (type == MsgType.MsgType_VideoPara) {
                    VideoMenuModel value = model.ObjectEx as VideoMenuModel;
                    if (value != null) {
                        // Setting Value from code does not raise the slider's MouseUp, so filling
                        // in these values never sends a command back to the device.
                        this.sldLuminance.Value = (int)value.Bright;
                        this.txtLluminanceValue.Text = value.Bright.ToString();
                        this.sldContrast.Value = (int)value.Contrast;
                        this.txtContrastValue.Text = value.Contrast.ToString();
                        this.sldSaturation.Value = (int)value.Sat;
                        this.txtSaturationValue.Text = value.Sat.ToString();
                        this.sldHue.Value = (int)value.Hue;
                        this.txtHueValue.Text = value.Hue.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Attached with the same compare-and-swap loop as the other events.
        /// </summary>
        public event SendInstructDelegate OnSendInstruct {
            add {
                SendInstructDelegate _OnSendInstruct2 = this.onSendInstruct;
                while (true) {
                    SendInstructDelegate source = _OnSendInstruct2;
                    SendInstructDelegate value2 = (SendInstructDelegate)Delegate.Combine(source, value);
                    _OnSendInstruct2 = Interlocked.CompareExchange(ref this.onSendInstruct, value2, source);
                    if (ReferenceEquals(_OnSendInstruct2, source)) {
                        return;
                    }
                }
            }
            remove {
                SendInstructDelegate _OnSendInstruct2 = this.onSendInstruct;
                while (true) {
                    SendInstructDelegate source = _OnSendInstruct2;
                    SendInstructDelegate value2 = (SendInstructDelegate)Delegate.Remove(source, value);
                    _OnSendInstruct2 = Interlocked.CompareExchange(ref this.onSendInstruct, value2, source);
                    if (ReferenceEquals(_OnSendInstruct2, source)) {
                        return;
                    }
                }
            }
        }

        private void FireOnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject) {
        }

        string ISystemControl.SystemControlId {
            get {
                return "";
            }
        }

        public string ControlTitle {
            get {
                return "";
            }
            set {
            }
        }

        /// <summary>
        /// Auto scan is sent once per click, with 0, and has no release message. The box's image
        /// changes only on hover.
        /// </summary>
        private void pictureBoxAuto_Click(object sender, EventArgs e) {
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.PtzAutoScan, 0);
            }
        }

        /// <summary>
        /// Diagonal up-left press. Unlike the four straight directions, the corner boxes do not
        /// call FireMouseDown or FireMouseUp, so the host's relay events are not raised for them.
        /// </summary>
        private void pictureBox_LeftTop_MouseDown(object sender, MouseEventArgs e) {
            this.pictureBox_LeftTop.Image = Resources._111_01;
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.LeftTop, 0);
            }
        }

        private void pictureBox_LeftTop_MouseEnter(object sender, EventArgs e) {
        }

        private void pictureBox_LeftTop_MouseLeave(object sender, EventArgs e) {
        }

        private void pictureBox_LeftTop_MouseMove(object sender, MouseEventArgs e) {
        }

        /// <summary>
        /// Restores the resting image and sends LeftTop with 1, ending the move started on press.
        /// </summary>
        private void pictureBox_LeftTop_MouseUp(object sender, MouseEventArgs e) {
            this.pictureBox_LeftTop.Image = Resources._1_01;
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.LeftTop, 1);
            }
        }

        /// <summary>
        /// Same press and release pairing for RightTop, using the _111_03 and _1_03 images.
        /// </summary>
        private void pictureBox_RightTop_MouseDown(object sender, MouseEventArgs e) {
            this.pictureBox_RightTop.Image = Resources._111_03;
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.RightTop, 0);
            }
        }

        private void pictureBox_RightTop_MouseUp(object sender, MouseEventArgs e) {
            this.pictureBox_RightTop.Image = Resources._1_03;
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.RightTop, 1);
            }
        }

        private void pictureBox_RightTop_MouseEnter(object sender, EventArgs e) {
        }

        private void pictureBox_RightTop_MouseLeave(object sender, EventArgs e) {
        }

        /// <summary>
        /// Same pairing for DownRight, using the _111_09 and _1_09 images.
        /// </summary>
        private void pictureBox_DownRight_MouseDown(object sender, MouseEventArgs e) {
            this.pictureBox_DownRight.Image = Resources._111_09;
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.DownRight, 0);
            }
        }

        private void pictureBox_DownRight_MouseUp(object sender, MouseEventArgs e) {
            this.pictureBox_DownRight.Image = Resources._1_09;
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.DownRight, 1);
            }
        }

        private void pictureBox_DownRight_MouseEnter(object sender, EventArgs e) {
        }

        private void pictureBox_DownRight_MouseLeave(object sender, EventArgs e) {
        }

        /// <summary>
        /// Same pairing for DownLeft, using the _111_07 and _1_07 images.
        /// </summary>
        private void pictureBox_DownLeft_MouseDown(object sender, MouseEventArgs e) {
            this.pictureBox_DownLeft.Image = Resources._111_07;
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.DownLeft, 0);
            }
        }

        private void pictureBox_DownLeft_MouseUp(object sender, MouseEventArgs e) {
            this.pictureBox_DownLeft.Image = Resources._1_07;
            if (this.onPtzControl != null) {
                this.onPtzControl(VideoPtzCommand.DownLeft, 1);
            }
        }

        private void pictureBox_DownLeft_MouseEnter(object sender, EventArgs e) {
        }

        private void pictureBox_DownLeft_MouseLeave(object sender, EventArgs e) {
        }

        /// <summary>
        /// The centre box shows _111_05 while hovered and _1_05 otherwise. The other boxes switch
        /// to their _111_ images only while pressed.
        /// </summary>
        private void pictureBoxAuto_MouseEnter(object sender, EventArgs e) {
            this.pictureBoxAuto.Image = Resources._111_05;
        }

        private void pictureBoxAuto_MouseLeave(object sender, EventArgs e) {
            this.pictureBoxAuto.Image = Resources._1_05;
        }

        /// <summary>
        /// Disposing components also disposes tsShowMsg, because the tooltip was created with that
        /// container. This happens before the base control disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all child controls, sets their layout and attaches the handlers. panel_forecast
        /// and pictureBox_Set start hidden, and the preset input is limited to 0–1000. The two
        /// preset buttons feed FireMouseMove and FireMouseUp directly, so their relays get the same
        /// left-button filter. The grid positions set here are replaced by UC_PTZ_Load.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tsShowMsg = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox_addSpeed = new System.Windows.Forms.PictureBox();
            this.pictureBox_FocalEnlarge = new System.Windows.Forms.PictureBox();
            this.panel_forecast = new System.Windows.Forms.Panel();
            this.txtHueValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSaturationValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtContrastValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLluminanceValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.sldSaturation = new DevComponents.DotNetBar.Controls.Slider();
            this.lblXSaturation = new DevComponents.DotNetBar.LabelX();
            this.sldContrast = new DevComponents.DotNetBar.Controls.Slider();
            this.lblXContrast = new DevComponents.DotNetBar.LabelX();
            this.sldHue = new DevComponents.DotNetBar.Controls.Slider();
            this.lblXFocus = new DevComponents.DotNetBar.LabelX();
            this.lblXAperture = new DevComponents.DotNetBar.LabelX();
            this.lblXHue = new DevComponents.DotNetBar.LabelX();
            this.sldLuminance = new DevComponents.DotNetBar.Controls.Slider();
            this.picApertureAdd = new System.Windows.Forms.PictureBox();
            this.picFocusMinus = new System.Windows.Forms.PictureBox();
            this.picApertureMinus = new System.Windows.Forms.PictureBox();
            this.picFocusAdd = new System.Windows.Forms.PictureBox();
            this.lblXLuminance = new DevComponents.DotNetBar.LabelX();
            this.lblPresettingBit = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.integerInput_ptzSetValue = new DevComponents.Editors.IntegerInput();
            this.picPresettingBitGo = new System.Windows.Forms.PictureBox();
            this.picSetPresettingBit = new System.Windows.Forms.PictureBox();
            this.pictureBoxAuto = new System.Windows.Forms.PictureBox();
            this.pictureBox_right = new System.Windows.Forms.PictureBox();
            this.pictureBox_RightTop = new System.Windows.Forms.PictureBox();
            this.pictureBox_left = new System.Windows.Forms.PictureBox();
            this.pictureBox_Up = new System.Windows.Forms.PictureBox();
            this.pictureBox_LeftTop = new System.Windows.Forms.PictureBox();
            this.pictureBox_Set = new System.Windows.Forms.PictureBox();
            this.pictureBox_Speed = new System.Windows.Forms.PictureBox();
            this.pictureBox_down = new System.Windows.Forms.PictureBox();
            this.pictureBox_DownLeft = new System.Windows.Forms.PictureBox();
            this.pictureBox_DownRight = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_addSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FocalEnlarge)).BeginInit();
            this.panel_forecast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picApertureAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFocusMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picApertureMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFocusAdd)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_ptzSetValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPresettingBitGo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSetPresettingBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RightTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LeftTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DownLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DownRight)).BeginInit();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(259, 259);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "PTZ";
            // pictureBox_addSpeed
            this.pictureBox_addSpeed.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBox_addSpeed.Location = new System.Drawing.Point(33, 168);
            this.pictureBox_addSpeed.Name = "pictureBox_addSpeed";
            this.pictureBox_addSpeed.Size = new System.Drawing.Size(31, 32);
            this.pictureBox_addSpeed.TabIndex = 4;
            this.pictureBox_addSpeed.TabStop = false;
            this.tsShowMsg.SetToolTip(this.pictureBox_addSpeed, "放大");
            this.pictureBox_addSpeed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_addSpeed_MouseDown_1);
            this.pictureBox_addSpeed.MouseEnter += new System.EventHandler(this.pictureBox_addSpeed_MouseEnter);
            this.pictureBox_addSpeed.MouseLeave += new System.EventHandler(this.pictureBox_addSpeed_MouseLeave);
            this.pictureBox_addSpeed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_addSpeed_MouseUp);
            // pictureBox_FocalEnlarge
            this.pictureBox_FocalEnlarge.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox_FocalEnlarge.Location = new System.Drawing.Point(154, 168);
            this.pictureBox_FocalEnlarge.Name = "pictureBox_FocalEnlarge";
            this.pictureBox_FocalEnlarge.Size = new System.Drawing.Size(21, 16);
            this.pictureBox_FocalEnlarge.TabIndex = 4;
            this.pictureBox_FocalEnlarge.TabStop = false;
            this.tsShowMsg.SetToolTip(this.pictureBox_FocalEnlarge, "缩小");
            this.pictureBox_FocalEnlarge.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_FocalEnlarge_MouseDown);
            this.pictureBox_FocalEnlarge.MouseEnter += new System.EventHandler(this.pictureBox_FocalEnlarge_MouseEnter);
            this.pictureBox_FocalEnlarge.MouseLeave += new System.EventHandler(this.pictureBox_FocalEnlarge_MouseLeave);
            this.pictureBox_FocalEnlarge.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_FocalEnlarge_MouseUp);
            // panel_forecast
            this.panel_forecast.BackColor = System.Drawing.Color.Transparent;
            this.panel_forecast.Controls.Add(this.txtHueValue);
            this.panel_forecast.Controls.Add(this.txtSaturationValue);
            this.panel_forecast.Controls.Add(this.txtContrastValue);
            this.panel_forecast.Controls.Add(this.txtLluminanceValue);
            this.panel_forecast.Controls.Add(this.sldSaturation);
            this.panel_forecast.Controls.Add(this.lblXSaturation);
            this.panel_forecast.Controls.Add(this.sldContrast);
            this.panel_forecast.Controls.Add(this.lblXContrast);
            this.panel_forecast.Controls.Add(this.sldHue);
            this.panel_forecast.Controls.Add(this.lblXFocus);
            this.panel_forecast.Controls.Add(this.lblXAperture);
            this.panel_forecast.Controls.Add(this.lblXHue);
            this.panel_forecast.Controls.Add(this.sldLuminance);
            this.panel_forecast.Controls.Add(this.picApertureAdd);
            this.panel_forecast.Controls.Add(this.picFocusMinus);
            this.panel_forecast.Controls.Add(this.picApertureMinus);
            this.panel_forecast.Controls.Add(this.picFocusAdd);
            this.panel_forecast.Controls.Add(this.lblXLuminance);
            this.panel_forecast.Controls.Add(this.lblPresettingBit);
            this.panel_forecast.Controls.Add(this.panel2);
            this.panel_forecast.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panel_forecast.Location = new System.Drawing.Point(328, 113);
            this.panel_forecast.Name = "panel_forecast";
            this.panel_forecast.Size = new System.Drawing.Size(197, 258);
            this.panel_forecast.TabIndex = 10;
            this.panel_forecast.Visible = false;
            // txtHueValue
            this.txtHueValue.Border.Class = "TextBoxBorder";
            this.txtHueValue.Font = new System.Drawing.Font("宋体", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHueValue.Location = new System.Drawing.Point(159, 172);
            this.txtHueValue.MaxLength = 1000;
            this.txtHueValue.Name = "txtHueValue";
            this.txtHueValue.Size = new System.Drawing.Size(27, 18);
            this.txtHueValue.TabIndex = 6;
            this.txtHueValue.Text = "0";
            // txtSaturationValue
            this.txtSaturationValue.Border.Class = "TextBoxBorder";
            this.txtSaturationValue.Font = new System.Drawing.Font("宋体", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSaturationValue.Location = new System.Drawing.Point(159, 146);
            this.txtSaturationValue.MaxLength = 1000;
            this.txtSaturationValue.Name = "txtSaturationValue";
            this.txtSaturationValue.Size = new System.Drawing.Size(27, 18);
            this.txtSaturationValue.TabIndex = 6;
            this.txtSaturationValue.Text = "0";
            // txtContrastValue
            this.txtContrastValue.Border.Class = "TextBoxBorder";
            this.txtContrastValue.Font = new System.Drawing.Font("宋体", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContrastValue.Location = new System.Drawing.Point(160, 120);
            this.txtContrastValue.MaxLength = 1000;
            this.txtContrastValue.Name = "txtContrastValue";
            this.txtContrastValue.Size = new System.Drawing.Size(27, 18);
            this.txtContrastValue.TabIndex = 6;
            this.txtContrastValue.Text = "0";
            // txtLluminanceValue
            this.txtLluminanceValue.Border.Class = "TextBoxBorder";
            this.txtLluminanceValue.Font = new System.Drawing.Font("宋体", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLluminanceValue.Location = new System.Drawing.Point(160, 94);
            this.txtLluminanceValue.MaxLength = 1000;
            this.txtLluminanceValue.Name = "txtLluminanceValue";
            this.txtLluminanceValue.Size = new System.Drawing.Size(27, 18);
            this.txtLluminanceValue.TabIndex = 6;
            this.txtLluminanceValue.Text = "0";
            // sldSaturation
            this.sldSaturation.BackgroundStyle.Class = "";
            this.sldSaturation.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.sldSaturation.LabelVisible = false;
            this.sldSaturation.Location = new System.Drawing.Point(77, 144);
            this.sldSaturation.Name = "sldSaturation";
            this.sldSaturation.Size = new System.Drawing.Size(78, 21);
            this.sldSaturation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.sldSaturation.TabIndex = 1;
            this.sldSaturation.Text = "亮度";
            this.sldSaturation.Value = 0;
            this.sldSaturation.MouseLeave += new System.EventHandler(this.sldSaturation_MouseLeave);
            this.sldSaturation.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sldSaturation_MouseMove);
            this.sldSaturation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldSaturation_MouseUp);
            // lblXSaturation
            this.lblXSaturation.AutoSize = true;
            this.lblXSaturation.BackgroundStyle.Class = "";
            this.lblXSaturation.ForeColor = System.Drawing.Color.White;
            this.lblXSaturation.Location = new System.Drawing.Point(12, 147);
            this.lblXSaturation.Name = "lblXSaturation";
            this.lblXSaturation.Size = new System.Drawing.Size(44, 18);
            this.lblXSaturation.TabIndex = 5;
            this.lblXSaturation.Text = "饱和度";
            // sldContrast
            this.sldContrast.BackgroundStyle.Class = "";
            this.sldContrast.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.sldContrast.LabelVisible = false;
            this.sldContrast.Location = new System.Drawing.Point(77, 118);
            this.sldContrast.Name = "sldContrast";
            this.sldContrast.Size = new System.Drawing.Size(79, 21);
            this.sldContrast.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.sldContrast.TabIndex = 1;
            this.sldContrast.Text = "亮度";
            this.sldContrast.Value = 0;
            this.sldContrast.MouseLeave += new System.EventHandler(this.sldContrast_MouseLeave);
            this.sldContrast.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sldContrast_MouseMove);
            this.sldContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldContrast_MouseUp);
            // lblXContrast
            this.lblXContrast.AutoSize = true;
            this.lblXContrast.BackgroundStyle.Class = "";
            this.lblXContrast.ForeColor = System.Drawing.Color.White;
            this.lblXContrast.Location = new System.Drawing.Point(12, 121);
            this.lblXContrast.Name = "lblXContrast";
            this.lblXContrast.Size = new System.Drawing.Size(44, 18);
            this.lblXContrast.TabIndex = 5;
            this.lblXContrast.Text = "对比度";
            // sldHue
            this.sldHue.BackgroundStyle.Class = "";
            this.sldHue.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.sldHue.LabelVisible = false;
            this.sldHue.Location = new System.Drawing.Point(77, 171);
            this.sldHue.Name = "sldHue";
            this.sldHue.Size = new System.Drawing.Size(78, 21);
            this.sldHue.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.sldHue.TabIndex = 1;
            this.sldHue.Text = "亮度";
            this.sldHue.Value = 0;
            this.sldHue.MouseLeave += new System.EventHandler(this.sldHue_MouseLeave);
            this.sldHue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sldHue_MouseMove);
            this.sldHue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldHue_MouseUp);
            // lblXFocus
            this.lblXFocus.AutoSize = true;
            this.lblXFocus.BackgroundStyle.Class = "";
            this.lblXFocus.ForeColor = System.Drawing.Color.White;
            this.lblXFocus.Location = new System.Drawing.Point(12, 223);
            this.lblXFocus.Name = "lblXFocus";
            this.lblXFocus.Size = new System.Drawing.Size(31, 18);
            this.lblXFocus.TabIndex = 5;
            this.lblXFocus.Text = "聚焦";
            // lblXAperture
            this.lblXAperture.AutoSize = true;
            this.lblXAperture.BackgroundStyle.Class = "";
            this.lblXAperture.ForeColor = System.Drawing.Color.White;
            this.lblXAperture.Location = new System.Drawing.Point(12, 201);
            this.lblXAperture.Name = "lblXAperture";
            this.lblXAperture.Size = new System.Drawing.Size(31, 18);
            this.lblXAperture.TabIndex = 5;
            this.lblXAperture.Text = "光圈";
            // lblXHue
            this.lblXHue.AutoSize = true;
            this.lblXHue.BackgroundStyle.Class = "";
            this.lblXHue.ForeColor = System.Drawing.Color.White;
            this.lblXHue.Location = new System.Drawing.Point(12, 174);
            this.lblXHue.Name = "lblXHue";
            this.lblXHue.Size = new System.Drawing.Size(31, 18);
            this.lblXHue.TabIndex = 5;
            this.lblXHue.Text = "色调";
            // sldLuminance
            this.sldLuminance.BackgroundStyle.Class = "";
            this.sldLuminance.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.sldLuminance.LabelVisible = false;
            this.sldLuminance.Location = new System.Drawing.Point(77, 93);
            this.sldLuminance.Name = "sldLuminance";
            this.sldLuminance.Size = new System.Drawing.Size(79, 21);
            this.sldLuminance.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.sldLuminance.TabIndex = 1;
            this.sldLuminance.Text = "亮度";
            this.sldLuminance.Value = 0;
            this.sldLuminance.MouseLeave += new System.EventHandler(this.sldLuminance_MouseLeave);
            this.sldLuminance.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sldLuminance_MouseMove);
            this.sldLuminance.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldLuminance_MouseUp);
            // picApertureAdd
            this.picApertureAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picApertureAdd.Location = new System.Drawing.Point(108, 201);
            this.picApertureAdd.Name = "picApertureAdd";
            this.picApertureAdd.Size = new System.Drawing.Size(16, 16);
            this.picApertureAdd.TabIndex = 4;
            this.picApertureAdd.TabStop = false;
            this.picApertureAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_pictureBox_apertureAdd_MouseDown);
            this.picApertureAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_pictureBox_apertureAdd_MouseUp);
            // picFocusMinus
            this.picFocusMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFocusMinus.Location = new System.Drawing.Point(77, 225);
            this.picFocusMinus.Name = "picFocusMinus";
            this.picFocusMinus.Size = new System.Drawing.Size(16, 16);
            this.picFocusMinus.TabIndex = 4;
            this.picFocusMinus.TabStop = false;
            this.picFocusMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_focusMinus_MouseDown);
            this.picFocusMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_focusMinus_MouseUp);
            // picApertureMinus
            this.picApertureMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picApertureMinus.Location = new System.Drawing.Point(78, 200);
            this.picApertureMinus.Name = "picApertureMinus";
            this.picApertureMinus.Size = new System.Drawing.Size(16, 16);
            this.picApertureMinus.TabIndex = 4;
            this.picApertureMinus.TabStop = false;
            this.picApertureMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_apertureMinus_MouseDown);
            this.picApertureMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_apertureMinus_MouseUp);
            // picFocusAdd
            this.picFocusAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFocusAdd.Location = new System.Drawing.Point(108, 226);
            this.picFocusAdd.Name = "picFocusAdd";
            this.picFocusAdd.Size = new System.Drawing.Size(16, 16);
            this.picFocusAdd.TabIndex = 4;
            this.picFocusAdd.TabStop = false;
            this.picFocusAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_focusAdd_MouseDown);
            this.picFocusAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_focusAdd_MouseUp);
            // lblXLuminance
            this.lblXLuminance.AutoSize = true;
            this.lblXLuminance.BackgroundStyle.Class = "";
            this.lblXLuminance.ForeColor = System.Drawing.Color.White;
            this.lblXLuminance.Location = new System.Drawing.Point(12, 94);
            this.lblXLuminance.Name = "lblXLuminance";
            this.lblXLuminance.Size = new System.Drawing.Size(31, 18);
            this.lblXLuminance.TabIndex = 5;
            this.lblXLuminance.Text = "亮度";
            // lblPresettingBit
            this.lblPresettingBit.AutoSize = true;
            this.lblPresettingBit.ForeColor = System.Drawing.Color.White;
            this.lblPresettingBit.Location = new System.Drawing.Point(25, 17);
            this.lblPresettingBit.Name = "lblPresettingBit";
            this.lblPresettingBit.Size = new System.Drawing.Size(41, 12);
            this.lblPresettingBit.TabIndex = 2;
            this.lblPresettingBit.Text = "预置位";
            // panel2
            this.panel2.Controls.Add(this.integerInput_ptzSetValue);
            this.panel2.Controls.Add(this.picPresettingBitGo);
            this.panel2.Controls.Add(this.picSetPresettingBit);
            this.panel2.Location = new System.Drawing.Point(11, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(177, 53);
            this.panel2.TabIndex = 0;
            // integerInput_ptzSetValue
            this.integerInput_ptzSetValue.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_ptzSetValue.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_ptzSetValue.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.integerInput_ptzSetValue.Location = new System.Drawing.Point(66, 16);
            this.integerInput_ptzSetValue.MaxValue = 1000;
            this.integerInput_ptzSetValue.MinValue = 0;
            this.integerInput_ptzSetValue.Name = "integerInput_ptzSetValue";
            this.integerInput_ptzSetValue.ShowUpDown = true;
            this.integerInput_ptzSetValue.Size = new System.Drawing.Size(52, 21);
            this.integerInput_ptzSetValue.TabIndex = 7;
            this.integerInput_ptzSetValue.Value = 1;
            // picPresettingBitGo
            this.picPresettingBitGo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picPresettingBitGo.Location = new System.Drawing.Point(124, 15);
            this.picPresettingBitGo.Name = "picPresettingBitGo";
            this.picPresettingBitGo.Size = new System.Drawing.Size(47, 24);
            this.picPresettingBitGo.TabIndex = 0;
            this.picPresettingBitGo.TabStop = false;
            this.picPresettingBitGo.Click += new System.EventHandler(this.pictureBox_forecastGo_Click);
            this.picPresettingBitGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UC_PTZ_MouseDown);
            this.picPresettingBitGo.MouseEnter += new System.EventHandler(this.pictureBox_forecastGo_MouseEnter);
            this.picPresettingBitGo.MouseLeave += new System.EventHandler(this.pictureBox_forecastGo_MouseLeave);
            this.picPresettingBitGo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FireMouseMove);
            this.picPresettingBitGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FireMouseUp);
            // picSetPresettingBit
            this.picSetPresettingBit.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picSetPresettingBit.Location = new System.Drawing.Point(14, 15);
            this.picSetPresettingBit.Name = "picSetPresettingBit";
            this.picSetPresettingBit.Size = new System.Drawing.Size(47, 23);
            this.picSetPresettingBit.TabIndex = 0;
            this.picSetPresettingBit.TabStop = false;
            this.picSetPresettingBit.Click += new System.EventHandler(this.pictureBox_forecastSet_Click);
            this.picSetPresettingBit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FireMouseDown);
            this.picSetPresettingBit.MouseEnter += new System.EventHandler(this.pictureBox_forecastSet_MouseEnter);
            this.picSetPresettingBit.MouseLeave += new System.EventHandler(this.pictureBox_forecastSet_MouseLeave);
            this.picSetPresettingBit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FireMouseMove);
            this.picSetPresettingBit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FireMouseUp);
            // pictureBoxAuto
            this.pictureBoxAuto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxAuto.Image = ((System.Drawing.Image)(Resources._1_05));
            this.pictureBoxAuto.Location = new System.Drawing.Point(40, 38);
            this.pictureBoxAuto.Name = "pictureBoxAuto";
            this.pictureBoxAuto.Size = new System.Drawing.Size(36, 36);
            this.pictureBoxAuto.TabIndex = 19;
            this.pictureBoxAuto.TabStop = false;
            this.pictureBoxAuto.Click += new System.EventHandler(this.pictureBoxAuto_Click);
            this.pictureBoxAuto.MouseEnter += new System.EventHandler(this.pictureBoxAuto_MouseEnter);
            this.pictureBoxAuto.MouseLeave += new System.EventHandler(this.pictureBoxAuto_MouseLeave);
            // pictureBox_right
            this.pictureBox_right.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_right.Image = ((System.Drawing.Image)(Resources._1_06));
            this.pictureBox_right.Location = new System.Drawing.Point(76, 38);
            this.pictureBox_right.Name = "pictureBox_right";
            this.pictureBox_right.Size = new System.Drawing.Size(37, 36);
            this.pictureBox_right.TabIndex = 17;
            this.pictureBox_right.TabStop = false;
            this.pictureBox_right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_right_MouseDown);
            this.pictureBox_right.MouseEnter += new System.EventHandler(this.pictureBox_right_MouseEnter);
            this.pictureBox_right.MouseLeave += new System.EventHandler(this.pictureBox_right_MouseLeave);
            this.pictureBox_right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_right_MouseUp);
            // pictureBox_RightTop
            this.pictureBox_RightTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_RightTop.Image = ((System.Drawing.Image)(Resources._1_03));
            this.pictureBox_RightTop.Location = new System.Drawing.Point(76, 3);
            this.pictureBox_RightTop.Name = "pictureBox_RightTop";
            this.pictureBox_RightTop.Size = new System.Drawing.Size(37, 36);
            this.pictureBox_RightTop.TabIndex = 14;
            this.pictureBox_RightTop.TabStop = false;
            this.pictureBox_RightTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_RightTop_MouseDown);
            this.pictureBox_RightTop.MouseEnter += new System.EventHandler(this.pictureBox_RightTop_MouseEnter);
            this.pictureBox_RightTop.MouseLeave += new System.EventHandler(this.pictureBox_RightTop_MouseLeave);
            this.pictureBox_RightTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_RightTop_MouseUp);
            // pictureBox_left
            this.pictureBox_left.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_left.Image = ((System.Drawing.Image)(Resources._1_04));
            this.pictureBox_left.Location = new System.Drawing.Point(3, 38);
            this.pictureBox_left.Name = "pictureBox_left";
            this.pictureBox_left.Size = new System.Drawing.Size(37, 36);
            this.pictureBox_left.TabIndex = 13;
            this.pictureBox_left.TabStop = false;
            this.pictureBox_left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_left_MouseDown);
            this.pictureBox_left.MouseEnter += new System.EventHandler(this.pictureBox_left_MouseEnter);
            this.pictureBox_left.MouseLeave += new System.EventHandler(this.pictureBox_left_MouseLeave);
            this.pictureBox_left.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_left_MouseUp);
            // pictureBox_Up
            this.pictureBox_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_Up.Image = ((System.Drawing.Image)(Resources._1_02));
            this.pictureBox_Up.Location = new System.Drawing.Point(40, 3);
            this.pictureBox_Up.Name = "pictureBox_Up";
            this.pictureBox_Up.Size = new System.Drawing.Size(36, 36);
            this.pictureBox_Up.TabIndex = 16;
            this.pictureBox_Up.TabStop = false;
            this.pictureBox_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_top_MouseDown);
            this.pictureBox_Up.MouseEnter += new System.EventHandler(this.pictureBox_Up_MouseEnter);
            this.pictureBox_Up.MouseLeave += new System.EventHandler(this.pictureBox_Up_MouseLeave);
            this.pictureBox_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_top_MouseUp);
            // pictureBox_LeftTop
            this.pictureBox_LeftTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_LeftTop.Image = ((System.Drawing.Image)(Resources._1_01));
            this.pictureBox_LeftTop.Location = new System.Drawing.Point(3, 2);
            this.pictureBox_LeftTop.Name = "pictureBox_LeftTop";
            this.pictureBox_LeftTop.Size = new System.Drawing.Size(37, 36);
            this.pictureBox_LeftTop.TabIndex = 15;
            this.pictureBox_LeftTop.TabStop = false;
            this.pictureBox_LeftTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_LeftTop_MouseDown);
            this.pictureBox_LeftTop.MouseEnter += new System.EventHandler(this.pictureBox_LeftTop_MouseEnter);
            this.pictureBox_LeftTop.MouseLeave += new System.EventHandler(this.pictureBox_LeftTop_MouseLeave);
            this.pictureBox_LeftTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_LeftTop_MouseUp);
            // pictureBox_Set
            this.pictureBox_Set.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBox_Set.Location = new System.Drawing.Point(171, 287);
            this.pictureBox_Set.Name = "pictureBox_Set";
            this.pictureBox_Set.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_Set.TabIndex = 11;
            this.pictureBox_Set.TabStop = false;
            this.pictureBox_Set.Visible = false;
            this.pictureBox_Set.Click += new System.EventHandler(this.pictureBox_Set_Click);
            this.pictureBox_Set.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Set_MouseDown);
            this.pictureBox_Set.MouseEnter += new System.EventHandler(this.pictureBox_Set_MouseEnter);
            this.pictureBox_Set.MouseLeave += new System.EventHandler(this.pictureBox_Set_MouseLeave);
            this.pictureBox_Set.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Set_MouseMove);
            this.pictureBox_Set.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Set_MouseUp);
            // pictureBox_Speed
            this.pictureBox_Speed.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBox_Speed.Location = new System.Drawing.Point(91, 314);
            this.pictureBox_Speed.Name = "pictureBox_Speed";
            this.pictureBox_Speed.Size = new System.Drawing.Size(50, 50);
            this.pictureBox_Speed.TabIndex = 8;
            this.pictureBox_Speed.TabStop = false;
            this.pictureBox_Speed.Visible = false;
            this.pictureBox_Speed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Speed_MouseDown);
            this.pictureBox_Speed.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Speed_MouseMove);
            this.pictureBox_Speed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Speed_MouseUp);
            // pictureBox_down
            this.pictureBox_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_down.Image = ((System.Drawing.Image)(Resources._1_08));
            this.pictureBox_down.Location = new System.Drawing.Point(40, 73);
            this.pictureBox_down.Name = "pictureBox_down";
            this.pictureBox_down.Size = new System.Drawing.Size(37, 36);
            this.pictureBox_down.TabIndex = 25;
            this.pictureBox_down.TabStop = false;
            this.pictureBox_down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_bottom_MouseDown);
            this.pictureBox_down.MouseEnter += new System.EventHandler(this.pictureBox_down_MouseEnter);
            this.pictureBox_down.MouseLeave += new System.EventHandler(this.pictureBox_down_MouseLeave);
            this.pictureBox_down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_bottom_MouseUp);
            // pictureBox_DownLeft
            this.pictureBox_DownLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_DownLeft.Image = ((System.Drawing.Image)(Resources._1_07));
            this.pictureBox_DownLeft.Location = new System.Drawing.Point(3, 73);
            this.pictureBox_DownLeft.Name = "pictureBox_DownLeft";
            this.pictureBox_DownLeft.Size = new System.Drawing.Size(37, 36);
            this.pictureBox_DownLeft.TabIndex = 24;
            this.pictureBox_DownLeft.TabStop = false;
            this.pictureBox_DownLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_DownLeft_MouseDown);
            this.pictureBox_DownLeft.MouseEnter += new System.EventHandler(this.pictureBox_DownLeft_MouseEnter);
            this.pictureBox_DownLeft.MouseLeave += new System.EventHandler(this.pictureBox_DownLeft_MouseLeave);
            this.pictureBox_DownLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_DownLeft_MouseUp);
            // pictureBox_DownRight
            this.pictureBox_DownRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_DownRight.Image = ((System.Drawing.Image)(Resources._1_09));
            this.pictureBox_DownRight.Location = new System.Drawing.Point(76, 73);
            this.pictureBox_DownRight.Name = "pictureBox_DownRight";
            this.pictureBox_DownRight.Size = new System.Drawing.Size(37, 36);
            this.pictureBox_DownRight.TabIndex = 26;
            this.pictureBox_DownRight.TabStop = false;
            this.pictureBox_DownRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_DownRight_MouseDown);
            this.pictureBox_DownRight.MouseEnter += new System.EventHandler(this.pictureBox_DownRight_MouseEnter);
            this.pictureBox_DownRight.MouseLeave += new System.EventHandler(this.pictureBox_DownRight_MouseLeave);
            this.pictureBox_DownRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_DownRight_MouseUp);
            // UC_PTZ
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pictureBox_DownRight);
            this.Controls.Add(this.pictureBox_right);
            this.Controls.Add(this.pictureBox_down);
            this.Controls.Add(this.pictureBox_DownLeft);
            this.Controls.Add(this.pictureBoxAuto);
            this.Controls.Add(this.pictureBox_RightTop);
            this.Controls.Add(this.pictureBox_left);
            this.Controls.Add(this.pictureBox_Up);
            this.Controls.Add(this.pictureBox_LeftTop);
            this.Controls.Add(this.pictureBox_addSpeed);
            this.Controls.Add(this.pictureBox_FocalEnlarge);
            this.Controls.Add(this.pictureBox_Set);
            this.Controls.Add(this.panel_forecast);
            this.Controls.Add(this.pictureBox_Speed);
            this.Controls.Add(this.label1);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Name = "UC_PTZ";
            this.Size = new System.Drawing.Size(619, 462);
            this.Load += new System.EventHandler(this.UC_PTZ_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UC_PTZ_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UC_PTZ_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UC_PTZ_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_addSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FocalEnlarge)).EndInit();
            this.panel_forecast.ResumeLayout(false);
            this.panel_forecast.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picApertureAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFocusMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picApertureMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFocusAdd)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_ptzSetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPresettingBitGo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSetPresettingBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LeftTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DownLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DownRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The three relay delegates share the WinForms mouse handler signature, so the original
        /// sender and arguments pass through unchanged.
        /// </summary>
        public delegate void OnMouseDownDelegate(object sender, MouseEventArgs e);

        public delegate void OnMouseMoveDelegate(object sender, MouseEventArgs e);

        public delegate void OnMouseUpDelegate(object sender, MouseEventArgs e);

        /// <summary>
        /// Param1 is 0 on press and 1 on release for the movement, zoom, focus, speed and
        /// CaptureWiper commands. It carries the slider value for Bright, Contrast, Sat and Hue,
        /// the preset number for SetPresetbit and GotoPresetbit, and 0 for PtzAutoScan.
        /// </summary>
        public delegate void PtzControlDelegate(VideoPtzCommand nCommand, short Param1);
    }
}
