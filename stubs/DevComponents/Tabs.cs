// Stand-in for the DevComponents DotNetBar library, written from the project's calls:
// TabControl with its TabItems and TabControlPanels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A tab strip over a stack of TabControlPanels: one tab per visible TabItem; clicking a tab (or setting
    /// SelectedTab / SelectedTabIndex) shows that item's AttachedControl and hides the others.
    /// </summary>
    public class TabControl : System.Windows.Forms.Control, ISupportInitialize
    {
        private const int StripHeight = 26;
        private TabItem selected;
        private int pendingIndex = -1;
        private bool initializing;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public TabsCollection Tabs { get; private set; }
        /// <summary>
        /// CanReorderTabs, Style and TabLayoutType are only stored in this stub. Headers are never
        /// dragged into a new order and are always laid out left to right in one fixed look.
        /// DotNetBar differs: there these properties let the user reorder tabs and change how the
        /// strip is drawn and laid out.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public override Rectangle DisplayRectangle
        {
            get { Rectangle r = ClientRectangle; return new Rectangle(r.X, r.Y + StripHeight, r.Width, Math.Max(0, r.Height - StripHeight)); }
        }

        public TabItem SelectedTab
        {
            get { return selected; }
            set
            {
                if (value == null || !Tabs.Contains(value)) return;
                selected = value;
                pendingIndex = -1;
                ApplySelection();
            }
        }

        public int SelectedTabIndex
        {
            get { return selected == null ? pendingIndex : Tabs.IndexOf(selected); }
            set
            {
                if (value >= 0 && value < Tabs.Count) SelectedTab = Tabs[value];
                else pendingIndex = value;
            }
        }

        void ISupportInitialize.BeginInit() { initializing = true; }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            if (selected == null) SelectFirstVisible();
            ApplySelection();
        }

        internal void TabAdded(TabItem item)
        {
            if (selected == null && pendingIndex == Tabs.Count - 1) SelectedTab = item;
            else if (!initializing && selected == null) SelectFirstVisible();
            ApplySelection();
        }

        internal void TabChanged(TabItem item)
        {
            if (item == selected && !item.Visible) { selected = null; SelectFirstVisible(); }
            ApplySelection();
        }

        private void SelectFirstVisible()
        {
            foreach (TabItem t in Tabs) if (t.Visible) { selected = t; return; }
        }

        private void ApplySelection()
        {
            foreach (TabItem t in Tabs)
            {
                if (t.AttachedControl == null) continue;
                bool show = t == selected;
                t.AttachedControl.Visible = show;
                if (show) t.AttachedControl.BringToFront();
            }
            Invalidate();
        }

        /// <summary>Header rectangles of the visible tabs, left to right.</summary>
        private List<KeyValuePair<TabItem, Rectangle>> Layout()
        {
            List<KeyValuePair<TabItem, Rectangle>> list = new List<KeyValuePair<TabItem, Rectangle>>();
            int x = 2;
            foreach (TabItem t in Tabs)
            {
                if (!t.Visible) continue;
                Font f = t == selected && SelectedTabFont != null ? SelectedTabFont : Font;
                int w = TextRenderer.MeasureText(t.Text ?? "", f).Width + 16;
                list.Add(new KeyValuePair<TabItem, Rectangle>(t, new Rectangle(x, 3, w, StripHeight - 3)));
                x += w;
            }
            return list;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (KeyValuePair<TabItem, Rectangle> kv in Layout())
                if (kv.Value.Contains(e.Location)) { SelectedTab = kv.Key; break; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color border = Color.FromArgb(127, 157, 185);
            using (Pen p = new Pen(border))
            {
                g.DrawLine(p, 0, StripHeight - 1, Width, StripHeight - 1);
                foreach (KeyValuePair<TabItem, Rectangle> kv in Layout())
                {
                    Rectangle r = kv.Value;
                    bool sel = kv.Key == selected;
                    if (sel) r = new Rectangle(r.X, r.Y - 2, r.Width, r.Height + 2);
                    using (SolidBrush b = new SolidBrush(sel ? Color.FromArgb(251, 250, 247) : SystemColors.Control))
                        g.FillRectangle(b, r);
                    g.DrawLine(p, r.Left, r.Bottom, r.Left, r.Top);
                    g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                    g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    Font f = sel && SelectedTabFont != null ? SelectedTabFont : Font;
                    TextRenderer.DrawText(g, kv.Key.Text, f, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
            base.OnPaint(e);
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Invalidate(); }
    }

    /// <summary>The tabs of a TabControl.</summary>
    public class TabsCollection : IEnumerable<TabItem>
    {
        private readonly TabControl owner;
        private readonly List<TabItem> items = new List<TabItem>();

        internal TabsCollection(TabControl owner) { this.owner = owner; }

        public int Count { get { return items.Count; } }
        public TabItem this[int index] { get { return items[index]; } }

        public int Add(TabItem item)
        {
            items.Add(item);
            item.Parent = owner;
            owner.TabAdded(item);
            return items.Count - 1;
        }

        internal bool Contains(TabItem item) { return items.Contains(item); }
        internal int IndexOf(TabItem item) { return items.IndexOf(item); }
        public IEnumerator<TabItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>One tab: its title and the panel it shows.</summary>
    public class TabItem : Component
    {
        private string text = "";
        private bool visible = true;
        private TabControlPanel attached;

        public TabItem(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        internal TabControl Parent { get; set; }
        public string Name { get; set; } = "";

        public string Text
        {
            get { return text; }
            set { text = value; if (Parent != null) Parent.Invalidate(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Parent != null) Parent.TabChanged(this); }
        }

        public TabControlPanel AttachedControl
        {
            get { return attached; }
            set { attached = value; if (Parent != null) Parent.TabChanged(this); }
        }
    }

    /// <summary>The panel a TabItem shows, painted with its Style.</summary>
    public class TabControlPanel : Panel
    {
        public TabControlPanel()
        {
            Style = new PanelStyle(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public PanelStyle Style { get; private set; }
        public TabItem TabItem { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Style.Paint(e.Graphics, ClientRectangle, null, Font);
            base.OnPaint(e);
        }
    }
}
