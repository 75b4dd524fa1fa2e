// Stand-in for the DevComponents DotNetBar library, written from the project's calls:
// ExplorerBar with its groups (ExplorerBarGroupItem) and button items (ButtonItem).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>An item of an ExplorerBar: a group or a button.</summary>
    public class BaseItem : Component
    {
        private string text = "";

        internal ExplorerBar Bar { get; set; }
        public string Name { get; set; } = "";
        public Cursor Cursor { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Changed(); }
        }

        internal void Changed()
        {
            if (Bar != null) Bar.Invalidate();
        }
    }

    /// <summary>A clickable text item of an explorer-bar group.</summary>
    public class ButtonItem : BaseItem
    {
        /// <summary>
        /// ButtonStyle and HotTrackingStyle are stored but never read, so this stub draws every
        /// item as plain text; DotNetBar can show an item's image beside its text.
        /// </summary>
        public eButtonStyle ButtonStyle { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color HotForeColor { get; set; } = Color.Empty;
        public bool HotFontUnderline { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }

        public event EventHandler Click;

        internal void PerformClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }
    }

    /// <summary>A titled, collapsible group of an ExplorerBar holding button items.</summary>
    public class ExplorerBarGroupItem : BaseItem
    {
        private bool expanded;

        public ExplorerBarGroupItem()
        {
            SubItems = new SubItemsCollection(this);
        }

        public SubItemsCollection SubItems { get; private set; }
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        /// <summary>
        /// A group's StockStyle is stored but never read here, so group colours come only from
        /// BackStyle and the title styles; DotNetBar applies the predefined colours of the chosen
        /// stock style.
        /// </summary>
        public eExplorerBarStockStyle StockStyle { get; set; }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Changed(); }
        }
    }

    /// <summary>Groups of an ExplorerBar, or items of a group.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly object owner;

        internal SubItemsCollection(object owner) { this.owner = owner; }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem i in items) Add(i);
        }

        internal ExplorerBar Bar
        {
            get { ExplorerBar b = owner as ExplorerBar; return b ?? ((BaseItem)owner).Bar; }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            Attach(item, Bar);
            if (Bar != null) Bar.Invalidate();
        }

        internal static void Attach(BaseItem item, ExplorerBar bar)
        {
            item.Bar = bar;
            ExplorerBarGroupItem g = item as ExplorerBarGroupItem;
            if (g != null) foreach (BaseItem i in g.SubItems) Attach(i, bar);
        }
    }

    /// <summary>
    /// A side bar of groups: each group shows a title bar (click: collapse/expand) and, when expanded, its
    /// button items; the item under the mouse takes its hot colour and cursor, and a click raises its Click.
    /// </summary>
    public class ExplorerBar : System.Windows.Forms.Control, ISupportInitialize
    {
        private const int Gap = 8, TitleHeight = 25, ItemHeight = 22;
        private BaseItem hot;

        public ExplorerBar()
        {
            Groups = new SubItemsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public SubItemsCollection Groups { get; private set; }
        public ElementStyle BackStyle { get; } = new ElementStyle();
        /// <summary>
        /// GroupImages, Images, StockStyle and ThemeAware are kept but never used in this stub's
        /// painting, so no group or item images and no stock colour scheme appear; DotNetBar's
        /// ExplorerBar draws images from these lists and colours groups from the stock style.
        /// </summary>
        public ImageList GroupImages { get; set; }
        public ImageList Images { get; set; }
        public eExplorerBarStockStyle StockStyle { get; set; }
        public bool ThemeAware { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }

        /// <summary>Visits every drawn group title and item with its rectangle.</summary>
        private void Walk(Action<BaseItem, Rectangle, ExplorerBarGroupItem> visit)
        {
            int y = Gap;
            foreach (BaseItem item in Groups)
            {
                ExplorerBarGroupItem g = item as ExplorerBarGroupItem;
                if (g == null) continue;
                Rectangle title = new Rectangle(Gap, y, Width - 2 * Gap, TitleHeight);
                visit(g, title, null);
                y = title.Bottom;
                if (g.Expanded)
                {
                    int top = y;
                    y += 4;
                    foreach (BaseItem sub in g.SubItems)
                    {
                        visit(sub, new Rectangle(Gap + 12, y, Width - 2 * Gap - 16, ItemHeight), g);
                        y += ItemHeight;
                    }
                    y += 4;
                    visit(null, new Rectangle(Gap, top, Width - 2 * Gap, y - top), g);
                }
                y += Gap;
            }
        }

        private BaseItem HitTest(Point p)
        {
            BaseItem found = null;
            Walk((item, r, g) => { if (item != null && r.Contains(p)) found = item; });
            return found;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            BaseItem h = HitTest(e.Location);
            if (h != hot) { hot = h; Invalidate(); }
            Cursor = h != null && h.Cursor != null ? h.Cursor : Cursors.Default;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = null;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            BaseItem h = HitTest(e.Location);
            ExplorerBarGroupItem g = h as ExplorerBarGroupItem;
            if (g != null) g.Expanded = !g.Expanded;
            ButtonItem b = h as ButtonItem;
            if (b != null) b.PerformClick();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(BackColor)) g.FillRectangle(back, ClientRectangle);
            Walk((item, r, group) =>
            {
                if (r.Width <= 0 || r.Height <= 0) return;
                if (item == null)
                {
                    // Body of an expanded group, painted under its items.
                    Color bc = group.BackStyle.BackColor.IsEmpty ? SystemColors.Window : group.BackStyle.BackColor;
                    using (SolidBrush b = new SolidBrush(bc)) g.FillRectangle(b, r);
                    if (!group.BackStyle.BorderColor.IsEmpty)
                        using (Pen p = new Pen(group.BackStyle.BorderColor)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                    foreach (BaseItem sub in group.SubItems) DrawItem(g, sub, group);
                    return;
                }
                ExplorerBarGroupItem grp = item as ExplorerBarGroupItem;
                if (grp != null) DrawTitle(g, grp, r);
            });
            base.OnPaint(e);
        }

        private void DrawTitle(Graphics g, ExplorerBarGroupItem grp, Rectangle r)
        {
            ElementStyle s = grp == hot ? grp.TitleHotStyle : grp.TitleStyle;
            Color c1 = s.BackColor.IsEmpty ? SystemColors.Window : s.BackColor;
            Color c2 = s.BackColor2.IsEmpty ? c1 : s.BackColor2;
            using (LinearGradientBrush b = new LinearGradientBrush(r, c1, c2, 0f)) g.FillRectangle(b, r);
            Color tc = s.TextColor.IsEmpty ? SystemColors.ControlText : s.TextColor;
            using (Font bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(g, grp.Text, bold, new Rectangle(r.X + 8, r.Y, r.Width - 30, r.Height), tc, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            // Chevron: up when expanded, down when collapsed.
            int cx = r.Right - 14, cy = r.Y + r.Height / 2;
            using (Pen p = new Pen(tc, 2f))
            {
                int d = grp.Expanded ? -1 : 1;
                g.DrawLines(p, new[] { new Point(cx - 4, cy - 2 * d), new Point(cx, cy + 2 * d), new Point(cx + 4, cy - 2 * d) });
            }
        }

        private void DrawItem(Graphics g, BaseItem item, ExplorerBarGroupItem group)
        {
            Rectangle rect = Rectangle.Empty;
            Walk((i, r, grp) => { if (i == item) rect = r; });
            ButtonItem b = item as ButtonItem;
            bool isHot = item == hot;
            Color fc = b == null || b.ForeColor.IsEmpty ? SystemColors.ControlText : b.ForeColor;
            if (isHot && b != null && !b.HotForeColor.IsEmpty) fc = b.HotForeColor;
            FontStyle fs = isHot && b != null && b.HotFontUnderline ? FontStyle.Underline : FontStyle.Regular;
            using (Font f = new Font(Font, fs))
                TextRenderer.DrawText(g, item.Text, f, rect, fc, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }
}
