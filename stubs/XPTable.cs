// Stand-in for XPTable (the XPTable grid control: XPTable.Models, .Renderers, .Editors, .Events), which no registry serves.
// Only the members the project calls. The Table is a Windows Forms DataGridView in virtual mode that shows a
// TableModel (rows of cells) through a ColumnModel (text, combo and check columns); edits in the grid are written
// back to the cells, and rows or cells changed in code show at once.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using XPTable.Editors;
using XPTable.Events;
using XPTable.Renderers;

namespace XPTable.Models
{
    [Flags]
    public enum GridLines
    {
        None = 0,
        Columns = 1,
        Rows = 2,
        Both = Columns | Rows,
        RowsOnlyParent = 4,
    }

    #region Columns
    public abstract class Column
    {
        internal readonly string _text;
        internal readonly int _width;
        private bool _editable = true;
        internal ColumnModel _owner;

        protected Column(string text, int width)
        {
            _text = text;
            _width = width;
        }

        public bool Editable
        {
            get { return _editable; }
            set { _editable = value; _owner?.OnChanged(); }
        }
    }

    public class TextColumn : Column
    {
        public TextColumn(string text, int width) : base(text, width) { }
    }

    /// <summary>Shown as text; edited through a ComboBoxCellEditor whose items the BeginEditing handler fills.</summary>
    public class ComboBoxColumn : Column
    {
        public ComboBoxColumn(string text, int width) : base(text, width) { }
    }

    public class CheckBoxColumn : Column
    {
        public CheckBoxColumn(string text, int width) : base(text, width) { }
    }

    public class ColumnCollection : Collection<Column>
    {
        private readonly ColumnModel _owner;
        internal ColumnCollection(ColumnModel owner) { _owner = owner; }

