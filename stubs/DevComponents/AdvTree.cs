// Stand-in for the DevComponents DotNetBar library, written from the project's calls:
// the DevComponents.AdvTree tree control, its nodes and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    /// <summary>
    /// Imitates a tree control whose node collections keep each node's owner, parent and tree in
    /// step on insert and remove; changing a node's text, image, check state, visibility or
    /// expansion while it sits in a tree marks the layout dirty and asks for a repaint, marshalled
    /// through BeginInvoke when called off the UI thread. The tree lazily rebuilds a flat list of
    /// rows from the visible, expanded nodes and uses it for painting, mouse hits, key moves and
    /// scrolling. A left drag past the system drag size tracks a drop target that NodeDragFeedback
    /// may refuse, then moves or copies the node there on release.
    /// </summary>
    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    public delegate void TreeDragFeedbackEventHander(object sender, TreeDragFeedbackEventArgs e);

    /// <summary>A mouse action on a node.</summary>
    public class TreeNodeMouseEventArgs : MouseEventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button, int clicks, int x, int y)
            : base(button, clicks, x, y, 0)
        {
            Node = node;
        }

        public Node Node { get; private set; }
    }

    /// <summary>
    /// Asked while a node is dragged over the tree: DragNode would be dropped into ParentNode. A handler
    /// refuses the drop by setting AllowDrop to false.
    /// </summary>
    public class TreeDragFeedbackEventArgs : EventArgs
    {
        public TreeDragFeedbackEventArgs(Node dragNode, Node parentNode)
        {
            DragNode = dragNode;
            ParentNode = parentNode;
            AllowDrop = true;
        }

        public Node DragNode { get; private set; }
        public Node ParentNode { get; private set; }
        public bool AllowDrop { get; set; }
    }

    /// <summary>A node event (expand, collapse).</summary>
    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(Node node) { Node = node; }

        public Node Node { get; private set; }
    }

    /// <summary>Draws the lines that join nodes to their parents.</summary>
    public class NodeConnector : Component
    {
        public Color LineColor { get; set; } = SystemColors.ControlText;
    }

    /// <summary>The child nodes of a node, or the top nodes of a tree.</summary>
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly List<Node> items = new List<Node>();
        private readonly Node ownerNode;
        private readonly AdvTree ownerTree;

        internal NodeCollection(Node ownerNode, AdvTree ownerTree)
        {
            this.ownerNode = ownerNode;
            this.ownerTree = ownerTree;
        }

        internal AdvTree Tree { get { return ownerNode != null ? ownerNode.TreeControl : ownerTree; } }

        public int Count { get { return items.Count; } }

        public Node this[int index] { get { return items[index]; } }

        /// <summary>Adds the node at the end; a node that sits elsewhere is moved here.</summary>
        public int Add(Node node)
        {
            Insert(items.Count, node);
            return items.Count - 1;
        }

        public void AddRange(Node[] nodes)
        {
            foreach (Node n in nodes) Add(n);
        }

        public void Clear()
        {
            AdvTree tree = Tree;
            foreach (Node n in items)
            {
                if (tree != null) tree.NodeRemoved(n);
                n.ParentNode = null;
                n.Owner = null;
                n.SetTree(null);
            }
            items.Clear();
            if (tree != null) tree.StructureChanged();
        }

        internal void Insert(int index, Node node)
        {
            if (node.Owner != null)
            {
                if (node.Owner == this && items.IndexOf(node) < index) index--;
                node.Owner.RemoveInternal(node);
            }
            items.Insert(Math.Max(0, Math.Min(index, items.Count)), node);
            node.Owner = this;
            node.ParentNode = ownerNode;
            node.SetTree(Tree);
            if (Tree != null) Tree.StructureChanged();
        }

        internal void RemoveInternal(Node node)
        {
            AdvTree tree = Tree;
            if (!items.Remove(node)) return;
            if (tree != null) tree.NodeRemoved(node);
            node.Owner = null;
            node.ParentNode = null;
            node.SetTree(null);
            if (tree != null) tree.StructureChanged();
        }

        internal int IndexOf(Node node) { return items.IndexOf(node); }

        public IEnumerator<Node> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A tree node: text, image, optional check box, children, expanded state.</summary>
    public class Node
    {
        private string text = "";
        private Image image;
        private int imageIndex = -1;
        private bool checkBoxVisible, isChecked, expanded, visible = true;

        public Node()
        {
            Nodes = new NodeCollection(this, null);
        }

        public NodeCollection Nodes { get; private set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }

        internal NodeCollection Owner { get; set; }
        internal Node ParentNode { get; set; }
        internal AdvTree TreeControl { get; private set; }

        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public Image Image { get { return image; } set { image = value; Changed(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Changed(); } }
        public bool CheckBoxVisible { get { return checkBoxVisible; } set { checkBoxVisible = value; Changed(); } }
        public bool Checked { get { return isChecked; } set { isChecked = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; StructureChanged(); } }

        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; StructureChanged(); }
        }

        public Node Parent { get { return ParentNode; } }

        public Node NextNode
        {
            get { int i = Owner == null ? -1 : Owner.IndexOf(this); return i >= 0 && i + 1 < Owner.Count ? Owner[i + 1] : null; }
        }

        public Node PrevNode
        {
            get { int i = Owner == null ? -1 : Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; }
        }

        public void Expand() { Expanded = true; }

        public void Collapse() { Expanded = false; }

        public void ExpandAll()
        {
            expanded = true;
            foreach (Node n in Nodes) n.ExpandAll();
            StructureChanged();
        }

        /// <summary>Takes the node (and its children) out of its parent or tree.</summary>
        public void Remove()
        {
            if (Owner != null) Owner.RemoveInternal(this);
        }

        /// <summary>A detached copy of the node and its children.</summary>
        public Node Copy()
        {
            Node n = new Node
            {
                text = text, Name = Name, Tag = Tag, image = image, imageIndex = imageIndex,
                checkBoxVisible = checkBoxVisible, isChecked = isChecked, expanded = expanded, visible = visible
            };
            foreach (Node c in Nodes) n.Nodes.Add(c.Copy());
            return n;
        }

        internal void SetTree(AdvTree tree)
        {
            TreeControl = tree;
            foreach (Node n in Nodes) n.SetTree(tree);
        }

        internal bool IsDescendantOf(Node other)
        {
            for (Node p = ParentNode; p != null; p = p.ParentNode) if (p == other) return true;
            return false;
        }

        private void Changed() { if (TreeControl != null) TreeControl.StructureChanged(); }

        private void StructureChanged() { if (TreeControl != null) TreeControl.StructureChanged(); }

        public override string ToString() { return text; }
    }

    /// <summary>
    /// A tree that draws its nodes (connector lines, expand box, check box, image, text) and handles the
    /// user: a click selects a node (any button, so a context menu acts on it), the expand box or a
    /// double-click opens and closes it, the check box toggles Checked, a double-click raises NodeDoubleClick,
    /// and a drag of a node (DragDropEnabled) asks NodeDragFeedback for each drop target, marks the
    /// target, and on release moves the node there and raises DragDrop. Keys: arrows move and expand,
    /// space toggles a check box.
    /// </summary>
    public class AdvTree : ScrollableControl, ISupportInitialize
    {
        private const int Indent = 18, ExpandBoxSize = 9, CheckSize = 13;
        private readonly List<Row> rows = new List<Row>();
        private readonly List<Node> multi = new List<Node>();
        private bool layoutDirty = true, initializing;
        private Node selected;
        private ImageList imageList;

        // Drag state.
        private Node pressNode;
        private Point pressAt;
        private Node dragNode;
        private Node dropParent;
        private int dropIndex = -1;
        private Rectangle dropMark;
        private bool dropAllowed;

        private sealed class Row
        {
            internal Node Node;
            internal int Depth;
            internal Rectangle Bounds, ExpandBox, CheckBox, ImageBox, TextBox;
        }

        public AdvTree()
        {
            Nodes = new NodeCollection(null, this);
            BackgroundStyle = new ElementStyle();
            Styles = new Collection<ElementStyle>();
            DragDropEnabled = true;
            DragDropNodeCopyEnabled = true;
            BackColor = SystemColors.Window;
            AutoScroll = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.StandardDoubleClick, true);
        }

        public NodeCollection Nodes { get; private set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public ElementStyle CellStyleDefault { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public Collection<ElementStyle> Styles { get; private set; }
        public NodeConnector NodesConnector { get; set; }
        public eColorSchemeStyle ColorSchemeStyle { get; set; }
        public eMultiSelectRule MultiSelectRule { get; set; }
        public bool DragDropEnabled { get; set; }
        public bool DragDropNodeCopyEnabled { get; set; }
        public bool MultiNodeDragDropAllowed { get; set; }
        public bool MultiSelect { get; set; }
        public string PathSeparator { get; set; } = "\\";

        public bool FullRowSelect
        {
            get { return fullRowSelect; }
            set { fullRowSelect = value; Repaint(); }
        }
        private bool fullRowSelect = true;

        public bool GridRowLines
        {
            get { return gridRowLines; }
            set { gridRowLines = value; Repaint(); }
        }
        private bool gridRowLines;

        public ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; StructureChanged(); }
        }

        public Node SelectedNode
        {
            get { return selected; }
            set
            {
                selected = value;
                multi.Clear();
                if (value != null)
                {
                    multi.Add(value);
                    for (Node p = value.Parent; p != null; p = p.Parent) if (!p.Expanded) p.Expanded = true;
                    EnsureVisible(value);
                }
                Repaint();
            }
        }

        public event TreeNodeMouseEventHandler NodeDoubleClick;

        public event TreeDragFeedbackEventHander NodeDragFeedback;

        public void ExpandAll()
        {
            foreach (Node n in Nodes) n.ExpandAll();
        }

        void ISupportInitialize.BeginInit() { initializing = true; }

        void ISupportInitialize.EndInit() { initializing = false; StructureChanged(); }

        // ---- change notification (nodes may change from any thread) ----

        internal void StructureChanged()
        {
            layoutDirty = true;
            Repaint();
        }

        internal void Repaint()
        {
            if (initializing || !IsHandleCreated) return;
            if (InvokeRequired) BeginInvoke(new MethodInvoker(Invalidate));
            else Invalidate();
        }

        internal void NodeRemoved(Node node)
        {
            if (selected != null && (selected == node || selected.IsDescendantOf(node))) selected = null;
            multi.RemoveAll(n => n == node || n.IsDescendantOf(node));
            if (dragNode != null && (dragNode == node || dragNode.IsDescendantOf(node))) EndDrag();
        }

        // ---- layout ----

        private int RowHeight
        {
            get
            {
                int h = Font.Height + 4;
                if (imageList != null) h = Math.Max(h, imageList.ImageSize.Height + 2);
                return Math.Max(h, CheckSize + 4);
            }
        }

        private Image ImageOf(Node n)
        {
            if (n.Image != null) return n.Image;
            if (imageList != null && n.ImageIndex >= 0 && n.ImageIndex < imageList.Images.Count) return imageList.Images[n.ImageIndex];
            return null;
        }

        private void EnsureLayout()
        {
            if (!layoutDirty) return;
            layoutDirty = false;
            rows.Clear();
            int y = 0, width = 0, h = RowHeight;
            AddRows(Nodes, 0, ref y, ref width, h);
            Size min = new Size(width + 4, y + 2);
            if (AutoScrollMinSize != min) AutoScrollMinSize = min;
        }

        private void AddRows(NodeCollection nodes, int depth, ref int y, ref int width, int h)
        {
            foreach (Node n in nodes)
            {
                if (!n.Visible) continue;
                Row r = new Row { Node = n, Depth = depth };
                int x = 4 + depth * Indent;
                r.ExpandBox = new Rectangle(x, y + (h - ExpandBoxSize) / 2, ExpandBoxSize, ExpandBoxSize);
                x += Indent;
                if (n.CheckBoxVisible)
                {
                    r.CheckBox = new Rectangle(x, y + (h - CheckSize) / 2, CheckSize, CheckSize);
                    x += CheckSize + 3;
                }
                Image img = ImageOf(n);
                if (img != null)
                {
                    Size s = imageList != null && n.Image == null ? imageList.ImageSize : img.Size;
                    r.ImageBox = new Rectangle(x, y + (h - s.Height) / 2, s.Width, s.Height);
                    x += s.Width + 3;
                }
                Font f = NodeFont;
                int tw = TextRenderer.MeasureText(n.Text, f).Width + 6;
                r.TextBox = new Rectangle(x, y, tw, h);
                r.Bounds = new Rectangle(0, y, Math.Max(ClientSize.Width, x + tw), h);
                width = Math.Max(width, x + tw);
                rows.Add(r);
                y += h;
                if (n.Expanded) AddRows(n.Nodes, depth + 1, ref y, ref width, h);
            }
        }

        private Font NodeFont { get { return Font; } }

        private bool HasVisibleChildren(Node n)
        {
            foreach (Node c in n.Nodes) if (c.Visible) return true;
            return false;
        }

        private Row RowAt(Point clientPoint)
        {
            EnsureLayout();
            Point p = new Point(clientPoint.X - AutoScrollPosition.X, clientPoint.Y - AutoScrollPosition.Y);
            foreach (Row r in rows)
                if (p.Y >= r.Bounds.Top && p.Y < r.Bounds.Bottom) return r;
            return null;
        }

        private Point ToContent(Point clientPoint)
        {
            return new Point(clientPoint.X - AutoScrollPosition.X, clientPoint.Y - AutoScrollPosition.Y);
        }

        private void EnsureVisible(Node n)
        {
            if (!IsHandleCreated) return;
            EnsureLayout();
            foreach (Row r in rows)
            {
                if (r.Node != n) continue;
                int top = r.Bounds.Top + AutoScrollPosition.Y;
                if (top < 0 || top + r.Bounds.Height > ClientSize.Height)
                    AutoScrollPosition = new Point(-AutoScrollPosition.X, Math.Max(0, r.Bounds.Top - ClientSize.Height / 2));
                return;
            }
        }

        // ---- painting ----

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(BackColor)) g.FillRectangle(back, ClientRectangle);
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            Color textColor = NodeStyle != null && !NodeStyle.TextColor.IsEmpty ? NodeStyle.TextColor : ForeColor;
            int h = RowHeight;

            foreach (Row r in rows)
            {
                Node n = r.Node;
                bool isSel = multi.Contains(n);
                bool isDropInto = dragNode != null && dropAllowed && dropIndex < 0 && n == dropParent;

                if (gridRowLines)
                    using (Pen gp = new Pen(SystemColors.ControlLight)) g.DrawLine(gp, 0, r.Bounds.Bottom - 1, r.Bounds.Right, r.Bounds.Bottom - 1);

                if (isSel)
                {
                    Rectangle sr = fullRowSelect ? r.Bounds : r.TextBox;
                    using (SolidBrush sb = new SolidBrush(Focused ? SystemColors.Highlight : SystemColors.ControlDark)) g.FillRectangle(sb, sr);
                }
                if (isDropInto)
                    using (Pen dp = new Pen(SystemColors.Highlight, 2f)) g.DrawRectangle(dp, r.TextBox.X, r.TextBox.Y + 1, r.TextBox.Width, r.TextBox.Height - 2);

                // Connector lines: from the parent's column down to this node, and across to it.
                if (NodesConnector != null)
                {
                    using (Pen lp = new Pen(NodesConnector.LineColor) { DashStyle = DashStyle.Dot })
                    {
                        int cx = r.ExpandBox.X + ExpandBoxSize / 2, cy = r.Bounds.Y + h / 2;
                        g.DrawLine(lp, cx, cy, r.ExpandBox.Right + 4, cy);
                        if (n.Parent != null || n.PrevNode != null) g.DrawLine(lp, cx, r.Bounds.Y, cx, cy);
                        if (NextVisibleSibling(n) != null) g.DrawLine(lp, cx, cy, cx, r.Bounds.Bottom);
                        // Lines of the ancestors that still have siblings below.
                        int depth = r.Depth - 1;
                        for (Node a = n.Parent; a != null; a = a.Parent, depth--)
                        {
                            if (NextVisibleSibling(a) == null) continue;
                            int ax = 4 + depth * Indent + ExpandBoxSize / 2;
                            g.DrawLine(lp, ax, r.Bounds.Y, ax, r.Bounds.Bottom);
                        }
                    }
                }

                if (HasVisibleChildren(n))
                {
                    Rectangle b = r.ExpandBox;
                    g.FillRectangle(SystemBrushes.Window, b);
                    g.DrawRectangle(SystemPens.ControlDark, b);
                    int mx = b.X + b.Width / 2, my = b.Y + b.Height / 2;
                    g.DrawLine(SystemPens.ControlText, b.X + 2, my, b.Right - 2, my);
                    if (!n.Expanded) g.DrawLine(SystemPens.ControlText, mx, b.Y + 2, mx, b.Bottom - 2);
                }
                if (n.CheckBoxVisible)
                    ControlPaint.DrawCheckBox(g, r.CheckBox, n.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
                Image img = ImageOf(n);
                if (img != null) g.DrawImage(img, r.ImageBox);
                Color tc = isSel ? (Focused ? SystemColors.HighlightText : SystemColors.ControlText) : textColor;
                TextRenderer.DrawText(g, n.Text, NodeFont, r.TextBox, tc, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            }

            if (dragNode != null && dropAllowed && dropIndex >= 0)
                using (Pen ip = new Pen(SystemColors.Highlight, 2f)) g.DrawLine(ip, dropMark.Left, dropMark.Top, dropMark.Right, dropMark.Top);
            g.ResetTransform();
            base.OnPaint(e);
        }

        private static Node NextVisibleSibling(Node n)
        {
            for (Node s = n.NextNode; s != null; s = s.NextNode) if (s.Visible) return s;
            return null;
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }

        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); Invalidate(); }

        protected override void OnLayout(LayoutEventArgs levent) { layoutDirty = true; base.OnLayout(levent); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); StructureChanged(); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }

        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); StructureChanged(); }

        // ---- mouse ----

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            Row r = RowAt(e.Location);
            if (r != null)
            {
                Point p = ToContent(e.Location);
                Node n = r.Node;
                if (e.Button == MouseButtons.Left && HasVisibleChildren(n) && r.ExpandBox.Contains(p))
                    n.Expanded = !n.Expanded;
                else if (e.Button == MouseButtons.Left && n.CheckBoxVisible && r.CheckBox.Contains(p))
                    n.Checked = !n.Checked;
                else
                {
                    SelectNode(n, MultiSelect && (ModifierKeys & Keys.Control) != 0);
                    if (e.Button == MouseButtons.Left && DragDropEnabled) { pressNode = n; pressAt = e.Location; }
                }
            }
            base.OnMouseDown(e);
        }

        private void SelectNode(Node n, bool addToSelection)
        {
            if (addToSelection)
            {
                if (multi.Contains(n)) multi.Remove(n); else multi.Add(n);
                selected = n;
                Repaint();
            }
            else SelectedNode = n;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (pressNode != null && dragNode == null && (e.Button & MouseButtons.Left) != 0
                && (Math.Abs(e.X - pressAt.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - pressAt.Y) > SystemInformation.DragSize.Height))
            {
                dragNode = pressNode;
                Capture = true;
            }
            if (dragNode != null) DragOverAt(e.Location);
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Works out where the dragged node would go: the upper or lower quarter of a row puts it before or
        /// after that node, the middle into it. NodeDragFeedback may refuse; a node never goes into itself.
        /// </summary>
        private void DragOverAt(Point location)
        {
            Row r = RowAt(location);
            Node parent = null;
            int index = -1;
            Rectangle mark = Rectangle.Empty;
            if (r != null)
            {
                int offset = ToContent(location).Y - r.Bounds.Top;
                int quarter = r.Bounds.Height / 4;
                if (offset < quarter && r.Node.Owner != null)
                {
                    parent = r.Node.Parent; index = r.Node.Owner.IndexOf(r.Node);
                    mark = new Rectangle(r.TextBox.X, r.Bounds.Top, r.TextBox.Width, 0);
                }
                else if (offset >= r.Bounds.Height - quarter && r.Node.Owner != null && !(r.Node.Expanded && HasVisibleChildren(r.Node)))
                {
                    parent = r.Node.Parent; index = r.Node.Owner.IndexOf(r.Node) + 1;
                    mark = new Rectangle(r.TextBox.X, r.Bounds.Bottom - 1, r.TextBox.Width, 0);
                }
                else parent = r.Node;
            }
            bool allowed = r != null && parent != dragNode && (parent == null || !parent.IsDescendantOf(dragNode));
            if (allowed && r != null)
            {
                TreeDragFeedbackEventArgs args = new TreeDragFeedbackEventArgs(dragNode, parent);
                if (NodeDragFeedback != null) NodeDragFeedback(this, args);
                allowed = args.AllowDrop;
            }
            if (allowed != dropAllowed || parent != dropParent || index != dropIndex)
            {
                dropAllowed = allowed; dropParent = parent; dropIndex = index; dropMark = mark;
                Invalidate();
            }
            Cursor = allowed ? Cursors.Default : Cursors.No;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragNode != null)
            {
                Node moved = dragNode;
                Node parent = dropParent;
                int index = dropIndex;
                bool allowed = dropAllowed;
                EndDrag();
                if (allowed)
                {
                    bool copy = DragDropNodeCopyEnabled && (ModifierKeys & Keys.Control) != 0;
                    Node node = copy ? moved.Copy() : moved;
                    NodeCollection target = parent == null ? Nodes : parent.Nodes;
                    if (index < 0) index = target.Count;
                    target.Insert(index, node);
                    if (parent != null) parent.Expanded = true;
                    SelectedNode = node;
                    if (AllowDrop)
                    {
                        DataObject data = new DataObject(typeof(Node).FullName, node);
                        DragDropEffects effect = copy ? DragDropEffects.Copy : DragDropEffects.Move;
                        Point screen = PointToScreen(e.Location);
                        OnDragDrop(new DragEventArgs(data, (int)ModifierKeys, screen.X, screen.Y, DragDropEffects.Copy | DragDropEffects.Move, effect));
                    }
                }
            }
            pressNode = null;
            base.OnMouseUp(e);
        }

        private void EndDrag()
        {
            dragNode = null;
            dropParent = null;
            dropIndex = -1;
            dropAllowed = false;
            Capture = false;
            Cursor = Cursors.Default;
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            Row r = RowAt(e.Location);
            if (r != null)
            {
                Point p = ToContent(e.Location);
                bool onBox = (HasVisibleChildren(r.Node) && r.ExpandBox.Contains(p)) || (r.Node.CheckBoxVisible && r.CheckBox.Contains(p));
                if (!onBox)
                {
                    if (e.Button == MouseButtons.Left && HasVisibleChildren(r.Node)) r.Node.Expanded = !r.Node.Expanded;
                    if (NodeDoubleClick != null) NodeDoubleClick(this, new TreeNodeMouseEventArgs(r.Node, e.Button, e.Clicks, e.X, e.Y));
                }
            }
            base.OnMouseDoubleClick(e);
        }

        // ---- keyboard ----

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Space: return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            EnsureLayout();
            int i = rows.FindIndex(r => r.Node == selected);
            switch (e.KeyCode)
            {
                case Keys.Up: if (i > 0) SelectedNode = rows[i - 1].Node; else if (i < 0 && rows.Count > 0) SelectedNode = rows[0].Node; break;
                case Keys.Down: if (i + 1 < rows.Count) SelectedNode = rows[i + 1].Node; break;
                case Keys.Right: if (selected != null) selected.Expanded = true; break;
                case Keys.Left:
                    if (selected != null && selected.Expanded) selected.Expanded = false;
                    else if (selected != null && selected.Parent != null) SelectedNode = selected.Parent;
                    break;
                case Keys.Space: if (selected != null && selected.CheckBoxVisible) selected.Checked = !selected.Checked; break;
            }
            base.OnKeyDown(e);
        }
    }
}
