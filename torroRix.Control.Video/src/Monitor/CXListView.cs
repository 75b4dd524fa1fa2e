/*
 * ListView that lays real Button controls over chosen cells. AddControlToSubItem records the row,
 * column and docking for each button and adds the button as a child of the list. PlaceControls
 * then works out every button's bounds from the current cell rectangle. It runs again after a
 * column resize, on layout and after each sub-item is painted, so the buttons follow their cells,
 * and it drops entries whose row has left the list. The draw overrides keep default painting and
 * only run when OwnerDraw is on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace torroRix
{
    /// <summary>
    /// A ListView whose sub-items can carry a button placed over their cell.
    /// </summary>
    public class CXListView : ListView
    {
        /// <summary>
        /// A sub-item with a button that AddControlToSubItem places over the cell.
        /// </summary>
        public class EXControlListViewSubItem : ListViewItem.ListViewSubItem
        {
            private Button _Btn = new Button();

            public Button Btn
            {
                get { return _Btn; }
            }
        }

        private class EmbeddedControl
        {
            public ListViewItem Item;
            public int Column;
            public EXControlListViewSubItem SubItem;
            public DockStyle Dock;
        }

        /// <summary>
        /// One entry per placed button; adding the same sub-item twice gives two entries for one
        /// button.
        /// </summary>
        private List<EmbeddedControl> _EmbeddedControls = new List<EmbeddedControl>();

        /// <summary>
        /// Places the sub-item's button over cell (column, row), docked inside the cell.
        /// </summary>
        public void AddControlToSubItem(int column, int row, EXControlListViewSubItem subItem, DockStyle dock)
        {
            EmbeddedControl ec = new EmbeddedControl();
            // The row is kept as the item, not its index, so inserting or removing rows above it
            // does not move the button to another row.
            ec.Item = Items[row];
            ec.Column = column;
            ec.SubItem = subItem;
            ec.Dock = dock;
            _EmbeddedControls.Add(ec);
            this.Controls.Add(subItem.Btn);
            PlaceControls();
        }

        private void PlaceControls()
        {
            // The loop runs over a copy because stale entries are removed from the list inside it.
            foreach (EmbeddedControl ec in _EmbeddedControls.ToArray())
            {
                // A row removed from the list takes its button with it.
                if (ec.Item.ListView != this)
                {
                    this.Controls.Remove(ec.SubItem.Btn);
                    _EmbeddedControls.Remove(ec);
                    continue;
                }
                Rectangle cell = ec.Item.SubItems[ec.Column].Bounds;
                // For column 0 the sub-item bounds cover the whole row, so the width is cut back
                // to the column's own width.
                if (ec.Column < Columns.Count)
                {
                    cell.Width = Columns[ec.Column].Width;
                }
                Button btn = ec.SubItem.Btn;
                // Left and Right docking keep the button's preferred width, capped at the cell
                // width: a 60-pixel button docked Right in a 100-pixel cell fills pixels 40 to 100
                // of that cell.
                int width = Math.Min(btn.PreferredSize.Width, cell.Width);
                switch (ec.Dock)
                {
                    case DockStyle.Right:
                        btn.Bounds = new Rectangle(cell.Right - width, cell.Top, width, cell.Height);
                        break;
                    case DockStyle.Left:
                        btn.Bounds = new Rectangle(cell.Left, cell.Top, width, cell.Height);
                        break;
                    // Any other dock, Fill or None included, stretches the button over the whole
                    // cell.
                    default:
                        btn.Bounds = cell;
                        break;
                }
            }
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            PlaceControls();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            PlaceControls();
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
            PlaceControls();
        }
    }
}
