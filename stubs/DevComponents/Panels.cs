// Stand-in for the DevComponents DotNetBar library, written from the project's calls:
// PanelEx, LabelX and ExpandableSplitter.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A Panel that paints its Style: gradient background, border and centred text.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            Style = new PanelStyle(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public PanelStyle Style { get; private set; }
        /// <summary>
        /// CanvasColor and ColorSchemeStyle are stored but never read by this stub's painting; in
        /// DotNetBar the canvas colour shows on the parts of the control that the style does not
        /// cover.
        /// </summary>
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Style.Paint(e.Graphics, ClientRectangle, Text, Font);
            base.OnPaint(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    /// <summary>A Label with a background style.</summary>
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>Arguments of an expand/collapse change of an ExpandableSplitter.</summary>
    public class ExpandedChangeEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A Splitter that also collapses and expands its ExpandableControl: a click without a drag toggles
    /// Expanded, which hides or shows that control. It paints a gradient with a grip in the middle, in hot
    /// colours while the mouse is over it.
    /// </summary>
    public class ExpandableSplitter : Splitter
    {
        private bool expanded = true;
        private Control expandableControl;
        private bool hot;
        private Point downAt;
        private bool pressed;

        public ExpandableSplitter()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public Control ExpandableControl
        {
            get { return expandableControl; }
            set { expandableControl = value; if (value != null && !expanded) value.Visible = false; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                // This setter only shows or hides the expandable control, sets the cursor and
                // repaints; DotNetBar's ExpandableSplitter also raises ExpandedChanging and
                // ExpandedChanged, and this stub raises neither.
                expanded = value;
                if (expandableControl != null) expandableControl.Visible = value;
                if (value) Cursor = Horizontal ? Cursors.HSplit : Cursors.VSplit;
                Invalidate();
            }
        }

        /// <summary>
        /// Style is ignored here, and every scheme part resolves to one fixed colour in
        /// ColorScheme, so the colours never follow a theme; DotNetBar takes scheme-part colours
        /// from the colour scheme of the current style.
        /// </summary>
        public eSplitterStyle Style { get; set; }
        public Color BackColor2 { get; set; } = Color.Empty;
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; } = Color.Empty;
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; } = Color.Empty;
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; } = Color.Empty;
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; } = Color.Empty;
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; } = Color.Empty;
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotBackColor2 { get; set; } = Color.Empty;
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; } = Color.Empty;
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; } = Color.Empty;
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; } = Color.Empty;
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; } = Color.Empty;
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }

        private bool Horizontal { get { return Dock == DockStyle.Top || Dock == DockStyle.Bottom; } }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            downAt = e.Location;
            pressed = e.Button == MouseButtons.Left;
            // A collapsed splitter has nothing to resize.
            if (expanded) base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (expanded) base.OnMouseUp(e);
            if (pressed && Math.Abs(e.X - downAt.X) <= SystemInformation.DragSize.Width / 2 + 1
                && Math.Abs(e.Y - downAt.Y) <= SystemInformation.DragSize.Height / 2 + 1)
                Expanded = !expanded;
            pressed = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (expanded) base.OnMouseMove(e);
            else Cursor = Cursors.Hand;
        }

        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            Color b1 = hot ? ColorScheme.Pick(HotBackColor, HotBackColorSchemePart, BackColor) : ColorScheme.Pick(BackColor, BackColorSchemePart, BackColor);
            Color b2 = hot ? ColorScheme.Pick(HotBackColor2, HotBackColor2SchemePart, b1) : ColorScheme.Pick(BackColor2, BackColor2SchemePart, b1);
            using (LinearGradientBrush b = new LinearGradientBrush(r, b1, b2, Horizontal ? 90f : 0f))
                e.Graphics.FillRectangle(b, r);

            Color dark = hot ? ColorScheme.Pick(HotGripDarkColor, HotGripDarkColorSchemePart, SystemColors.ControlDark) : ColorScheme.Pick(GripDarkColor, GripDarkColorSchemePart, SystemColors.ControlDark);
            Color light = hot ? ColorScheme.Pick(HotGripLightColor, HotGripLightColorSchemePart, SystemColors.ControlLight) : ColorScheme.Pick(GripLightColor, GripLightColorSchemePart, SystemColors.ControlLight);
            Color fill = hot ? ColorScheme.Pick(HotExpandFillColor, HotExpandFillColorSchemePart, SystemColors.ControlDark) : ColorScheme.Pick(ExpandFillColor, ExpandFillColorSchemePart, SystemColors.ControlDark);
            Color line = hot ? ColorScheme.Pick(HotExpandLineColor, HotExpandLineColorSchemePart, SystemColors.ControlText) : ColorScheme.Pick(ExpandLineColor, ExpandLineColorSchemePart, SystemColors.ControlText);

            // Grip: a row of dots along the middle.
            Point c = new Point(r.Width / 2, r.Height / 2);
            for (int i = -4; i <= 4; i++)
            {
                int x = Horizontal ? c.X + 18 + i * 4 : c.X - 1;
                int y = Horizontal ? c.Y - 1 : c.Y + 18 + i * 4;
                using (SolidBrush lb = new SolidBrush(light)) e.Graphics.FillRectangle(lb, x + 1, y + 1, 2, 2);
                using (SolidBrush db = new SolidBrush(dark)) e.Graphics.FillRectangle(db, x, y, 2, 2);
            }

            // Arrow: points to where the expandable control goes when clicked.
            bool towardsControl = !expanded;
            DockStyle d = Dock;
            int s = Math.Max(2, Math.Min(4, (Horizontal ? r.Height : r.Width) / 2));
            Point[] arrow;
            bool up = (d == DockStyle.Bottom) == towardsControl, left = (d == DockStyle.Right) == towardsControl;
            if (Horizontal)
            {
                int x0 = c.X - 30;
                arrow = up ? new[] { new Point(x0 - s, c.Y + s / 2), new Point(x0 + s, c.Y + s / 2), new Point(x0, c.Y - s / 2) }
                           : new[] { new Point(x0 - s, c.Y - s / 2), new Point(x0 + s, c.Y - s / 2), new Point(x0, c.Y + s / 2) };
            }
            else
            {
                int y0 = c.Y - 30;
                arrow = left ? new[] { new Point(c.X + s / 2, y0 - s), new Point(c.X + s / 2, y0 + s), new Point(c.X - s / 2, y0) }
                             : new[] { new Point(c.X - s / 2, y0 - s), new Point(c.X - s / 2, y0 + s), new Point(c.X + s / 2, y0) };
            }
            using (SolidBrush fb = new SolidBrush(fill)) e.Graphics.FillPolygon(fb, arrow);
            using (Pen lp = new Pen(line)) e.Graphics.DrawPolygon(lp, arrow);
        }
    }
}
