/*
 * Provides a form designer: the user lays out controls on the pnControls canvas, and the layout is
 * stored as XML in a SQLite table, one record per action mode. The constructor sets the language
 * and reads the working DB and table names from _mCfg. It then loads the field list and builds two
 * event bundles, which are handed to the factories that create canvas controls, so mouse and key
 * events on those controls come back to the handlers here. Toolbox buttons and listBox_Items start
 * drag-and-drop, and a drop on pnControls becomes a new control through one of the AddItem
 * overloads. Selection state is shared between SelectedControl, the single tracker _RubberBand and
 * the group list _MultSelect, and the clipboard, delete and z-order commands all read it. Choosing
 * an action mode clears the canvas and calls LoadFormData, and the save button writes the canvas
 * back through SaveToXML.
 */
using SydaVia.AiXML;
using ZenneVel;
using System.Data.SQLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using XPTable.Models;
using static evneZo.comm;

namespace ZenneVel.Froms
{
    public partial class Form_QueryForm_Design : Form
    {
        /// <summary>
        /// Record being edited for the current DB, table and action. It is null until LoadFormData
        /// or SaveToXML creates it, and while it is null SaveToXML asks the user for an action
        /// name. A _rowid below 1 marks a record that has no known DB row yet.
        /// </summary>
        private DesignComm.DesignFormData _DesignFormData = null;
        /// <summary>
        /// Handler bundle given to ToolitemComm and DesignComm when controls are created, so the
        /// new controls report their mouse and key events to this form; its click slot is null.
        /// </summary>
        public DesignComm.controlItemEvents controlItemEvents_Comm;
        /// <summary>
        /// The same handlers plus control_Click; of the AddItem cases, only Button_Control uses
        /// this bundle.
        /// </summary>
        public DesignComm.controlItemEvents controlItemEvents_Button;

        /// <summary>
        /// Filled by initDBField with one fieldType per column, numbered from 1; it stays null if
        /// that read fails before the list is created.
        /// </summary>
        public List<fieldType> _Columnlist; // Table Field 정보 미리 읽기..
        /// <summary>
        /// Action mode shown in the read-only toolbar box; setting it stores the value and also
        /// rewrites that box.
        /// </summary>
        public string current_Design_ActionMode
        {
            get
            {
                return this._current_Design_ActionMode;
            }
            set
            {
                this._current_Design_ActionMode = value;
                if (this._mCfg._LanguageType == _Def_Language_Korea)
                {
                    // With Korean configured, the box shows the translated name, and the early
                    // return keeps the raw value from overwriting it.
                    this.textBox_DesignMode.Text = designModeToKor(value);
                    return;
                }
                this.textBox_DesignMode.Text = value;
            }
        }
        /// <summary>
        /// Starts empty, so no mode is shown until setDesign or SaveToXML assigns one.
        /// </summary>
        private string _current_Design_ActionMode = "";

        /// <summary>
        /// Field initializers run before the constructor body, so this object's starting values
        /// choose the language and the default DB and table used by the first load.
        /// </summary>
        public mainConfig _mCfg = new mainConfig();//MainForm에서  복사 해옴.

        /// <summary>
        /// Built by init_Language over this form's resources, after the UI culture has been set.
        /// </summary>
        private ResourceManager _myResource;
        /// <summary>
        /// Control acted on by the property grid, the z-order buttons and delete; set by a plain
        /// left click, by select_RubberBand, and by new_RubberBand, so after a group selection it
        /// holds the last control given a tracker.
        /// </summary>
        private Control SelectedControl = null;
        /// <summary>
        /// Tracker for a single selection. The handlers remove it from pnControls before building a
        /// group or clearing the selection.
        /// </summary>
        private RectTracker _RubberBand = new RectTracker();
        /// <summary>
        /// Trackers of the group selection. Each is added to pnControls and hooked to the
        /// multSelect_ handlers, so that dragging one moves all of them; the one with selectFrist
        /// set is the group's first item.
        /// </summary>
        private List<RectTracker> _MultSelect = new List<RectTracker>();
        /// <summary>
        /// Set when DeleteControls removes a selection while SelectedControl is set; the next paste
        /// turns the paste button and the copy menu item off and resets this flag.
        /// </summary>
        private bool cutCheck;
        /// <summary>
        /// Read by both paste handlers; when true, they enable the paste button and the copy menu
        /// item.
        /// </summary>
        private bool copyCheck;
        /// <summary>
        /// Hover balloon created in control_MouseEnter; control_MouseLeave disposes it and sets it
        /// to null.
        /// </summary>
        private ToolTip _ToolTip;