        protected override void InsertItem(int index, Column item) { item._owner = _owner; base.InsertItem(index, item); _owner.OnChanged(); }
        protected override void SetItem(int index, Column item) { item._owner = _owner; base.SetItem(index, item); _owner.OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _owner.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); _owner.OnChanged(); }
    }

    public class ColumnModel
    {
        private int _headerHeight = 20;
        internal event EventHandler Changed;

        public ColumnModel() { Columns = new ColumnCollection(this); }

        public ColumnModel(Column[] columns) : this()
        {
            foreach (Column c in columns) Columns.Add(c);
        }

        public ColumnCollection Columns { get; }

        public int HeaderHeight
        {
            get { return _headerHeight; }
            set { _headerHeight = value; OnChanged(); }
        }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }
    #endregion

    #region Rows and cells
    public class Cell
    {
        private string _text;
        private bool _checked;
        internal Row _row;

        public Cell() : this("") { }
        public Cell(string text) { _text = text ?? ""; }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; _row?.OnCellChanged(); }
        }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; _row?.OnCellChanged(); }
        }

        /// <summary>Set from the grid's text editor while typing; the grid already shows it.</summary>
        internal void setTextQuiet(string text) { _text = text ?? ""; }
    }

    public class CellCollection : Collection<Cell>
    {
        private readonly Row _row;
        internal CellCollection(Row row) { _row = row; }

        protected override void InsertItem(int index, Cell item) { item._row = _row; base.InsertItem(index, item); _row.OnCellChanged(); }
        protected override void SetItem(int index, Cell item) { item._row = _row; base.SetItem(index, item); _row.OnCellChanged(); }
        protected override void RemoveItem(int index) { this[index]._row = null; base.RemoveItem(index); _row.OnCellChanged(); }
        protected override void ClearItems() { foreach (Cell c in this) c._row = null; base.ClearItems(); _row.OnCellChanged(); }
    }

    public class Row
    {
        internal TableModel _model;

        public Row() { Cells = new CellCollection(this); }

        public CellCollection Cells { get; }
        public object Tag { get; set; }

        internal void OnCellChanged() { _model?.OnChanged(false); }
    }

    public class RowCollection : Collection<Row>
    {
        private readonly TableModel _model;
        internal RowCollection(TableModel model) { _model = model; }

        /// <summary>Adds the row at the end and returns its index.</summary>
        public new int Add(Row row)
        {
            base.Add(row);
            return Count - 1;
        }

        protected override void InsertItem(int index, Row item) { item._model = _model; base.InsertItem(index, item); _model.OnChanged(true); }
        protected override void SetItem(int index, Row item) { item._model = _model; base.SetItem(index, item); _model.OnChanged(true); }
        protected override void RemoveItem(int index) { this[index]._model = null; base.RemoveItem(index); _model.OnChanged(true); }
        protected override void ClearItems() { foreach (Row r in this) r._model = null; base.ClearItems(); _model.OnChanged(true); }
    }

    /// <summary>The selected rows of a TableModel; the grid's selection is copied here as it changes.</summary>
    public class Selections
    {
        private readonly TableModel _model;
        private readonly List<Row> _rows = new List<Row>();

        internal Selections(TableModel model) { _model = model; }

        public void SelectCell(int row, int column)
        {
            _rows.Clear();
            _rows.Add(_model.Rows[row]);
            _model._table?.showSelection(row, column);
        }

        public Row[] SelectedItems
        {
            get { return _rows.Where(r => r._model == _model).OrderBy(r => _model.Rows.IndexOf(r)).ToArray(); }
        }

        internal void setRows(IEnumerable<Row> rows)
        {
            _rows.Clear();
            _rows.AddRange(rows);
        }
    }

    public class TableModel
    {
        private int _rowHeight = 20;
        internal Table _table;

        public TableModel()
        {
            Rows = new RowCollection(this);
            Selections = new Selections(this);
        }

        public RowCollection Rows { get; }
        public Selections Selections { get; }

        public int RowHeight
        {
            get { return _rowHeight; }
            set { _rowHeight = value; _table?.syncRows(); }
        }

        internal void OnChanged(bool in_rowsChanged)
        {
            if (_table == null) return;
            if (in_rowsChanged) _table.syncRows();
            else _table.refreshCells();
        }
    }

    /// <summary>Kept for the designer code; the tables here are filled from code, not bound to a data source.</summary>
    public class DataSourceColumnBinder { }
    #endregion

    #region Table
    public class Table : Control, ISupportInitialize
    {
        private readonly TableGrid _grid;
        private ColumnModel _columnModel;
        private TableModel _tableModel;
        private GridLines _gridLines = GridLines.None;
        private GradientHeaderRenderer _headerRenderer;
        private EditStartAction _editStartAction = EditStartAction.DoubleClick;
        private Color _borderColor = Color.Black;
        private Color _unfocusedBorderColor = Color.DarkGray;
        private ComboBoxCellEditor _comboEditor;
        private int _comboRow = -1, _comboCol = -1;
        private bool _syncing;
        private TextBox _editBox;
        private Cell _editCell;

        public event CellEditEventHandler BeginEditing;

        public Table()
        {
            Padding = new Padding(1);
            BackColor = SystemColors.Window;
            _grid = new TableGrid(this)
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                BorderStyle = BorderStyle.None,
                BackgroundColor = SystemColors.Window,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                EditMode = DataGridViewEditMode.EditProgrammatically,
                CellBorderStyle = DataGridViewCellBorderStyle.None,
            };
            _grid.CellValueNeeded += grid_CellValueNeeded;
            _grid.CellValuePushed += grid_CellValuePushed;
            _grid.CellBeginEdit += grid_CellBeginEdit;
            _grid.EditingControlShowing += grid_EditingControlShowing;
            _grid.CellEndEdit += (s, e) => { _editCell = null; };
            _grid.CellDoubleClick += (s, e) => { if (_editStartAction == EditStartAction.DoubleClick) beginEdit(e.RowIndex, e.ColumnIndex); };
            _grid.CellMouseClick += grid_CellMouseClick;
            _grid.SelectionChanged += grid_SelectionChanged;
            _grid.CellPainting += grid_CellPainting;
            _grid.MouseClick += (s, e) => OnClick(e);
            _grid.GotFocus += (s, e) => Invalidate();
            _grid.LostFocus += (s, e) => Invalidate();
            Controls.Add(_grid);
            TableModel = new TableModel();
            ColumnModel = new ColumnModel();
        }

        #region Properties
        public ColumnModel ColumnModel
        {
            get { return _columnModel; }
            set
            {
                if (_columnModel != null) _columnModel.Changed -= columnModel_Changed;
                _columnModel = value ?? new ColumnModel();
                _columnModel.Changed += columnModel_Changed;
                buildColumns();
            }
        }

        public TableModel TableModel
        {
            get { return _tableModel; }
            set
            {
                if (_tableModel != null) _tableModel._table = null;
                _tableModel = value ?? new TableModel();
                _tableModel._table = this;
                syncRows();
            }
        }

        public GridLines GridLines
        {
            get { return _gridLines; }
            set
            {
                _gridLines = value;
                bool rows = (value & (GridLines.Rows | GridLines.RowsOnlyParent)) != 0;
                bool cols = (value & GridLines.Columns) != 0;
                _grid.CellBorderStyle = rows && cols ? DataGridViewCellBorderStyle.Single
                                      : rows ? DataGridViewCellBorderStyle.SingleHorizontal
                                      : cols ? DataGridViewCellBorderStyle.SingleVertical
                                      : DataGridViewCellBorderStyle.None;
            }
        }

        public GradientHeaderRenderer HeaderRenderer
        {
            get { return _headerRenderer; }
            set { _headerRenderer = value; _grid.Invalidate(); }
        }

        public string DataMember { get; set; }
        public DataSourceColumnBinder DataSourceColumnBinder { get; set; }
        public DragDropRenderer DragDropRenderer { get; set; }
        public bool GridLinesContrainedToData { get; set; }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        public Color UnfocusedBorderColor
        {
            get { return _unfocusedBorderColor; }
            set { _unfocusedBorderColor = value; Invalidate(); }
        }

        public bool FullRowSelect
        {
            get { return _grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect; }
            set { _grid.SelectionMode = value ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; }
        }

        /// <summary>How a text or combo cell starts editing: double click (default), single click or CustomEditKey.</summary>
        public EditStartAction EditStartAction
        {
            get { return _editStartAction; }
            set { _editStartAction = value; }
        }

        public Keys CustomEditKey { get; set; } = Keys.F5;

        public Row[] SelectedItems
        {
            get { return _tableModel.Selections.SelectedItems; }
        }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
        #endregion

        #region Model to grid
        private void columnModel_Changed(object sender, EventArgs e) { buildColumns(); }

        private void buildColumns()
        {
            endComboEdit(false);
            _syncing = true;
            try
            {
                _grid.RowCount = 0;
                _grid.Columns.Clear();
                foreach (Column c in _columnModel.Columns)
                {
                    DataGridViewColumn gc = c is CheckBoxColumn ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    gc.HeaderText = c._text;
                    gc.Width = Math.Max(c._width, 5);
                    gc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    // Check boxes are toggled by this control itself (grid_CellMouseClick), so the grid never edits them.
                    gc.ReadOnly = !c.Editable || c is CheckBoxColumn;
                    _grid.Columns.Add(gc);
                }
                _grid.ColumnHeadersHeight = Math.Max(_columnModel.HeaderHeight, 4);
            }
            finally { _syncing = false; }
            syncRows();
        }

        internal void syncRows()
        {
            endComboEdit(false);
            _syncing = true;
            try
            {
                _grid.RowTemplate.Height = _tableModel.RowHeight;
                int count = _grid.ColumnCount > 0 ? _tableModel.Rows.Count : 0;
                if (_grid.RowCount != count)
                {
                    if (_grid.IsCurrentCellInEditMode) _grid.CancelEdit();
                    _grid.RowCount = count;
                }
                foreach (DataGridViewRow r in _grid.Rows)
                    if (r.Height != _tableModel.RowHeight) r.Height = _tableModel.RowHeight;
                showSelectionRows();
            }
            finally { _syncing = false; }
            _grid.Invalidate();
        }

        internal void refreshCells()
        {
            if (_editCell == null) _grid.Invalidate();
        }

        internal void showSelection(int row, int column)
        {
            if (row < 0 || row >= _grid.RowCount || column < 0 || column >= _grid.ColumnCount) return;
            _syncing = true;
            try
            {
                _grid.ClearSelection();
                _grid.CurrentCell = _grid[column, row];
                if (FullRowSelect) _grid.Rows[row].Selected = true;
                else _grid[column, row].Selected = true;
            }
            finally { _syncing = false; }
        }

        /// <summary>After rows change, the grid shows the rows the model holds as selected.</summary>
        private void showSelectionRows()
        {
            _grid.ClearSelection();
            foreach (Row r in _tableModel.Selections.SelectedItems)
            {
                int i = _tableModel.Rows.IndexOf(r);
                if (i >= _grid.RowCount) continue;
                if (FullRowSelect) _grid.Rows[i].Selected = true;
                else if (_grid.ColumnCount > 0) _grid[0, i].Selected = true;
            }
        }

        private Cell cellAt(int row, int col, bool create)
        {
            if (row < 0 || row >= _tableModel.Rows.Count || col < 0) return null;
            Row r = _tableModel.Rows[row];
            if (col < r.Cells.Count) return r.Cells[col];
            if (!create) return null;
            while (r.Cells.Count <= col) r.Cells.Add(new Cell());
            return r.Cells[col];
        }

        private Column columnAt(int col)
        {
            return col >= 0 && col < _columnModel.Columns.Count ? _columnModel.Columns[col] : null;
        }
        #endregion

        #region Grid events
        private void grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            Cell c = cellAt(e.RowIndex, e.ColumnIndex, false);
            if (columnAt(e.ColumnIndex) is CheckBoxColumn) e.Value = c != null && c.Checked;
            else e.Value = c == null ? "" : c.Text;
        }

        private void grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            Cell c = cellAt(e.RowIndex, e.ColumnIndex, true);
            if (c == null) return;
            if (columnAt(e.ColumnIndex) is CheckBoxColumn) c.Checked = e.Value is bool b && b;
            else c.Text = e.Value == null ? "" : e.Value.ToString();
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            if (_syncing) return;
            var rows = new SortedSet<int>();
            foreach (DataGridViewCell c in _grid.SelectedCells) rows.Add(c.RowIndex);
            foreach (DataGridViewRow r in _grid.SelectedRows) rows.Add(r.Index);
            _tableModel.Selections.setRows(rows.Where(i => i >= 0 && i < _tableModel.Rows.Count).Select(i => _tableModel.Rows[i]));
        }

        private void grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != MouseButtons.Left) return;
            Column col = columnAt(e.ColumnIndex);
            if (col is CheckBoxColumn)
            {
                if (!col.Editable) return;
                Cell c = cellAt(e.RowIndex, e.ColumnIndex, true);
                c.Checked = !c.Checked;
                _grid.InvalidateCell(e.ColumnIndex, e.RowIndex);
            }
            else if (_editStartAction == EditStartAction.SingleClick)
            {
                beginEdit(e.RowIndex, e.ColumnIndex);
            }
        }

        internal bool processKey(Keys keyData)
        {
            DataGridViewCell cur = _grid.CurrentCell;
            if (cur == null || _grid.IsCurrentCellInEditMode) return false;
            if (keyData == Keys.Space && columnAt(cur.ColumnIndex) is CheckBoxColumn col && col.Editable)
            {
                Cell c = cellAt(cur.RowIndex, cur.ColumnIndex, true);
                c.Checked = !c.Checked;
                return true;
            }
            if ((_editStartAction == EditStartAction.CustomKey && keyData == CustomEditKey) || keyData == Keys.F2)
            {
                beginEdit(cur.RowIndex, cur.ColumnIndex);
                return true;
            }
            return false;
        }

        private void beginEdit(int row, int col)
        {
            Column c = columnAt(col);
            if (row < 0 || c == null || !c.Editable || c is CheckBoxColumn) return;
            _grid.CurrentCell = _grid[col, row];
            if (c is ComboBoxColumn) beginComboEdit(row, col);
            else _grid.BeginEdit(true);
        }

        private void grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Column c = columnAt(e.ColumnIndex);
            if (c == null || !c.Editable || c is ComboBoxColumn) { e.Cancel = true; return; }
            BeginEditing?.Invoke(this, new CellEditEventArgs(null, e.ColumnIndex));
            _editCell = cellAt(e.RowIndex, e.ColumnIndex, true);
        }

        // Each keystroke is copied to the cell, so the form reads what was typed even if the edit was never ended.
        private void grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (_editBox != null) _editBox.TextChanged -= editBox_TextChanged;
            _editBox = e.Control as TextBox;
            if (_editBox != null) _editBox.TextChanged += editBox_TextChanged;
        }

        private void editBox_TextChanged(object sender, EventArgs e)
        {
            if (_editCell != null && _grid.IsCurrentCellInEditMode) _editCell.setTextQuiet(_editBox.Text);
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 || _headerRenderer == null) return;
            Rectangle r = e.CellBounds;
            if (r.Width <= 0 || r.Height <= 0) return;
            using (var br = new LinearGradientBrush(r, _headerRenderer.StartColor, _headerRenderer.EndColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(br, r);
            using (var pen = new Pen(SystemColors.ControlDark))
            {
                e.Graphics.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                e.Graphics.DrawLine(pen, r.Right - 1, r.Top + 3, r.Right - 1, r.Bottom - 4);
            }
            if (e.ColumnIndex >= 0)
            {
                TextRenderer.DrawText(e.Graphics, Convert.ToString(e.Value), e.CellStyle.Font ?? Font,
                    new Rectangle(r.X + 4, r.Y, r.Width - 8, r.Height), SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            e.Handled = true;
        }
        #endregion

        #region Combo editor
        private void beginComboEdit(int row, int col)
        {
            if (_comboEditor == null)
            {
                _comboEditor = new ComboBoxCellEditor();
                ComboBox cb = _comboEditor._combo;
                cb.Visible = false;
                cb.SelectionChangeCommitted += (s, e) => endComboEdit(true);
                cb.Leave += (s, e) => endComboEdit(true);
                cb.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) { endComboEdit(true); e.Handled = true; }
                    else if (e.KeyCode == Keys.Escape) { endComboEdit(false); e.Handled = true; }
                };
                Controls.Add(cb);
            }
            BeginEditing?.Invoke(this, new CellEditEventArgs(_comboEditor, col));
            _comboRow = row; _comboCol = col;
            ComboBox combo = _comboEditor._combo;
            Rectangle r = _grid.GetCellDisplayRectangle(col, row, false);
            r.Offset(_grid.Location);
            combo.Bounds = new Rectangle(r.X, r.Y, r.Width, combo.Height);
            Cell c = cellAt(row, col, false);
            combo.Text = c == null ? "" : c.Text;
            combo.Visible = true;
            combo.BringToFront();
            combo.Focus();
        }

        private void endComboEdit(bool in_accept)
        {
            if (_comboRow < 0) return;
            int row = _comboRow, col = _comboCol;
            _comboRow = _comboCol = -1;
            ComboBox combo = _comboEditor._combo;
            if (in_accept && row < _tableModel.Rows.Count)
                cellAt(row, col, true).Text = combo.Text;
            combo.Visible = false;
            if (_grid.CanFocus) _grid.Focus();
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(ContainsFocus ? _borderColor : _unfocusedBorderColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        private class TableGrid : DataGridView
        {
            private readonly Table _table;
            public TableGrid(Table table) { _table = table; }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                return _table.processKey(e.KeyData) || base.ProcessDataGridViewKey(e);
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                return _table.processKey(keyData) || base.ProcessDialogKey(keyData);
            }
        }
    }
    #endregion
}

namespace XPTable.Renderers
{
    /// <summary>Paints the column headers of a Table with a vertical gradient.</summary>
    public class GradientHeaderRenderer
    {
        internal readonly Color StartColor = Color.White;
        internal readonly Color EndColor = Color.FromArgb(214, 219, 233);
    }

    /// <summary>Kept for the designer code: the colour of a drag-and-drop marker (the tables here do not drag rows).</summary>
    public class DragDropRenderer
    {
        public Color ForeColor { get; set; } = Color.Red;
    }
}

namespace XPTable.Editors
{
    public enum EditStartAction
    {
        DoubleClick,
        SingleClick,
        CustomKey,
    }

    /// <summary>The drop-down list shown over a combo cell while it is edited.</summary>
    public class ComboBoxCellEditor
    {
        internal readonly ComboBox _combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };

        public ComboBox.ObjectCollection Items
        {
            get { return _combo.Items; }
        }
    }
}

namespace XPTable.Events
{
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(object editor, int column)
        {
            Editor = editor;
            Column = column;
        }

        /// <summary>The editor about to be shown: a ComboBoxCellEditor for combo cells, null for text cells.</summary>
        public object Editor { get; }
        public int Column { get; }
    }
}
