// Stand-in for the DevComponents DotNetBar library, written from the project's calls:
// the DotNetBar.Controls types DataGridViewX, ListViewEx, TextBoxX and Slider.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Arguments of a value change that may be cancelled (the project declares handlers of this type).</summary>
    public class CancelIntValueEventArgs : EventArgs
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A DataGridView with two look settings.</summary>
    public class DataGridViewX : DataGridView
    {
        public bool PaintEnhancedSelection { get; set; } = true;
        public bool SelectAllSignVisible { get; set; } = true;
    }

    /// <summary>A ListView with a border style.</summary>
    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>A TextBox with a border style.</summary>
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>
    /// A horizontal slider from 0 to 100 with an optional text label at its left. Pressing or dragging the
    /// mouse on it moves the thumb there; Value is updated before MouseDown, MouseMove and MouseUp are raised,
    /// so their handlers read the new position. The arrow keys step it by one.
    /// </summary>
    public class Slider : System.Windows.Forms.Control
    {
        private const int Minimum = 0, Maximum = 100, ThumbWidth = 8;
        private int value;
        private bool labelVisible = true;
        private bool dragging;

        public Slider()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable, true);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }

        public bool LabelVisible
        {
            get { return labelVisible; }
            set { labelVisible = value; Invalidate(); }
        }

        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Max(Minimum, Math.Min(Maximum, value));
                if (v == this.value) return;
                this.value = v;
                Invalidate();
            }
        }

        private Rectangle Track
        {
            get
            {
                int left = 2;
                if (labelVisible && !string.IsNullOrEmpty(Text))
                    left += TextRenderer.MeasureText(Text, Font).Width + 4;
                return new Rectangle(left + ThumbWidth / 2, 0, Math.Max(1, Width - left - ThumbWidth - 2), Height);
            }
        }

        private void SetFromX(int x)
        {
            Rectangle t = Track;
            Value = Minimum + (int)Math.Round((double)(x - t.Left) * (Maximum - Minimum) / t.Width);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { dragging = true; Focus(); SetFromX(e.X); }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging) SetFromX(e.X);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragging) { SetFromX(e.X); dragging = false; }
            base.OnMouseUp(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left) Value = value - 1;
            if (e.KeyCode == Keys.Right) Value = value + 1;
            base.OnKeyDown(e);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush b = new SolidBrush(BackColor)) g.FillRectangle(b, ClientRectangle);
            if (labelVisible && !string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(g, Text, Font, new Rectangle(2, 0, Width, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            Rectangle t = Track;
            int cy = Height / 2;
            Rectangle groove = new Rectangle(t.Left, cy - 2, t.Width, 4);
            using (SolidBrush gb = new SolidBrush(SystemColors.ControlDark)) g.FillRectangle(gb, groove);
            int filled = (int)((long)(value - Minimum) * t.Width / (Maximum - Minimum));
            using (SolidBrush fb = new SolidBrush(Color.FromArgb(101, 147, 207))) g.FillRectangle(fb, t.Left, cy - 2, filled, 4);
            Rectangle thumb = new Rectangle(t.Left + filled - ThumbWidth / 2, cy - 7, ThumbWidth, 14);
            using (SolidBrush tb = new SolidBrush(Focused ? Color.FromArgb(252, 151, 61) : SystemColors.ControlLightLight)) g.FillRectangle(tb, thumb);
            using (Pen p = new Pen(SystemColors.ControlDarkDark)) g.DrawRectangle(p, thumb);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
    }
}