        public Form_QueryForm_Design()
        {

            // InitializeComponent must run first, because every later step writes to controls it
            // creates.
            InitializeComponent();
            init_Language();
            // initDB fills the DB and table text boxes, so it must run before initDBField, which
            // opens the DB and table named there.
            initDB();
            initDBField();

            // Keeps a 100 by 100 pixel margin past the outermost control when the canvas scrolls,
            // so items near the edge can still be reached.
            pnControls.SetAutoScrollMargin(100, 100);

            // Bundle used for every control type except buttons; its click slot is null.
            controlItemEvents_Comm = new DesignComm.controlItemEvents(
                new EventHandler(control_MouseEnter),
                new EventHandler(control_MouseLeave),
                new MouseEventHandler(control_MouseDown),
                new MouseEventHandler(control_MouseMove),
                new MouseEventHandler(control_MouseUp),
                new KeyEventHandler(control_KeyDown),
                new KeyEventHandler(control_KeyUp),
                null,
                true
            );

            controlItemEvents_Button = new DesignComm.controlItemEvents(
                new EventHandler(control_MouseEnter),
                new EventHandler(control_MouseLeave),
                new MouseEventHandler(control_MouseDown),
                new MouseEventHandler(control_MouseMove),
                new MouseEventHandler(control_MouseUp),
                new KeyEventHandler(control_KeyDown),
                new KeyEventHandler(control_KeyUp),
                new EventHandler(control_Click),
                true
            );

            // Each palette button starts a drag that carries its Tag string, and AddItem(string,
            // Point) matches that string to a control type. toolbox_FormBackColor is not hooked
            // here because its Click changes the canvas color instead.
            toolbox_Label.MouseDown += toolStripButton_MouseDown;
            toolbox_TextBox.MouseDown += toolStripButton_MouseDown;
            toolbox_CheckBox.MouseDown += toolStripButton_MouseDown;
            toolbox_Buttom.MouseDown += toolStripButton_MouseDown;
            toolbox_ComboBox.MouseDown += toolStripButton_MouseDown;
            toolbox_DataGridView.MouseDown += toolStripButton_MouseDown;
            toolbox_DateTime.MouseDown += toolStripButton_MouseDown;
            toolbox_Panel.MouseDown += toolStripButton_MouseDown;
            toolbox_PictureBox.MouseDown += toolStripButton_MouseDown;
            toolbox_Radio.MouseDown += toolStripButton_MouseDown;
            toolbox_AiXMLFile.MouseDown += toolStripButton_MouseDown;
            toolbox_FrontBack.MouseDown += toolStripButton_MouseDown;
            toolbox_InDate.MouseDown += toolStripButton_MouseDown;
            toolbox_MdDate.MouseDown += toolStripButton_MouseDown;

            // timerMain was created with Enabled set to true in InitializeComponent; it is stopped
            // here.
            timerMain.Stop();
        }

        private void Form_QueryForm_Design_Load(object sender, EventArgs e)
        {
            // ControlList.objDGVBind is emptied on every load of this form, before any layout is
            // read into the canvas.
            ControlList.objDGVBind.Clear();
        }

