// Stand-in for the DevComponents DotNetBar library, written from the project's calls:
// the style objects the Designer code fills in, and the painting they drive.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Style of a tree, label, editor, list border or explorer-bar part. The project only sets these
    /// values; the controls read the colours they draw with.
    /// </summary>
    public class ElementStyle : Component
    {
        public string Class { get; set; } = "";
        public string Name { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderColor2SchemePart { get; set; }
        public eColorSchemePart BorderBottomColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
    }

    /// <summary>One colour of a panel style: an explicit colour, or else a part of the colour scheme.</summary>
    public class StyleColor
    {
        private readonly Control owner;
        private Color color = Color.Empty;
        private eColorSchemePart part;

        internal StyleColor(Control owner) { this.owner = owner; }

        public Color Color
        {
            get { return color; }
            set { color = value; owner.Invalidate(); }
        }

        public eColorSchemePart ColorSchemePart
        {
            get { return part; }
            set { part = value; owner.Invalidate(); }
        }

        /// <summary>The colour drawn: the explicit colour, else the scheme's, else the fallback.</summary>
        internal Color Resolve(Color fallback)
        {
            return ColorScheme.Pick(color, part, fallback);
        }
    }

    /// <summary>The look of a PanelEx or TabControlPanel: gradient background, border, text colour and alignment.</summary>
    public class PanelStyle
    {
        private readonly Control owner;
        private StringAlignment alignment = StringAlignment.Near;
        private eBorderType? border;
        private eBorderSide? borderSide;
        private int borderWidth = 1;
        private int gradientAngle;

        internal PanelStyle(Control owner)
        {
            this.owner = owner;
            BackColor1 = new StyleColor(owner);
            BackColor2 = new StyleColor(owner);
            BorderColor = new StyleColor(owner);
            ForeColor = new StyleColor(owner);
        }

        public StyleColor BackColor1 { get; private set; }
        public StyleColor BackColor2 { get; private set; }
        public StyleColor BorderColor { get; private set; }
        public StyleColor ForeColor { get; private set; }

        public StringAlignment Alignment { get { return alignment; } set { alignment = value; owner.Invalidate(); } }
        /// <summary>No border until one is set.</summary>
        public eBorderType? Border { get { return border; } set { border = value; owner.Invalidate(); } }
        /// <summary>All four sides until sides are chosen.</summary>
        public eBorderSide? BorderSide { get { return borderSide; } set { borderSide = value; owner.Invalidate(); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; owner.Invalidate(); } }
        public int GradientAngle { get { return gradientAngle; } set { gradientAngle = value; owner.Invalidate(); } }

        /// <summary>Paints background, border and text of the owner.</summary>
        internal void Paint(Graphics g, Rectangle r, string text, Font font)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            Color c1 = BackColor1.Resolve(owner.BackColor);
            Color c2 = BackColor2.Resolve(c1);
            if (c1 != owner.BackColor || c2 != c1)
            {
                using (LinearGradientBrush b = new LinearGradientBrush(r, c1, c2, gradientAngle))
                    g.FillRectangle(b, r);
            }
            if (border.HasValue && borderWidth > 0)
            {
                Color bc = BorderColor.Resolve(SystemColors.ControlDark);
                using (Pen p = new Pen(bc, borderWidth))
                {
                    float h = borderWidth / 2f;
                    float left = r.Left + h, top = r.Top + h, right = r.Right - borderWidth + h, bottom = r.Bottom - borderWidth + h;
                    bool all = !borderSide.HasValue;
                    eBorderSide s = borderSide.GetValueOrDefault();
                    if (all) g.DrawLine(p, left, top, right, top);
                    if (all || (s & eBorderSide.Bottom) != 0) g.DrawLine(p, left, bottom, right, bottom);
                    if (all || (s & eBorderSide.Left) != 0) g.DrawLine(p, left, top, left, bottom);
                    if (all || (s & eBorderSide.Right) != 0) g.DrawLine(p, right, top, right, bottom);
                }
            }
            if (!string.IsNullOrEmpty(text))
            {
                TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
                if (alignment == StringAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
                else if (alignment == StringAlignment.Far) f |= TextFormatFlags.Right;
                TextRenderer.DrawText(g, text, font, r, ForeColor.Resolve(owner.ForeColor), f);
            }
        }
    }

    /// <summary>
    /// The colour scheme behind eColorSchemePart. The values are the ones the project's Designer code
    /// pairs with each part where it sets both; PanelBackground2, BarDockedBorder and PanelText, which it
    /// never pairs, take the colour of their nearest paired part, and Panel is the system control colour.
    /// </summary>
    internal static class ColorScheme
    {
        internal static Color Get(eColorSchemePart part)
        {
            switch (part)
            {
                case eColorSchemePart.PanelBackground:
                case eColorSchemePart.PanelBackground2:
                case eColorSchemePart.BarBackground: return Color.FromArgb(227, 239, 255);
                case eColorSchemePart.PanelBorder:
                case eColorSchemePart.BarDockedBorder: return Color.FromArgb(101, 147, 207);
                case eColorSchemePart.ItemText:
                case eColorSchemePart.PanelText: return Color.Black;
                case eColorSchemePart.ItemPressedBackground:
                case eColorSchemePart.ItemCheckedBackground: return Color.FromArgb(252, 151, 61);
                case eColorSchemePart.ItemPressedBackground2: return Color.FromArgb(255, 184, 94);
                case eColorSchemePart.Panel: return SystemColors.Control;
                default: return Color.Empty;
            }
        }

        /// <summary>The explicit colour if set, else the scheme's, else the fallback.</summary>
        internal static Color Pick(Color color, eColorSchemePart part, Color fallback)
        {
            if (!color.IsEmpty) return color;
            Color c = Get(part);
            return c.IsEmpty ? fallback : c;
        }
    }
}
