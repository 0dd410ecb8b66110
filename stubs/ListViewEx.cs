// Stand-in for ListViewEx (a ListView whose sub-items are edited in place with any control), which no registry serves.
// Only the members the project calls. Built on the Windows Forms ListView: a click (or double click) on a sub-item
// raises SubItemClicked; StartEditing lays the given control over that sub-item with its text, and EndEditing
// (or Enter, Escape, or leaving the control) hides it, raises SubItemEndEditing and, when accepted, writes the
// control's text to the sub-item.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ListViewEx
{
    public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);
    public delegate void SubItemEndEditingEventHandler(object sender, SubItemEndEditingEventArgs e);

    public class SubItemEventArgs : EventArgs
    {
        public SubItemEventArgs(ListViewItem item, int subItem)
        {
            Item = item;
            SubItem = subItem;
        }

        public ListViewItem Item { get; }
        public int SubItem { get; }
    }

    public class SubItemEndEditingEventArgs : SubItemEventArgs
    {
        public SubItemEndEditingEventArgs(ListViewItem item, int subItem, string displayText, bool cancel) : base(item, subItem)
        {
            DisplayText = displayText;
            Cancel = cancel;
        }

        /// <summary>The text that will be written to the sub-item.</summary>
        public string DisplayText { get; set; }
        /// <summary>True when the edit is dropped; a handler may set it to keep the old text.</summary>
        public bool Cancel { get; set; }
    }

    public class ListViewEx : ListView
    {
        private Control _editor;
        private ListViewItem _editItem;
        private int _editSubItem;

        public event SubItemEventHandler SubItemClicked;
        public event SubItemEndEditingEventHandler SubItemEndEditing;

        /// <summary>When true a double click, otherwise a single click, on a sub-item raises SubItemClicked.</summary>
        public bool DoubleClickActivation { get; set; }

        private Rectangle subItemBounds(ListViewItem in_item, int in_subItem)
        {
            Rectangle row = in_item.Bounds;
            int x = row.X;
            for (int d = 0; d < Columns.Count; d++)
            {
                foreach (ColumnHeader h in Columns)
                {
                    if (h.DisplayIndex != d) continue;
                    if (h.Index == in_subItem) return new Rectangle(x, row.Y, h.Width, row.Height);
                    x += h.Width;
                }
            }
            return Rectangle.Empty;
        }

        private void raiseClicked(Point in_pt)
        {
            ListViewItem item = GetItemAt(5, in_pt.Y) ?? GetItemAt(in_pt.X, in_pt.Y);
            if (item == null) return;
            for (int i = 0; i < Columns.Count; i++)
            {
                Rectangle r = subItemBounds(item, i);
                if (in_pt.X >= r.Left && in_pt.X < r.Right)
                {
                    SubItemClicked?.Invoke(this, new SubItemEventArgs(item, i));
                    return;
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!DoubleClickActivation && e.Button == MouseButtons.Left) raiseClicked(e.Location);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (DoubleClickActivation && e.Button == MouseButtons.Left) raiseClicked(e.Location);
        }

        /// <summary>Shows in_c over the sub-item with its text; a null control edits nothing.</summary>
        public void StartEditing(Control c, ListViewItem item, int subItem)
        {
            if (c == null || item == null || subItem < 0 || subItem >= item.SubItems.Count) return;
            EndEditing(true);
            EnsureVisible(item.Index);
            Rectangle r = subItemBounds(item, subItem);
            Control host = c.Parent ?? Parent ?? this;
            if (c.Parent == null) host.Controls.Add(c);
            Point p = host.PointToClient(PointToScreen(r.Location));
            c.Bounds = new Rectangle(p.X, p.Y, r.Width, c is ComboBox ? c.Height : r.Height);
            // The text is set before the edit counts as started, so a change event it raises ends nothing.
            string text = item.SubItems[subItem].Text;
            if (c is ComboBox cb && cb.DropDownStyle == ComboBoxStyle.DropDownList) cb.SelectedIndex = cb.FindStringExact(text);
            else c.Text = text;
            _editor = c;
            _editItem = item;
            _editSubItem = subItem;
            c.Visible = true;
            c.BringToFront();
            c.KeyDown += editor_KeyDown;
            c.Leave += editor_Leave;
            c.Focus();
        }

        /// <summary>Ends the edit under way, writing the control's text to the sub-item when acceptChanges is true.</summary>
        public void EndEditing(bool acceptChanges)
        {
            Control c = _editor;
            if (c == null) return;
            _editor = null;
            c.KeyDown -= editor_KeyDown;
            c.Leave -= editor_Leave;
            var args = new SubItemEndEditingEventArgs(_editItem, _editSubItem, c.Text, !acceptChanges);
            SubItemEndEditing?.Invoke(this, args);
            if (!args.Cancel && _editSubItem < _editItem.SubItems.Count) _editItem.SubItems[_editSubItem].Text = args.DisplayText;
            c.Visible = false;
            _editItem = null;
            Invalidate();
        }

        private void editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            EndEditing(e.KeyCode == Keys.Enter);
            Focus();
        }

        private void editor_Leave(object sender, EventArgs e) { EndEditing(true); }
    }
}