        /// <summary>
        /// Reads the column metadata of the current DB and table into _Columnlist. Any exception,
        /// such as an empty or missing file name or table, is caught silently and leaves
        /// _Columnlist unchanged from that point.
        /// </summary>
        public void initDBField()
        {
            try
            {
                // Opens the DB named in the toolbar with the shared AiXML DB password constant.
                SQLiteConnection conn = SQLiteComm.openDB(textBox_DB_Name.Text, evneZo.comm._Def_AiXMLDB_Password);
                List<fieldObject> DataTableCol = SQLiteComm.getTableFields_FieldObject(conn, textBox_Table_Name.Text);
                _Columnlist = new List<fieldType>();
                // cnt gives each field a 1-based position; for a table with columns id, name and
                // date, the entries are numbered 1, 2 and 3.
                int cnt = 0;
                foreach (fieldObject col in DataTableCol)
                {
                    cnt++;
                    _Columnlist.Add(new fieldType(cnt, col._Key, col._Type, col._DataType));
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sets the UI culture of the calling thread to English or Korean from _mCfg. Because it
        /// runs after InitializeComponent, the resources already applied keep the culture that was
        /// current when they were applied.
        /// </summary>
        public void init_Language()
        {
            if (_mCfg._LanguageType == evneZo.comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
            }

            //적용!
            _myResource = new ResourceManager(typeof(Form_QueryForm_Design).FullName, typeof(Form_QueryForm_Design).Assembly);
        }

        public void initDB()
        {
            // The names come from _mCfg; button_selectDB_Click is the other place that sets these
            // boxes.
            textBox_DB_Name.Text = _mCfg._defaultWorkDBFileName;
            textBox_Table_Name.Text = _mCfg._defaultWorkTableName;

            // The user is told when either name is empty; the field lists then wait for a DB
            // chosen with the select button (an empty DB name cannot be opened).
            if (textBox_DB_Name.Text == "" || textBox_Table_Name.Text == "")
            {
                // The box is shown from the constructor, before the form is visible, and the field
                // converter and list box are then left empty.
                MessageBox.Show("Please select a database");
                return;
            }

            // The field converter is primed before the list box is filled, so both describe the
            // same table; button_selectDB_Click repeats this pair.
            DesignComm.DbFieldConverter_initFetField(textBox_DB_Name.Text, textBox_Table_Name.Text);

            init_listBox_Items();
        }

        /// <summary>
        /// Replaces the list box contents with the fields of the current table. The fieldType
        /// objects shown here become the drag payload in listBox_Items_MouseDown.
        /// </summary>
        public void init_listBox_Items()
        {
            if (textBox_DB_Name.Text == "" || textBox_Table_Name.Text == "")
            {
                MessageBox.Show("Please select a database");
                return;
            }

            List<fieldType> _fieldType = SQLiteComm.getTableFields(textBox_DB_Name.Text, textBox_Table_Name.Text);
            // DataSource is cleared before Items.Clear because a ListBox that is bound to a data
            // source does not allow its Items collection to be changed directly.
            listBox_Items.DataSource = null;
            listBox_Items.Items.Clear();

            listBox_Items.DataSource = _fieldType;
        }

        /// <summary>
        /// Loads the stored layout for in_ActionName into pnControls, or builds a default layout
        /// from the table fields. Both paths end by putting every canvas control into design mode.
        /// </summary>
        public void LoadFormData(string in_ActionName)
        {
            _DesignFormData = DesignComm.Load_FormXML_DB(
                textBox_DB_Name.Text,
                textBox_Table_Name.Text,
                in_ActionName);

            if (_DesignFormData != null)
            {
                // A stored record with empty XML keeps its _rowid but falls through to the default
                // layout, so a later save still carries that row id.
                if (_DesignFormData._form.Length > 0)
                {
                    DesignComm.loadFormXML(pnControls, _DesignFormData._form, controlItemEvents_Comm, false);
                    setMode(_Def_Item_Mode_Design);
                    return;
                }
            }
            else
            {
                // A row id of -1 marks a record with no DB row yet; before saving such a record,
                // SaveToXML looks up a row by its action name.
                _DesignFormData = new DesignComm.DesignFormData(-1, textBox_Table_Name.Text, in_ActionName, "");
            }

            // The default layout reads the fields fresh from the DB rather than from _Columnlist.
            List<fieldType> _fieldType = SQLiteComm.getTableFields(textBox_DB_Name.Text, textBox_Table_Name.Text);

            addDefaultItems(_fieldType);

            setMode(_Def_Item_Mode_Design);
        }

        /// <summary>
        /// 작업 폼을 XML DB 에 저장.
        /// </summary>
        private void SaveToXML()
        {

            // With no record loaded yet, the user picks the action name in a dialog, and
            // cancelling ends the save.
            if (_DesignFormData == null)
            {
                var form = new Form_SelectDesignFormActionType();
                form.ShowDialog(this);
                if (!form._isOK)
                {
                    return;
                }
                string _actionname = form.getSelect();

                // Checks whether a layout is already stored for the chosen action, so the user can
                // confirm replacing it.
                DesignComm.DesignFormData design = DesignComm.Load_FormXML_DB(textBox_DB_Name.Text, textBox_Table_Name.Text, _actionname);

                if (design != null)
                {
                    string _notice = "자료가 있습니다.자료가 삭제 됩니다.진행 할까요?";
                    if (_mCfg._LanguageType == evneZo.comm._Def_Language_English)
                    {
                        _notice = "There are materials.The material will be deleted.Do you want to proceed?";
                    }

                    if (MessageBox.Show(_notice, "message", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    // Adopting the loaded record keeps its row id, so the save is made against
                    // that row.
                    _DesignFormData = design;
                    current_Design_ActionMode = _actionname;
                }
                else
                {
                    current_Design_ActionMode = _actionname;
                    _DesignFormData = new DesignComm.DesignFormData(-1, textBox_Table_Name.Text, current_Design_ActionMode, "");
                }
            }
            else
            {
                // A record created in LoadFormData has _rowid -1; if a row for the same action
                // exists by now, its id is copied so the save is made against it.
                if (_DesignFormData._rowid < 1)
                {
                    DesignComm.DesignFormData design = DesignComm.Load_FormXML_DB(textBox_DB_Name.Text, textBox_Table_Name.Text, _DesignFormData._action_name);
                    if (design != null)
                    {
                        _DesignFormData._rowid = design._rowid;
                    }
                }
            }

            try
            {
                bool isSave = false;
                // An empty canvas saves an empty form string, which LoadFormData later treats as
                // no layout and replaces with the default fields.
                if (pnControls.Controls.Count > 0)
                {
                    _DesignFormData._form = DesignComm.getXML_From_Controls(pnControls);
                    isSave = DesignComm.Save_FormXML_DB(textBox_DB_Name.Text, textBox_Table_Name.Text, _DesignFormData);
                }
                else
                {
                    _DesignFormData._form = "";
                    isSave = DesignComm.Save_FormXML_DB(textBox_DB_Name.Text, textBox_Table_Name.Text, _DesignFormData);
                }

                // A true result shows the success message; a false result shows nothing, and an
                // exception shows the error message.
                if (isSave)
                {
                    MessageBox.Show(this, "Save Design form data ...... OK!");
                }

            }
            catch (Exception)
            {
                MessageBox.Show(this, "Error Save Design form data");
            }
        }


        /// <summary>
        /// Makes in_Control the single selection. Any tracker on the canvas is removed, and a new
        /// RectTracker around the control is added and brought to the front, so it is not hidden
        /// behind the control.
        /// </summary>
        public void select_RubberBand(Control in_Control)
        {
            SelectedControl = in_Control;
            if (pnControls.Controls.Contains(_RubberBand))
            {
                pnControls.Controls.Remove(_RubberBand);
                _RubberBand = null;
            }
            _RubberBand = new RectTracker(SelectedControl, pnControls.Location);
            pnControls.Controls.Add(_RubberBand);
            _RubberBand.BringToFront();
        }

        /// <summary>
        /// Like select_RubberBand, but the new tracker is returned for the group list and is hooked
        /// to the group mouse handlers. The single-selection tracker is removed from the canvas
        /// first.
        /// </summary>
        public RectTracker new_RubberBand(Control in_Control)
        {
            SelectedControl = in_Control;
            if (pnControls.Controls.Contains(_RubberBand))
            {
                pnControls.Controls.Remove(_RubberBand);
                _RubberBand = null;
            }
            RectTracker rb1 = new RectTracker(SelectedControl, pnControls.Location);
            MultSelect_AddEvent(rb1);
            pnControls.Controls.Add(rb1);
            rb1.BringToFront();
            return rb1;
        }


        /// <summary>
        /// Click slot of the button bundle; it does nothing, so clicking a Button_Control only
        /// selects it through the mouse handlers.
        /// </summary>
        private void control_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Shows the control's Tag as a balloon tip on hover; a control with a null Tag shows no
        /// tip.
        /// </summary>
        private void control_MouseEnter(object sender, System.EventArgs e)
        {
            Control ctr = (Control)sender;
            if (ctr.Tag != null)
            {
                _ToolTip = new ToolTip();
                _ToolTip.InitialDelay = 0;
                _ToolTip.IsBalloon = true;
                _ToolTip.Show(ctr.Tag.ToString(), ctr);
            }
        }

        private void control_MouseLeave(object sender, System.EventArgs e)
        {
            if (_ToolTip != null)
            {
                _ToolTip.Dispose();
                _ToolTip = null;
            }
        }

        // 컨트롤러 마우스 다운 이벤트 !!!
        private void control_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Makes the clicked control the active control of the form before the selection
            // changes.
            ActiveControl = (Control)sender;

            // Ctrl+left click toggles the control in the group; a Ctrl+click on a control that is
            // already grouped removes it and stops here.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && ((Control.ModifierKeys & Keys.Control) == Keys.Control))
            {
                if (MultSelect_remove((Control)sender))
                {
                    return;
                }

                // A single selection that exists before the Ctrl+click becomes a group member
                // first, so Ctrl+clicking B while A is selected leaves both A and B in
                // _MultSelect.
                if (pnControls.Controls.Contains(_RubberBand))
                {
                    MultSelect_add(_RubberBand.Control);
                    pnControls.Controls.Remove(_RubberBand);
                    _RubberBand = null;
                }
                MultSelect_add((Control)sender);
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // A plain left click replaces any group with a single selection and shows the
                // control in the property grid.
                MultSelect_clear();
                SelectedControl = (Control)sender;
                select_RubberBand(SelectedControl);
                propertyGrid_Attr.SelectedObject = SelectedControl;
            }


            // e is relative to the clicked control, and adding its Location gives canvas
            // coordinates; a control at (50, 30) clicked at (5, 7) starts the band at (55, 37).
            int _x = ((Control)sender).Location.X + e.X;
            int _y = ((Control)sender).Location.Y + e.Y;
            MouseEventArgs te = new MouseEventArgs(e.Button, e.Clicks, _x, _y, e.Delta);
            pnControls.RubberBandRun_Start(_x, _y);
        }

        private void control_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Uses the same translation to canvas coordinates as control_MouseDown, so pnControls
            // tracks the band the same way whether the mouse is over a child or over the canvas
            // itself.
            int _x = ((Control)sender).Location.X + e.X;
            int _y = ((Control)sender).Location.Y + e.Y;
            MouseEventArgs te = new MouseEventArgs(e.Button, e.Clicks, _x, _y, e.Delta);
            pnControls.my_MouseMove(sender, te);
            // The toolbar shows e.Location, which is relative to the control under the mouse, not
            // to the canvas.
            toolStripLabel_MousePosition.Text = e.Location.ToString();
        }

        private void control_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int _x = ((Control)sender).Location.X + e.X;
            int _y = ((Control)sender).Location.Y + e.Y;
            MouseEventArgs te = new MouseEventArgs(e.Button, e.Clicks, _x, _y, e.Delta);

            // MultSelect_Rect runs before RubberBandRun_Stop, reading
            // pnControls.getSelectRectangle while the band is still running.
            pnControls.my_MouseUp(sender, te);
            MultSelect_Rect();
            pnControls.RubberBandRun_Stop();
        }

        private void pnControls_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clicking empty canvas focuses the panel so its key handlers get keys, and it drops
            // both the group and the single selection.
            pnControls.Focus();
            ActiveControl = (Control)pnControls;
            MultSelect_clear();
            pnControls.Controls.Remove(_RubberBand);
            _RubberBand = null;
            // Panel mouse coordinates are already canvas coordinates, so no translation is needed
            // here.
            pnControls.RubberBandRun_Start(e.X, e.Y);
        }

        private void pnControls_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Unlike control_MouseMove, the position shown here is relative to the canvas.
            pnControls.my_MouseMove(sender, e);
            toolStripLabel_MousePosition.Text = e.Location.ToString();
        }

