// Stand-in for BrightIdeasSoftware ObjectListView (a ListView that shows a list of objects by their properties),
// which no registry serves. Only the members the project calls. Built on the Windows Forms ListView in owner-draw
// mode: each row is one object, each OLVColumn shows the property or field named by its AspectName (read when the
// row is painted, so Invalidate shows changed objects), check-box columns toggle a bool on click, and other cells
// are edited in place through a TextBox or the control a CellEditStarting handler supplies; the value is written back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    public class CellEditEventArgs : EventArgs
    {
        internal CellEditEventArgs(object value, Rectangle cellBounds, Control control)
        {
            Value = value;
            CellBounds = cellBounds;
            Control = control;
        }

        /// <summary>The cell's value before the edit.</summary>
        public object Value { get; }
        /// <summary>The value taken from the editor when the edit ends.</summary>
        public object NewValue { get; internal set; }
        public Rectangle CellBounds { get; }
        /// <summary>The editor; a CellEditStarting handler may put its own control here.</summary>
        public Control Control { get; set; }
    }

    public class HeaderFormatStyle
    {
        internal Color _backColor = Color.Empty;

        public void SetBackColor(Color color) { _backColor = color; }
    }

    /// <summary>A line of text shown over the list while it holds no objects.</summary>
    public class TextOverlay
    {
        internal ObjectListView _owner;
        private string _text;

        public string Text
        {
            get { return _text; }
            set { _text = value; _owner?.updateOverlay(); }
        }
    }

    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public bool CheckBoxes { get; set; }
        public Color HeaderForeColor { get; set; } = Color.Empty;
        public HeaderFormatStyle HeaderFormatStyle { get; set; }

        private MemberInfo member(object in_row)
        {
            if (in_row == null || string.IsNullOrEmpty(AspectName)) return null;
            Type t = in_row.GetType();
            return (MemberInfo)t.GetProperty(AspectName, BindingFlags.Public | BindingFlags.Instance)
                ?? t.GetField(AspectName, BindingFlags.Public | BindingFlags.Instance);
        }

        internal object getValue(object in_row)
        {
            MemberInfo m = member(in_row);
            if (m is PropertyInfo p && p.CanRead) return p.GetValue(in_row, null);
            if (m is FieldInfo f) return f.GetValue(in_row);
            return null;
        }

        /// <summary>Writes the value when it fits the member's type (converting where it can); otherwise leaves it.</summary>
        internal void putValue(object in_row, object in_value)
        {
            MemberInfo m = member(in_row);
            Type type = m is PropertyInfo p ? (p.CanWrite ? p.PropertyType : null) : (m as FieldInfo)?.FieldType;
            if (type == null) return;
            object v = in_value;
            if (v != null && !type.IsInstanceOfType(v))
            {
                try { v = Convert.ChangeType(v, Nullable.GetUnderlyingType(type) ?? type); }
                catch { return; }
            }
            if (m is PropertyInfo pi) pi.SetValue(in_row, v, null);
            else ((FieldInfo)m).SetValue(in_row, v);
        }

        internal string getText(object in_row)
        {
            object v = getValue(in_row);
            return v == null ? "" : v.ToString();
        }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode
        {
            None,
            SingleClick,
            DoubleClick,
            F2Only,
        }

        private int _rowHeight = -1;
        private readonly Label _overlayLabel;
        private Control _editControl;
        private CellEditEventArgs _editArgs;
        private OLVColumn _editColumn;
        private object _editRow;

        public event CellEditEventHandler CellEditStarting;
        public event CellEditEventHandler CellEditFinishing;
        public event CellEditEventHandler CellEditFinished;

        public ObjectListView()
        {
            View = View.Details;
            OwnerDraw = true;
            FullRowSelect = true;
            OverlayText = new TextOverlay { _owner = this };
            _overlayLabel = new Label { AutoSize = true, ForeColor = SystemColors.GrayText, BackColor = SystemColors.Window, Visible = false };
            Controls.Add(_overlayLabel);
        }

        #region Properties
        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public CellEditActivateMode CellEditActivation { get; set; } = CellEditActivateMode.None;
        public bool CellEditUseWholeCell { get; set; } = true;
        public TextOverlay OverlayText { get; }
        public bool SelectAllOnControlA { get; set; } = true;
        public bool ShowImagesOnSubItems { get; set; }
        /// <summary>When false, only a check-box column in the first position shows check boxes.</summary>
        public bool UseSubItemCheckBoxes { get; set; }

        /// <summary>Row height in pixels (set through a blank small image list of that height).</summary>
        public int RowHeight
        {
            get { return _rowHeight; }
            set
            {
                _rowHeight = value;
                if (value > 0) SmallImageList = new ImageList { ImageSize = new Size(1, Math.Min(value, 256)) };
            }
        }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
        #endregion

        /// <summary>Shows one row per object, replacing the rows shown before.</summary>
        public void SetObjects(IEnumerable objects)
        {
            finishCellEdit(false, false);
            BeginUpdate();
            try
            {
                Items.Clear();
                if (objects != null)
                {
                    foreach (object o in objects)
                    {
                        var item = new ListViewItem(textOf(o, 0)) { Tag = o };
                        for (int i = 1; i < Columns.Count; i++) item.SubItems.Add(textOf(o, i));
                        Items.Add(item);
                    }
                }
            }
            finally { EndUpdate(); }
            updateOverlay();
        }

        private string textOf(object in_row, int in_col)
        {
            OLVColumn c = Columns.Count > in_col ? Columns[in_col] as OLVColumn : null;
            return c == null ? "" : c.getText(in_row);
        }

        internal void updateOverlay()
        {
            string text = OverlayText?.Text;
            _overlayLabel.Text = text ?? "";
            _overlayLabel.Visible = Items.Count == 0 && !string.IsNullOrEmpty(text);
            if (_overlayLabel.Visible)
            {
                _overlayLabel.Location = new Point(Math.Max(4, (ClientSize.Width - _overlayLabel.Width) / 2), Math.Max(30, ClientSize.Height / 2));
                _overlayLabel.BringToFront();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            updateOverlay();
        }

        #region Drawing
        private bool showsCheckBox(OLVColumn c, int in_col)
        {
            return c != null && c.CheckBoxes && (in_col == 0 || UseSubItemCheckBoxes);
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            OLVColumn c = e.Header as OLVColumn;
            Color back = c?.HeaderFormatStyle != null && !c.HeaderFormatStyle._backColor.IsEmpty ? c.HeaderFormatStyle._backColor : SystemColors.Control;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            ControlPaint.DrawBorder3D(e.Graphics, e.Bounds, Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
            Color fore = c != null && !c.HeaderForeColor.IsEmpty ? c.HeaderForeColor : SystemColors.ControlText;
            TextRenderer.DrawText(e.Graphics, e.Header.Text, Font, Rectangle.Inflate(e.Bounds, -3, 0), fore, alignFlags(e.Header.TextAlign));
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            if (View != View.Details) e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            OLVColumn c = Columns[e.ColumnIndex] as OLVColumn;
            object row = e.Item.Tag;
            bool selected = e.Item.Selected && (FullRowSelect || e.ColumnIndex == 0);
            Color back = selected ? SystemColors.Highlight : BackColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            if (showsCheckBox(c, e.ColumnIndex))
            {
                bool on = c.getValue(row) is bool v && v;
                const int size = 13;
                int x = e.Bounds.X + 4;
                if (c.TextAlign == HorizontalAlignment.Center) x = e.Bounds.X + (e.Bounds.Width - size) / 2;
                else if (c.TextAlign == HorizontalAlignment.Right) x = e.Bounds.Right - size - 4;
                ControlPaint.DrawCheckBox(e.Graphics, new Rectangle(x, e.Bounds.Y + (e.Bounds.Height - size) / 2, size, size),
                                          ButtonState.Flat | (on ? ButtonState.Checked : ButtonState.Normal));
            }
            else
            {
                string text = c != null ? c.getText(row) : e.SubItem.Text;
                TextRenderer.DrawText(e.Graphics, text, Font, Rectangle.Inflate(e.Bounds, -3, 0),
                                      selected ? SystemColors.HighlightText : ForeColor, alignFlags(e.Header.TextAlign));
            }
            if (GridLines)
            {
                using (var p = new Pen(SystemColors.ControlLight))
                    e.Graphics.DrawRectangle(p, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            }
            base.OnDrawSubItem(e);
        }

        private static TextFormatFlags alignFlags(HorizontalAlignment in_align)
        {
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            if (in_align == HorizontalAlignment.Center) return f | TextFormatFlags.HorizontalCenter;
            if (in_align == HorizontalAlignment.Right) return f | TextFormatFlags.Right;
            return f;
        }
        #endregion

        #region Editing
        /// <summary>The cell under a point: the row and the column index, or -1.</summary>
        private int cellAt(Point in_pt, out ListViewItem in_item)
        {
            in_item = GetItemAt(5, in_pt.Y) ?? GetItemAt(in_pt.X, in_pt.Y);
            if (in_item == null) return -1;
            for (int i = 0; i < Columns.Count; i++)
                if (cellBounds(in_item, i).Contains(in_pt.X, in_item.Bounds.Y + 1)) return i;
            return -1;
        }

        private Rectangle cellBounds(ListViewItem in_item, int in_col)
        {
            Rectangle row = in_item.Bounds;
            var order = new List<ColumnHeader>();
            foreach (ColumnHeader h in Columns) order.Add(h);
            order.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            int x = row.X;
            foreach (ColumnHeader h in order)
            {
                if (h.Index == in_col) return new Rectangle(x, row.Y, h.Width, row.Height);
                x += h.Width;
            }
            return Rectangle.Empty;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            int col = cellAt(e.Location, out ListViewItem item);
            if (col < 0) return;
            OLVColumn c = Columns[col] as OLVColumn;
            if (showsCheckBox(c, col))
            {
                c.putValue(item.Tag, !(c.getValue(item.Tag) is bool v && v));
                Invalidate();
            }
            else if (CellEditActivation == CellEditActivateMode.SingleClick)
            {
                startCellEdit(item, col);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (CellEditActivation != CellEditActivateMode.DoubleClick) return;
            int col = cellAt(e.Location, out ListViewItem item);
            if (col >= 0 && !showsCheckBox(Columns[col] as OLVColumn, col)) startCellEdit(item, col);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyData == (Keys.Control | Keys.A) && SelectAllOnControlA && MultiSelect)
            {
                foreach (ListViewItem i in Items) i.Selected = true;
                e.Handled = true;
            }
            else if (e.KeyData == Keys.F2 && CellEditActivation != CellEditActivateMode.None && FocusedItem != null)
            {
                for (int i = 0; i < Columns.Count; i++)
                    if (!showsCheckBox(Columns[i] as OLVColumn, i)) { startCellEdit(FocusedItem, i); break; }
            }
        }

        private void startCellEdit(ListViewItem in_item, int in_col)
        {
            finishCellEdit(true, false);
            OLVColumn c = Columns[in_col] as OLVColumn;
            if (c == null || string.IsNullOrEmpty(c.AspectName)) return;
            EnsureVisible(in_item.Index);
            object value = c.getValue(in_item.Tag);
            Rectangle bounds = cellBounds(in_item, in_col);
            var box = new TextBox { Text = value == null ? "" : value.ToString(), Bounds = bounds, BorderStyle = BorderStyle.FixedSingle };
            var args = new CellEditEventArgs(value, bounds, box);
            CellEditStarting?.Invoke(this, args);
            if (args.Control == null) return;
            if (args.Control != box) box.Dispose();
            _editControl = args.Control;
            _editArgs = args;
            _editColumn = c;
            _editRow = in_item.Tag;
            Controls.Add(_editControl);
            _editControl.BringToFront();
            hookKeys(_editControl);
            _editControl.Leave += editControl_Leave;
            _editControl.Focus();
            if (_editControl is TextBox tb) tb.SelectAll();
        }

        private void hookKeys(Control in_c)
        {
            in_c.KeyDown += editControl_KeyDown;
            foreach (Control child in in_c.Controls) hookKeys(child);
        }

        private void editControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { e.Handled = true; e.SuppressKeyPress = true; finishCellEdit(true, true); }
            else if (e.KeyCode == Keys.Escape) { e.Handled = true; e.SuppressKeyPress = true; finishCellEdit(false, true); }
        }

        private void editControl_Leave(object sender, EventArgs e) { finishCellEdit(true, false); }

        private static object valueOf(Control in_c)
        {
            if (in_c is CheckBox cb) return cb.Checked;
            if (in_c is NumericUpDown nu) return nu.Value;
            if (in_c is ComboBox combo && combo.SelectedItem != null) return combo.SelectedItem;
            return in_c.Text;
        }

        /// <summary>Ends an edit; when accepted, the finishing and finished events run and the value goes to the object.</summary>
        private void finishCellEdit(bool in_accept, bool in_refocus)
        {
            Control ctl = _editControl;
            if (ctl == null) return;
            _editControl = null;
            CellEditEventArgs args = _editArgs;
            if (in_accept)
            {
                args.NewValue = valueOf(ctl);
                CellEditFinishing?.Invoke(this, args);
                _editColumn.putValue(_editRow, args.NewValue);
                CellEditFinished?.Invoke(this, args);
            }
            ctl.Leave -= editControl_Leave;
            Controls.Remove(ctl);
            BeginInvoke(new MethodInvoker(ctl.Dispose));
            _editArgs = null;
            _editColumn = null;
            _editRow = null;
            Invalidate();
            if (in_refocus) Focus();
        }
        #endregion
    }
}
