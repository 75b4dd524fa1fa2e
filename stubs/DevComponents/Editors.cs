// Stand-in for the DevComponents DotNetBar library, written from the project's calls:
// the DevComponents.Editors number inputs IntegerInput and DoubleInput.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>Settings of the editor's free-text button.</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
    }

    /// <summary>
    /// A whole-number input: a text box that takes digits and a sign, with up/down buttons (ShowUpDown) and
    /// the Up/Down keys stepping by one. What is typed is checked when the box is left or Enter is pressed:
    /// a number is kept within MinValue..MaxValue, anything else is replaced by the last valid value.
    /// Text reads and writes the shown number.
    /// </summary>
    public class IntegerInput : System.Windows.Forms.Control, ISupportInitialize
    {
        private readonly NumberBox box;

        public IntegerInput()
        {
            box = new NumberBox(false) { Dock = DockStyle.Fill, Increment = 1, Minimum = int.MinValue, Maximum = int.MaxValue };
            Controls.Add(box);
            Size = new Size(80, 21);
        }

        /// <summary>
        /// In this stub BackgroundStyle, here and in DoubleInput, is only a settable object that
        /// nothing reads, so styles set on it change nothing on screen, unlike DotNetBar, whose
        /// inputs draw their background and border from it.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// ButtonFreeText is only stored here: its Shortcut is never read, so the shortcut key does
        /// nothing in this stub, unlike DotNetBar, where the free-text button and its shortcut
        /// switch the input to free text entry.
        /// </summary>
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowUpDown { get { return box.ShowUpDown; } set { box.ShowUpDown = value; } }
        public int MinValue { get { return (int)box.Minimum; } set { box.Minimum = value; } }
        public int MaxValue { get { return (int)box.Maximum; } set { box.Maximum = value; } }
        public int Value { get { return (int)box.Value; } set { box.Value = value; } }

        public override string Text { get { return box == null ? base.Text : box.Text; } set { if (box == null) base.Text = value; else box.SetText(value); } }

        void ISupportInitialize.BeginInit() { box.Initializing = true; }
        void ISupportInitialize.EndInit() { box.Initializing = false; }
    }

    /// <summary>
    /// A decimal-number input shown in DisplayFormat; the up/down buttons and keys step by Increment.
    /// Typed text is checked as for IntegerInput.
    /// </summary>
    public class DoubleInput : System.Windows.Forms.Control, ISupportInitialize
    {
        private readonly NumberBox box;

        public DoubleInput()
        {
            box = new NumberBox(true) { Dock = DockStyle.Fill, Increment = 1, Minimum = double.MinValue, Maximum = double.MaxValue };
            Controls.Add(box);
            Size = new Size(80, 21);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowUpDown { get { return box.ShowUpDown; } set { box.ShowUpDown = value; } }
        public double Increment { get { return box.Increment; } set { box.Increment = value; } }
        public string DisplayFormat { get { return box.Format; } set { box.Format = value; } }
        public double Value { get { return box.Value; } set { box.Value = value; } }

        public override string Text { get { return box == null ? base.Text : box.Text; } set { if (box == null) base.Text = value; else box.SetText(value); } }

        void ISupportInitialize.BeginInit() { box.Initializing = true; }
        void ISupportInitialize.EndInit() { box.Initializing = false; }
    }

    /// <summary>The text box and up/down buttons behind both inputs.</summary>
    internal sealed class NumberBox : System.Windows.Forms.Control
    {
        private readonly bool allowFraction;
        private readonly TextBox text = new TextBox();
        private readonly UpDown upDown;
        private double value, minimum, maximum;
        private bool initializing;
        private string format;

        internal NumberBox(bool allowFraction)
        {
            this.allowFraction = allowFraction;
            upDown = new UpDown(this) { Dock = DockStyle.Right, Width = 16, Visible = false };
            text.Dock = DockStyle.Fill;
            text.KeyPress += OnTextKeyPress;
            text.KeyDown += OnTextKeyDown;
            text.Validating += (s, e) => Commit();
            text.Leave += (s, e) => Commit();
            Controls.Add(text);
            Controls.Add(upDown);
            ShowValue();
        }

        internal double Increment { get; set; }
        internal bool ShowUpDown { get { return upDown.Visible; } set { upDown.Visible = value; } }
        internal string Format { get { return format; } set { format = value; ShowValue(); } }

        internal bool Initializing
        {
            get { return initializing; }
            set { initializing = value; if (!value) Value = this.value; }
        }

        internal double Minimum
        {
            get { return minimum; }
            set { minimum = value; if (!initializing) Value = this.value; }
        }

        internal double Maximum
        {
            get { return maximum; }
            set { maximum = value; if (!initializing) Value = this.value; }
        }

        internal double Value
        {
            get { return value; }
            set
            {
                double v = value;
                if (!allowFraction) v = Math.Round(v);
                if (!initializing) v = Math.Max(minimum, Math.Min(maximum, v));
                this.value = v;
                ShowValue();
            }
        }

        public override string Text { get { return text == null ? base.Text : text.Text; } set { if (text == null) base.Text = value; else SetText(value); } }

        /// <summary>Takes a number from text; text that is no number leaves the value as it was.</summary>
        internal void SetText(string s)
        {
            double v;
            if (TryParse(s, out v)) Value = v;
            else ShowValue();
        }

        private bool TryParse(string s, out double v)
        {
            NumberStyles st = allowFraction ? NumberStyles.Float : NumberStyles.Integer;
            return double.TryParse((s ?? "").Trim(), st, CultureInfo.CurrentCulture, out v)
                || double.TryParse((s ?? "").Trim(), st, CultureInfo.InvariantCulture, out v);
        }

        private void ShowValue()
        {
            text.Text = allowFraction && !string.IsNullOrEmpty(format)
                ? value.ToString(format, CultureInfo.CurrentCulture)
                : value.ToString(CultureInfo.CurrentCulture);
        }

        private void Commit() { SetText(text.Text); }

        internal void Step(int direction)
        {
            Commit();
            Value = value + direction * Increment;
            text.SelectAll();
        }

        private void OnTextKeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (char.IsControl(c) || char.IsDigit(c) || c == '-' || c == '+') return;
            if (allowFraction && (c == '.' || c == ',' || c == 'e' || c == 'E')) return;
            e.Handled = true;
        }

        private void OnTextKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up) { Step(1); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Step(-1); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter) { Commit(); text.SelectAll(); e.Handled = true; }
        }

        /// <summary>The up (upper half) and down (lower half) buttons.</summary>
        private sealed class UpDown : System.Windows.Forms.Control
        {
            private readonly NumberBox owner;

            internal UpDown(NumberBox owner)
            {
                this.owner = owner;
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Button == MouseButtons.Left) owner.Step(e.Y < Height / 2 ? 1 : -1);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                int h = Height / 2;
                if (Width <= 0 || h <= 0) return;
                ControlPaint.DrawScrollButton(e.Graphics, 0, 0, Width, h, ScrollButton.Up, ButtonState.Normal);
                ControlPaint.DrawScrollButton(e.Graphics, 0, h, Width, Height - h, ScrollButton.Down, ButtonState.Normal);
            }
        }
    }
}