        private void pnControls_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Same order as control_MouseUp: controls inside the band join the group before the
            // band stops.
            pnControls.my_MouseUp(sender, e);
            MultSelect_Rect();
            pnControls.RubberBandRun_Stop();
        }


        /// <summary>
        /// 선택된 항목들 클립보드에 복사 하기..
        /// </summary>
        public void selectToClipboard()
        {
            // Group members are collected first and the single-selection control last, then
            // DesignComm.toClipboard_XML receives the list.
            List<Control> copyItems = new List<Control>();
            for (int i = 0; i < _MultSelect.Count; i++)
            {
                copyItems.Add(_MultSelect[i].Control);
            }
            if (_RubberBand != null)
            {
                copyItems.Add(_RubberBand.Control);
            }

            DesignComm.toClipboard_XML(copyItems);
        }

        // 에디터 화면 키 이벤트!!!
        private void control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+A rebuilds the group from every design control, with each control given its own
            // tracker.
            if (e.Control && e.KeyCode == Keys.A)
            {
                MultSelect_clear();
                foreach (Control c in designControls())
                {
                    _MultSelect.Add(new_RubberBand(c));
                }
            }
            // Ctrl+C copies the current selection without changing it.
            if (e.Control && e.KeyCode == Keys.C)
            {
                selectToClipboard();
            }
            // Ctrl+V pastes and makes the pasted controls the new group.
            if (e.Control && e.KeyCode == Keys.V)
            {
                PasteNewControl();
            }
            // Escape clears only the group; a single-selection tracker stays on the canvas.
            if (e.KeyCode == Keys.Escape)
            {
                MultSelect_clear();
            }
            // Handled stays false, so the key also continues through normal processing.
            e.Handled = false;
        }

        private void control_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Delete copies the selection to the clipboard before removing it, so the removed
            // controls can be pasted back.
            if (e.KeyCode == Keys.Delete)
            {
                selectToClipboard();
                DeleteControls("select");
            }
            e.Handled = false;
        }

        /// <summary>
        /// 닫기 버튼.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pnControls_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }


        private void propertyGrid_Attr_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {

        }

        private void Form_QueryForm_Design_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Stops any band still running when the window closes.
            pnControls.RubberBandRun_Stop();
        }


        // 이벤트를 연결해야 multiple item control를 설정시 유효함!
        private void multSelect_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A left drag on any group tracker is forwarded to every tracker, so the whole group
            // moves together; sender stays the tracker under the mouse.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (_MultSelect.Count == 0)
                {
                    return;
                }

                for (int i = 0; i < _MultSelect.Count; i++)
                {
                    _MultSelect[i].RectTracker_MouseMove(sender, e);
                }
            }
        }

        /// <summary>
        /// Each tracker gets isFirst set and receives the press as a move, so all trackers begin
        /// the drag from the same event.
        /// </summary>
        private void multSelect_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (_MultSelect.Count == 0)
                {
                    return;
                }

                for (int i = 0; i < _MultSelect.Count; i++)
                {
                    _MultSelect[i].isFirst = true;
                    _MultSelect[i].RectTracker_MouseMove(sender, e);
                }
            }
        }

        /// <summary>
        /// Each tracker gets isFirst set and Visible turned on before it receives the release.
        /// </summary>
        private void multSelect_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (_MultSelect.Count == 0)
                {
                    return;
                }

                for (int i = 0; i < _MultSelect.Count; i++)
                {
                    _MultSelect[i].isFirst = true;
                    _MultSelect[i].Visible = true;
                    _MultSelect[i].RectTracker_MouseUp(sender, e);
                }
            }
        }

        /// <summary>
        /// The tracker added to an empty group gets selectFrist; MultSelect_setCurrentFirst then
        /// makes sure one tracker is marked.
        /// </summary>
        private void MultSelect_add(Control in_Control)
        {
            RectTracker newRT = new_RubberBand(in_Control);
            if (_MultSelect.Count == 0)
            {
                newRT.selectFrist = true;
            }

            _MultSelect.Add(newRT);

            MultSelect_setCurrentFirst();

        }

        /// <summary>
        /// Returns true only when in_Control had a tracker in the group; control_MouseDown uses
        /// that to turn a Ctrl+click into a deselect. The tracker leaves the canvas and the list.
        /// </summary>
        private bool MultSelect_remove(Control in_Control)
        {
            System.Boolean xReturn = false;

            if (_MultSelect.Count > 0)
            {
                RectTracker xFind = null;
                for (int i = 0; i < _MultSelect.Count; i++)
                {
                    if (_MultSelect[i].Control == in_Control)
                    {
                        xFind = _MultSelect[i];
                        MultSelect_RemoveEvent(xFind);
                        pnControls.Controls.Remove(xFind);
                    }
                }

                if (xFind != null)
                {
                    MultSelect_RemoveEvent(xFind);
                    xReturn = _MultSelect.Remove(xFind);
                }


            }

            MultSelect_setCurrentFirst();

            return xReturn;
        }

        /// <summary>
        /// Returns the first tracker flagged selectFrist, or null when the group is empty or no
        /// tracker is flagged.
        /// </summary>
        private RectTracker MultSelect_getSelectFirst()
        {
            if (_MultSelect.Count == 0)
            {
                return null;
            }

            for (int i = 0; i < _MultSelect.Count; i++)
            {
                if (_MultSelect[i].selectFrist)
                {
                    return _MultSelect[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Keeps one tracker marked: when none is flagged, the tracker at index 0 gets the flag and
        /// is redrawn. Removing a flagged A from [A, B, C] leaves B flagged.
        /// </summary>
        private void MultSelect_setCurrentFirst()
        {
            if (_MultSelect.Count == 0)
            {
                return;
            }

            if (MultSelect_getSelectFirst() == null)
            {
                _MultSelect[0].selectFrist = true;
                _MultSelect[0].Draw();
            }

        }

        /// <summary>
        /// Removes every group tracker from the canvas, unhooks it and empties the list; the
        /// selected controls themselves stay on the canvas.
        /// </summary>
        private void MultSelect_clear()
        {
            if (_MultSelect.Count > 0)
            {
                for (int i = 0; i < _MultSelect.Count; i++)
                {
                    pnControls.Controls.Remove(_MultSelect[i]);
                    MultSelect_RemoveEvent(_MultSelect[i]);
                    _MultSelect[i].Hide();
                    _MultSelect[i] = null;
                }
                _MultSelect.Clear();
                // Repaints the form after the trackers are gone.
                Invalidate();

            }
        }

        /// <summary>
        /// Hooks a tracker to the group handlers and sets isGroupMode; MultSelect_RemoveEvent
        /// reverses both steps and is called wherever a tracker leaves the group.
        /// </summary>
        private void MultSelect_AddEvent(RectTracker in_RectTracker)
        {
            in_RectTracker.MouseMove += multSelect_MouseMove;
            in_RectTracker.MouseDown += multSelect_MouseDown;
            in_RectTracker.MouseUp += multSelect_MouseUp;
            in_RectTracker.isGroupMode = true;
        }

        private void MultSelect_RemoveEvent(RectTracker in_RectTracker)
        {
            in_RectTracker.MouseMove -= multSelect_MouseMove;
            in_RectTracker.MouseDown -= multSelect_MouseDown;
            in_RectTracker.MouseUp -= multSelect_MouseUp;
            in_RectTracker.isGroupMode = false;
        }

        /// <summary>
        /// 섹션내 있는 컨트롤 존재시 mutiSlect 추가 하기
        /// </summary>
        private void MultSelect_Rect()
        {
            // The canvas children are copied first, because MultSelect_add adds trackers to
            // pnControls.Controls during the loop.
            List<Control> items = new List<Control>();
            for (int i = 0; i < pnControls.Controls.Count; i++)
            {
                items.Add(pnControls.Controls[i]);
            }

            Rectangle rt = pnControls.getSelectRectangle();

            for (int i = 0; i < items.Count; i++)
            {
                // Controls whose type is named RubberBand_Control are skipped by name.
                if (items[i].GetType().Name != "RubberBand_Control")
                {
                    // Only controls wholly inside the band count; a band from (0, 0) to (100, 100)
                    // takes a 20 by 20 control at (70, 70) but not one at (90, 90).
                    if (rt.Contains(new Rectangle(items[i].Location, items[i].Size)))
                    {
                        MultSelect_add(items[i]);
                    }
                }
            }
        }

        /// <summary>
        /// The designed controls on the canvas, without the trackers and the selection band: a
        /// fixed list, because each new tracker joins the canvas while the selection is made.
        /// </summary>
        private List<Control> designControls()
        {
            List<Control> items = new List<Control>();
            foreach (Control c in pnControls.Controls)
            {
                if (!(c is RectTracker) && c.GetType().Name != "RubberBand_Control") items.Add(c);
            }
            return items;
        }

        private void tool_SaveForm_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        /// <summary>
        /// 작업 DB 파일, Table 지정.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_selectDB_Click(object sender, EventArgs e)
        {
            // Only a confirmed dialog changes the DB and table. The canvas and _DesignFormData are
            // left as they are, and later saves use the new names from the text boxes.
            Form_Select_DB frm = new Form_Select_DB();
            frm.ShowDialog(this);

            if (frm._isOK)
            {
                textBox_DB_Name.Text = frm._selectDBFileName;
                textBox_Table_Name.Text = frm._selectTableName;


                DesignComm.DbFieldConverter_initFetField(textBox_DB_Name.Text, textBox_Table_Name.Text);

                init_listBox_Items();
            }
        }

        private void addDefaultItems(List<fieldType> in_Columnlist)
        {
            // Lays out one row per column, 40 pixels apart: a right-aligned caption ending in a
            // colon at x = 40, and an input at x = 150. For index 2, both sit at y = 90.
            int xx = 10;
            int yy = 10;

            for (int i = 0; i < in_Columnlist.Count; i++)
            {

                int _xx = xx + 30;
                int _yy = yy + (i * 40);

                Label label = (Label)ToolitemComm.new_Label(new System.Drawing.Point(_xx, _yy), controlItemEvents_Comm);
                label.Text = in_Columnlist[i]._Name + ":";
                // At 100 pixels wide, the caption spans x 40 to 140, leaving a 10 pixel gap before
                // the input.
                label.Width = 100;
                label.TextAlign = ContentAlignment.MiddleRight;
                pnControls.Controls.Add(label);


                _xx = xx + 140;
                // Only a field typed exactly DATETIME gets a date picker; every other type,
                // including INTEGER, gets a text box.
                if (in_Columnlist[i]._Type == "DATETIME")
                {
                    DateTimePicker dtp = (DateTimePicker)ToolitemComm.new_DateTimePicker(new System.Drawing.Point(_xx, _yy), controlItemEvents_Comm);
                    ((ZenneVel.MyUserControl.DateTimePicker_Control)dtp).zDbFieldName = in_Columnlist[i]._Name;
                    pnControls.Controls.Add(dtp);
                }
                else
                {
                    TextBox textbox = (TextBox)ToolitemComm.new_TextBox(new System.Drawing.Point(_xx, _yy), controlItemEvents_Comm);
                    // Bound to its field, as a field dropped from the list is, so the default form reads and writes the record.
                    ((ZenneVel.MyUserControl.TextBox_Control)textbox).zDbFieldName = in_Columnlist[i]._Name;
                    pnControls.Controls.Add(textbox);
                }
            }
        }


        //배경색상 선택
        private void toolbox_FormBackColor_Click(object sender, System.EventArgs e)
        {
            // Choosing a color also disposes and drops any background image, so the plain color
            // shows; cancelling leaves both unchanged.
            ColorDialog MyDialog = new ColorDialog();
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                if (pnControls.BackgroundImage != null)
                {
                    pnControls.BackgroundImage.Dispose();
                    pnControls.BackgroundImage = null;
                }

                pnControls.BackColor = MyDialog.Color;
            }
        }

        /// <summary>
        /// 컨트롤 객체 삭세.!
        /// </summary>
        /// <param name="in_option">select,all</param>
        private void DeleteControls(string in_option)
        {
            // The select option removes every grouped control and its tracker, then the single
            // tracker, then SelectedControl; option strings other than select and all do nothing.
            if (in_option == "select")
            {
                if (_MultSelect.Count > 0)
                {
                    for (int i = 0; i < _MultSelect.Count; i++)
                    {
                        pnControls.Controls.Remove(_MultSelect[i].Control);
                        MultSelect_RemoveEvent(_MultSelect[i]);
                        pnControls.Controls.Remove(_MultSelect[i]);
                    }
                    _MultSelect.Clear();
                }

                pnControls.Controls.Remove(_RubberBand);

                // Marks that a selection was removed, and enables pasting it back.
                if (SelectedControl != null)
                {
                    cutCheck = true;
                    toolStripButton_Pastes.Enabled = true;
                    copysToolStripMenuItem.Enabled = true;
                }


                if (SelectedControl != null)
                {
                    pnControls.Controls.Remove(SelectedControl);
                    propertyGrid_Attr.SelectedObject = null;
                    pnControls.Invalidate();
                }
            }
            else if (in_option == "all")
            {
                // The all option puts every design control in the group, then reuses the select
                // path; the last control given a tracker also becomes SelectedControl and is
                // removed by that path.
                MultSelect_clear();
                foreach (Control c in designControls())
                {
                    _MultSelect.Add(new_RubberBand(c));
                }

                DeleteControls("select");

            }

        }

        //새로 붙여 넣기.
        private void PasteNewControl()
        {
            // DesignComm.fromClipboard_XML is given pnControls and the common bundle; the controls
            // it returns replace the old group, each with its own tracker.
            List<Control> copyItems = DesignComm.fromClipboard_XML(pnControls, controlItemEvents_Comm);
            MultSelect_clear();
            foreach (Control tclItem in copyItems)
            {
                _MultSelect.Add(new_RubberBand(tclItem)); //_RubberBand가 아닌
            }
        }

        //선택 부분 잘라 내기..
        private void toolStripButton_Cuts_Click(object sender, System.EventArgs e)
        {
            // A cut is a copy followed by deleting the selection.
            selectToClipboard();
            DeleteControls("select");
        }

        //선택 부분 복사 하기..
        private void toolStripButton_Copys_Click(object sender, System.EventArgs e)
        {
            selectToClipboard();
            // Copying enables the paste button and the copy menu item.
            toolStripButton_Pastes.Enabled = true;
            copysToolStripMenuItem.Enabled = true;
        }

        //선택된 부분 붙여 넣기..
        private void toolStripButton_Pastes_Click(object sender, System.EventArgs e)
        {
            // After a delete has set cutCheck, this paste turns the paste button and the copy item
            // off and resets the flag.
            PasteNewControl();

            if (copyCheck)
            {
                toolStripButton_Pastes.Enabled = true;
                copysToolStripMenuItem.Enabled = true;
            }
            if (cutCheck)
            {
                toolStripButton_Pastes.Enabled = false;
                copysToolStripMenuItem.Enabled = false;
                cutCheck = false;
            }
        }

        //전체 항목 삭제 하기..
        private void toolStripButton_DeleteAll_Click(object sender, System.EventArgs e)
        {
            DeleteControls("all");
        }

        //전체 항목 선택하기..
        private void toolStripButton_SelectAll_Click(object sender, System.EventArgs e)
        {
            // Acts as a toggle: when a group exists, it is only cleared.
            if (_MultSelect.Count > 0)
            {
                MultSelect_clear();
                return;
            }

            foreach (Control c in designControls())
            {
                _MultSelect.Add(new_RubberBand(c));
            }

        }

        //항목 맨 앞으로 보내기..
        private void toolStripButton_BringtoFront_Click(object sender, System.EventArgs e)
        {
            // Changes only the single selected control's z-order, not the group's.
            if (SelectedControl != null)
            {
                SelectedControl.BringToFront();
            }
        }

        //항목 맨 뒤로 보내기..
        private void toolStripButton_SendtoBack_Click(object sender, System.EventArgs e)
        {
            if (SelectedControl != null)
            {
                SelectedControl.SendToBack();
            }
        }

        private void listBox_Items_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The selected fieldType is the drag payload; item_DragDrop recognises it by type
                // name and calls the field overload of AddItem.
                Object selItem = listBox_Items.SelectedItem;
                if (selItem != null)
                {
                    DoDragDrop(selItem, DragDropEffects.Copy);
                }
            }
            catch (Exception tete)
            {
                MessageBox.Show(tete.ToString());
            };
        }

        private void toolStripButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                ToolStripButton clickButton = (ToolStripButton)sender;
                if (clickButton != null)
                {
                    // The payload is the button's Tag string; toolbox_TextBox, for example, sends
                    // TextBox_Control.
                    DoDragDrop(clickButton.Tag, DragDropEffects.Copy);
                }
            }
            catch (Exception tete)
            {
                MessageBox.Show(tete.ToString());
            };
        }


        // 도형 옮기기..
        private void item_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        // 도형 옯기기 drop..
        private void item_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The payload is read in the first format the data reports. A fieldType goes to the
            // field overload; anything else is read as a string tag. e.X and e.Y are screen
            // coordinates, which AddItem converts.
            Object clsSQLFieldTypeInfoTag = e.Data.GetData(e.Data.GetFormats()[0]);
            if (clsSQLFieldTypeInfoTag.GetType().Name == "fieldType")
            {
                AddItem((fieldType)clsSQLFieldTypeInfoTag, new System.Drawing.Point(e.X, e.Y));
                return;
            }

            // A payload that is not a string becomes null and matches no case in AddItem, so
            // nothing is added.
            string ItemName = e.Data.GetData(e.Data.GetFormats()[0]) as string;


            AddItem(ItemName, new System.Drawing.Point(e.X, e.Y));
        }

        private void pnControls_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Any drag over the canvas is accepted while it moves; the effect on entry is set by
            // item_DragEnter.
            e.Effect = DragDropEffects.All;
        }

        private void pnControls_DragLeave(object sender, System.EventArgs e)
        {

        }

        private void pnControls_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            item_DragEnter(sender, e);
        }

        private void pnControls_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            item_DragDrop(sender, e);
        }


        /// <summary>
        /// Calls setActionMode on every canvas child, so each child must implement
        /// Interface_ValueComm_DesignForm or the cast throws.
        /// </summary>
        public void setMode(int in_mode)
        {
            for (int i = 0; i < pnControls.Controls.Count; i++)
            {
                ((Interface_ValueComm_DesignForm)pnControls.Controls[i]).setActionMode(in_mode);
            }
        }

        /// <summary>
        /// listBox에 선택 Column 더블 클릭 Event
        /// </summary>
        /// <param name="in_fieldType"></param>
        /// <param name="in_Point"></param>
        private void AddItem(fieldType in_fieldType, System.Drawing.Point in_Point)
        {
            // Builds an input for a dropped field at the drop point. TEXT, INTEGER and NUMERIC
            // fields get a text box and DATETIME fields a date picker, both bound through
            // zDbFieldName; other types add nothing, and any exception is caught so that nothing
            // is added.
            try
            {
                if (in_fieldType == null)
                {
                    return;
                }

                Control _Control = null;
                // Converts the screen drop point to canvas coordinates.
                Point _Point = pnControls.PointToClient(in_Point);

                switch (in_fieldType._Type)
                {
                    case "TEXT":
                    case "INTEGER":
                    case "NUMERIC":
                        _Control = ToolitemComm.new_TextBox(_Point, controlItemEvents_Comm);
                        ((ZenneVel.MyUserControl.TextBox_Control)_Control).zDbFieldName = in_fieldType._Name;
                        break;
                    case "DATETIME":
                        _Control = ToolitemComm.new_DateTimePicker(_Point, controlItemEvents_Comm);
                        ((ZenneVel.MyUserControl.DateTimePicker_Control)_Control).zDbFieldName = in_fieldType._Name;
                        break;
                    default:
                        break;
                }


                // The new control enters design mode, goes on top, and becomes the single
                // selection.
                if (_Control != null)
                {
                    ((Interface_ValueComm_DesignForm)_Control).setActionMode(_Def_Item_Mode_Design);
                    pnControls.Controls.Add(_Control);
                    _Control.BringToFront();
                    select_RubberBand(_Control);
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Tool item drag to 편집기 항목 추가 add
        /// </summary>
        /// <param name="in_ItemName"></param>
        /// <param name="in_Point"></param>
        private void AddItem(string in_ItemName, System.Drawing.Point in_Point)
        {
            // Maps palette Tag strings to factories; only Button_Control gets the bundle with the
            // click handler, and unknown names add nothing.
            Control _Control = null;
            Point _Point = pnControls.PointToClient(in_Point);
            switch (in_ItemName)
            {
                case "label_Control":
                    _Control = (Label)ToolitemComm.new_Label(_Point, controlItemEvents_Comm);
                    break;
                case "TextBox_Control":
                    _Control = ToolitemComm.new_TextBox(_Point, controlItemEvents_Comm);
                    break;
                case "CheckBox_Control":
                    _Control = ToolitemComm.new_CheckBox(_Point, controlItemEvents_Comm);
                    break;
                case "Button_Control":
                    _Control = ToolitemComm.new_ButtonBox(_Point, controlItemEvents_Button);
                    break;
                case "ComboBox_Control":
                    _Control = ToolitemComm.new_ComboBoxBox(_Point, controlItemEvents_Comm);
                    break;
                case "DatagridView_Control":
                    _Control = ToolitemComm.new_DataGridView(_Point, controlItemEvents_Comm);
                    break;
                case "DateTimePicker_Control":
                    _Control = ToolitemComm.new_DateTimePicker(_Point, controlItemEvents_Comm);
                    break;
                case "Panel_Control":
                    _Control = ToolitemComm.new_Panel(_Point, controlItemEvents_Comm);
                    break;
                case "PictureBox_Control":
                    _Control = ToolitemComm.new_PictureBox(_Point, controlItemEvents_Comm);
                    break;
                case "Radio_Control":
                    _Control = ToolitemComm.new_RadioButton(_Point, controlItemEvents_Comm);
                    break;
                case "AiXMLFile_Control":
                    _Control = ToolitemComm.new_AiXMLFile_Control(_Point, controlItemEvents_Comm);
                    break;
                case "FrontBack_Control":
                    _Control = ToolitemComm.new_FrontBack_Control(_Point, controlItemEvents_Comm);
                    break;
                case "InDate_Control":
                    _Control = ToolitemComm.new_InDate_Control(_Point, controlItemEvents_Comm);
                    break;
                case "MdDate_Control":
                    _Control = ToolitemComm.new_MdDate_Control(_Point, controlItemEvents_Comm);
                    break;
                default:
                    break;
            }

            if (_Control != null)
            {
                ((Interface_ValueComm_DesignForm)_Control).setActionMode(_Def_Item_Mode_Design);
                pnControls.Controls.Add(_Control);
                _Control.BringToFront();
                select_RubberBand(_Control);
            }

        }



        private void setDesign(string in_design)
        {
            // Without a DB and table, the canvas is left untouched.
            if (textBox_DB_Name.Text == "" || textBox_Table_Name.Text == "")
            {
                MessageBox.Show("Please select a database");
                return;
            }

            // Switching the action mode discards the canvas without saving, then loads the stored
            // or default layout for the new mode.
            SelectedControl = null;
            pnControls.Controls.Clear();
            propertyGrid_Attr.SelectedObject = null;
            pnControls.Invalidate();
            pnControls.Controls.Remove(_RubberBand);
            // The mode is set before LoadFormData, so the toolbar already shows it while the
            // layout loads.
            current_Design_ActionMode = in_design;
            LoadFormData(current_Design_ActionMode);
            Size _size = pnControls.Size;
        }

        private void Form_QueryForm_Design_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ToolStripMenuItem_input_Click(object sender, EventArgs e)
        {
            // Each of the four menu items passes its action constant to setDesign.
            setDesign(_Def_DesignForm_DB_ActionDB_ADD);
        }

        private void ToolStripMenuItem_edit_Click(object sender, EventArgs e)
        {
            setDesign(_Def_DesignForm_DB_ActionDB_UPDATE);
        }

        private void ToolStripMenuItem_search_Click(object sender, EventArgs e)
        {
            setDesign(_Def_DesignForm_DB_ActionDB_Search);
        }

        private void ToolStripMenuItem_view_Click(object sender, EventArgs e)
        {
            setDesign(_Def_DesignForm_DB_ActionDB_View);
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu counterpart of toolStripButton_Cuts_Click.
            selectToClipboard();
            DeleteControls("select");
        }

        private void copysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu counterpart of toolStripButton_Copys_Click.
            selectToClipboard();
            toolStripButton_Pastes.Enabled = true;
            copysToolStripMenuItem.Enabled = true;
        }

        private void pastesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu counterpart of toolStripButton_Pastes_Click, with the same cutCheck handling.
            PasteNewControl();

            if (copyCheck)
            {
                toolStripButton_Pastes.Enabled = true;
                copysToolStripMenuItem.Enabled = true;
            }
            if (cutCheck)
            {
                toolStripButton_Pastes.Enabled = false;
                copysToolStripMenuItem.Enabled = false;
                cutCheck = false;
            }
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu counterpart of toolStripButton_SelectAll_Click, including the toggle.
            if (_MultSelect.Count > 0)
            {
                MultSelect_clear();
                return;
            }

            foreach (Control c in designControls())
            {
                _MultSelect.Add(new_RubberBand(c));
            }
        }

        private void deleteAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu counterpart of toolStripButton_DeleteAll_Click.
            DeleteControls("all");
        }

        private void bringtoFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu counterpart of toolStripButton_BringtoFront_Click.
            if (SelectedControl != null)
            {
                SelectedControl.BringToFront();
            }
        }

        private void sendtoBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu counterpart of toolStripButton_SendtoBack_Click.
            if (SelectedControl != null)
            {
                SelectedControl.SendToBack();
            }
        }
    }
}
