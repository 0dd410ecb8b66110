/*
 * Implements a step-by-step dialog that takes a source file (Excel, CSV, Info XML or AiXML), reads
 * its column list into an editable field grid, and has a ToSQLite object build an SQLite database
 * from the settings. One shared ToSQLite_Config object is kept in step with the screen. setVal
 * copies the config into the controls, getToVal copies the controls and grid rows back, and
 * SaveConfig saves it. Most actions call SaveConfig first, so the helpers read what the screen
 * currently shows. An Excel workbook is opened through _ToSQLite and closed again on the Close
 * button and on FormClosing.
 */
namespace ZenneVel.Froms
{
    using System;
    using System.ComponentModel;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Windows.Forms;
    using evneZo;
    using SydaVia.Forms;
    using XPTable.Editors;
    using XPTable.Events;
    using SydaVia.AiXML;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Resources;
    using System.Globalization;
    using System.Threading;

    public partial class Form_DB_Create : Form
    {
        /// <summary>
        /// One instance serves every click, so a workbook opened while reading sheets stays open
        /// for the later column read and the database build.
        /// </summary>
        public ToSQLite _ToSQLite;
        /// <summary>
        /// The state shared between the controls and the helper calls. Besides the screen values,
        /// it carries the workbook, worksheet, connection, original column list and progress bar.
        /// </summary>
        public ToSQLite_Config _config;

        /// <summary>
        /// Built by init_Language over this form's resource base name, after the UI culture has
        /// been chosen.
        /// </summary>
        private ResourceManager _myResource;

        /// <summary>
        /// Read by init_Language to choose the UI culture.
        /// </summary>
        public mainConfig _mCfg;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList_column;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_BasicsField;
        private System.Windows.Forms.Button button_selAll;
        private System.Windows.Forms.Button button_cehckDel;
        private XPTable.Models.Table table_FieldColumn;
        private XPTable.Models.ColumnModel columnModel_field;
        private XPTable.Models.TableModel tableModel_field;
        private Button button_Insert;
        private CheckBox checkBox_IncludeMaterials;
        private ComboBox comboBox_DataFileType;
        private Label label5;
        private TextBox textBox_ExcelFileName;
        private Label label1;
        private TextBox textBox_DatabaseTableName;
        private Label label3;
        private Button button_SavePathDir;
        private Button button_MakeData;
        private TextBox textBox_DB_FileName;
        private Label label2;
        private Button button_ExcelDir;
        private Button button_Close;
        private SaveFileDialog saveFileDialog;
        private Label label_excelSheet;
        private Button button_GetSheet;
        private GroupBox groupBox2;
        private ProgressBar progressBar_total;
        private ComboBox comboBox_Sheet;
        private GroupBox groupBox1;
        private OpenFileDialog openFileDialog;
        private Button button_AdditionalInformation;
        private Button button_FormDesign;
        private TabControl tabControl_SelectDB;
        private TabPage tabPage_SelectDB;
        private TableLayoutPanel tableLayoutPanel1;
        private TabPage tabPage_CreateDB;
        private TabPage tabPage_Information;
        private TabPage tabPage_Design;
        private TabPage tabPage_AddField;
        private Label label_msg1;
        private Label label_msg2;
        private Label label_msg3;
        private Label label_msg4;
        private Label label_msg5;
        private Button button_next1;
        private Button button_prev2;
        private Button button_next2;
        private Button button_prev3;
        private Button button_next3;
        private Button button_prev4;
        private Button button_next4;
        private Button button_prev5;

        /// <summary>
        /// The config objects are created before InitializeComponent, and setVal runs after it,
        /// because setVal writes into controls that InitializeComponent creates.
        /// </summary>
        public Form_DB_Create()
        {
            _config = new ToSQLite_Config();
            _ToSQLite = new ToSQLite();
            _mCfg = new mainConfig();

            InitializeComponent();
            // Closing the Excel file here covers every way the form can close, including the
            // title-bar close button, not only the Close button.
            this.FormClosing += new FormClosingEventHandler(Form_ToSQLite_FormClosing);
            
            // These items must exist before setVal runs, because setVal picks the selection by
            // searching them with FindString.
            comboBox_DataFileType.Items.AddRange(new string[] {comm._Def_DataType_Excel,
                                                                comm._Def_DataType_CSV ,
                                                                comm._Def_DataType_Info
                                                                ,comm._Def_DataType_AiXML});

            setVal();
            initListView();
            init_Language();
        }

        #region init_Language
        /// <summary>
        /// If the configured language equals the English constant, the thread's UI culture becomes
        /// "en"; any other value becomes "ko-KR". The change affects resource lookups made on this
        /// thread afterwards.
        /// </summary>
        public void init_Language()
        {
            //language
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");
            }

            _myResource = new ResourceManager(typeof(Form_DB_Create).FullName, typeof(Form_DB_Create).Assembly);
        }
        #endregion

        #region initListView
        public void initListView()
        {
            //필드 리스트
            initFielsSelect();
        }

        /// <summary>
        /// Replaces the designer column model with four columns. Every row's cell index follows
        /// this order: 0 check box, 1 name, 2 type, 3 data type. getToVal, the row builders,
        /// selectAllToggle and the name search in insertRowtoFieldList all rely on it.
        /// </summary>
        public void initFielsSelect()
        {
            XPTable.Models.CheckBoxColumn ch = new XPTable.Models.CheckBoxColumn("", 20);
            XPTable.Models.TextColumn ID = new XPTable.Models.TextColumn("name", 100);
            XPTable.Models.ComboBoxColumn type = new XPTable.Models.ComboBoxColumn("type", 100);
            XPTable.Models.ComboBoxColumn datatype = new XPTable.Models.ComboBoxColumn("data type", 100);
            table_FieldColumn.ColumnModel = new XPTable.Models.ColumnModel(new XPTable.Models.Column[] { ch, ID, type, datatype });

            this.table_FieldColumn.TableModel.RowHeight = 21;
            // The combo lists are not set per column; they are filled when editing starts, in
            // table_BeginEditing.
            this.table_FieldColumn.BeginEditing += new XPTable.Events.CellEditEventHandler(table_BeginEditing);
        }

        /// <summary>
        /// Refills the combo editor's list each time a cell edit begins, so one editor can show the
        /// right choices for whichever column is being edited. Clearing first keeps items from
        /// piling up across edits. Column 2 gets the SQL types NUMERIC, TEXT and DATETIME, and
        /// column 3 gets the field data type constants. Editors for other columns are left alone.
        /// </summary>
        private void table_BeginEditing(object sender, XPTable.Events.CellEditEventArgs e)
        {
            if (e.Editor is XPTable.Editors.ComboBoxCellEditor)
            {
                if (e.Column == 2)
                {
                    ((XPTable.Editors.ComboBoxCellEditor)e.Editor).Items.Clear();
                    ((XPTable.Editors.ComboBoxCellEditor)e.Editor).Items.AddRange(new object[] { "NUMERIC", "TEXT", "DATETIME" });

                }
                else if (e.Column == 3)
                {
                    ((XPTable.Editors.ComboBoxCellEditor)e.Editor).Items.Clear();
                    ((XPTable.Editors.ComboBoxCellEditor)e.Editor).Items.AddRange(new object[] { comm._Def_DB_FieldDataType_TEXT, comm._Def_DB_FieldDataType_XML, comm._Def_DB_FieldDataType_PDF, comm._Def_DB_FieldDataType_AI, comm._Def_DB_FieldDataType_BITMAP });
                }
            }
        }
        #endregion

        #region 변수 옥션 데이터
        /// <summary>
        /// Copies the config into the controls. If no item starts with the stored source type,
        /// FindString returns -1 and the combo ends up with no selection. If an assignment throws,
        /// the exception is swallowed and the controls after it keep their old values.
        /// </summary>
        public void setVal()
        {
            try
            {

                textBox_ExcelFileName.Text = _config._SourceFileName;
                comboBox_DataFileType.SelectedIndex = comboBox_DataFileType.FindString(_config._SourceDataType);
                textBox_DB_FileName.Text = _config.DataBaseFileNameFull;
                textBox_DatabaseTableName.Text = _config.TABLE_name;
            }
            catch { }

        }
        /// <summary>
        /// Copies the screen back into the config. The combo text goes into both _SourceDataType
        /// and _SourceType. ExcelColumns is rebuilt from scratch each call, with one fieldObject
        /// per grid row, -1 as the first argument, two empty strings at the end, and the checked
        /// state taken from cell 0. If an exception occurs partway through, it is swallowed and
        /// ExcelColumns keeps only the rows added before it.
        /// </summary>
        public void getToVal()
        {
            try
            {
                _config._SourceFileName = textBox_ExcelFileName.Text;
                _config._SourceDataType = comboBox_DataFileType.Text;
                _config.DataBaseFileNameFull = textBox_DB_FileName.Text;
                _config.TABLE_name = textBox_DatabaseTableName.Text; ;
                _config._SourceType = comboBox_DataFileType.Text;
                _config._IncludeMaterials = checkBox_IncludeMaterials.Checked;
                //column List
                _config.ExcelColumns.Clear();

                for (int i = 0; i < table_FieldColumn.TableModel.Rows.Count; i++)
                {
                    _config.ExcelColumns.Add(new fieldObject(-1,
                                                            table_FieldColumn.TableModel.Rows[i].Cells[1].Text,
                                                            table_FieldColumn.TableModel.Rows[i].Cells[2].Text,
                                                            table_FieldColumn.TableModel.Rows[i].Cells[3].Text
                                                            , table_FieldColumn.TableModel.Rows[i].Cells[0].Checked
                                                            , "", ""));
                }
                // The progress bar is handed over inside the config, so code that receives only
                // the config can still reach it.
                _config._progressBar = progressBar_total;
            }
            catch
            {
            }

        }
        /// <summary>
        /// Always pulls the screen into the config before saving, so the saved file matches what
        /// the user sees.
        /// </summary>
        private void SaveConfig()
        {
            getToVal();
            _config.saveConfig();
        }
        #endregion

        /// <summary>
        /// Rebuilds the grid from the source file. The choice of reader depends on the source type.
        /// For Excel, the columns come from _config._Worksheet, so a workbook must have been opened
        /// first. For an unknown type, the list stays empty and the grid is left empty. The grid is
        /// cleared before reading, so the old rows are gone even if the read returns nothing.
        /// </summary>
        public void getColumnList()
        {
            this.Cursor = Cursors.WaitCursor;
            SaveConfig();
            table_FieldColumn.TableModel.Rows.Clear();
            List<fieldType> list2 = new List<fieldType>();
            if (_config._SourceDataType == comm._Def_DataType_Excel)
            {
                list2 = ExcelComm.getColumnsToFieldList(_config._Worksheet,
                                                         ExcelComm._Def_GetType_Value, 1);
            }
            else if (_config._SourceDataType == comm._Def_DataType_CSV)
            {
                list2 = CSVComm.getColumnsToFieldList(_config._SourceFileName);
            }
            else if (_config._SourceDataType == comm._Def_DataType_Info)
            {
                list2 = XmlComm.getColumnsToFieldList(_config._SourceFileName);
            }
            //AiXML
            else if (_config._SourceDataType == comm._Def_DataType_AiXML)
            {
                list2 = AiXMLComm.getColumnsToFieldList(_config._SourceFileName);
            }
            // Keeps the column list as read from the source, before any user edits to the grid.
            _config._sourceColumnlist_ORG = list2;
            try
            {
                for (int i = 0; i < list2.Count; i++)
                {
                    // Because the grid was just cleared, the new row's index equals i, so Rows[i]
                    // addresses the row that was just added.
                    table_FieldColumn.TableModel.Rows.Add(new XPTable.Models.Row());
                    this.table_FieldColumn.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell());//[0]
                    this.table_FieldColumn.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(list2[i]._Name));//[1]
                    this.table_FieldColumn.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(list2[i]._Type));//[2]
                    this.table_FieldColumn.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(list2[i]._DataType));//[3]

                }
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// For Excel, the workbook is opened only if it is not already open, and the sheet combo is
        /// filled from it. The other types have no sheets, so this goes straight to reading the
        /// column list. Any exception is swallowed and the cursor is reset afterwards.
        /// </summary>
        public void init_SheetList_ComboBox()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                SaveConfig();
                if (_config._SourceDataType == comm._Def_DataType_Excel)
                {
                    if (!_ToSQLite.isOpenExcelFile(_config))
                    {
                        _ToSQLite.openExcelFile(_config);
                    }
                    ExcelComm.getColumnComboBox_SheetList(comboBox_Sheet, _config._Workbook);
                }
                else
                {
                    //Sheet없는 파일 타입들.
                    getColumnList();
                }


            }
            catch { }

            this.Cursor = Cursors.Default;
        }

        #region make
        public void makeDB()
        {
            // The config is saved first so that it holds the current file names, table name and
            // field list before the connection is closed and the build starts.
            SaveConfig();

            //Connection이 열려 있으면 닫는다.
            SQLiteComm.closeDB(_config.Connection);

            // Exceptions from MakeDB are not caught here. They reach the button handler, and the
            // done message is then not shown; nor is it when MakeDB refuses or fails.
            if (_ToSQLite.MakeDB(_config))
                MessageBox.Show(this, "make DB Done");
        }

        /// <summary>
        /// Lets the user pick the source file and preselects the filter that matches the chosen
        /// type: 1 is xlsx, 2 is csv, and 3 and 4 are both *.xml. Only the text box changes; the
        /// config picks up the new name at the next getToVal.
        /// </summary>
        private void button_ExcelDir_Click(object sender, System.EventArgs e)
        {
            try
            {
                string path = Application.StartupPath;
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Title = "Source file";
                    dialog.Filter = "xlsx files (*.xlsx)|*.xlsx|CSV files (*.csv)|*.csv|Info files (*.xml)|*.xml|AiXML (*.xml)|*.xml|All files (*.*)|*.*";
                    if (comboBox_DataFileType.Text == comm._Def_DataType_Excel)
                    {
                        dialog.FilterIndex = 1;
                    }
                    else if (comboBox_DataFileType.Text == comm._Def_DataType_CSV)
                    {
                        dialog.FilterIndex = 2;
                    }
                    else if (comboBox_DataFileType.Text == comm._Def_DataType_Info)
                    {
                        dialog.FilterIndex = 3;
                    }
                    else if (comboBox_DataFileType.Text == comm._Def_DataType_AiXML)
                    {
                        dialog.FilterIndex = 4;
                    }
                    dialog.Multiselect = false;
                    dialog.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        textBox_ExcelFileName.Text = dialog.FileName;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Import failed because " + exception.Message + " , please try again later.");
            }
        }

        /// <summary>
        /// The filter lists all files, so the database file name is taken exactly as typed or
        /// picked, with no extension added.
        /// </summary>
        private void button_SavePathDir_Click(object sender, EventArgs e)
        {
            try
            {
                string path = Application.StartupPath;
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "DB File Name";
                    dialog.Filter = "All files (*.*)|*.*";
                    dialog.FilterIndex = 1;
                    dialog.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        textBox_DB_FileName.Text = dialog.FileName;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("failed because " + exception.Message + " , please try again later.");
            }
        }

        #endregion

        #region Button 관련
        /// <summary>
        /// Runs the whole build through makeDB; an exception thrown by MakeDB reaches this handler
        /// unhandled.
        /// </summary>
        private void button_MakeData_Click(object sender, EventArgs e)
        {
            makeDB();

        }

        /// <summary>
        /// Saves the config before releasing the workbook. Close then raises FormClosing, so
        /// closeExcelFile is called a second time there.
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            SaveConfig();
            _ToSQLite.closeExcelFile(_config);
            Close();
        }

        private void Form_ToSQLite_FormClosing(object sender, FormClosingEventArgs e)
        {
            _ToSQLite.closeExcelFile(_config);
        }


        /// <summary>
        /// Shows a modeless "Get Sheet Information" box and disables this form while the work runs;
        /// the finally block restores both even if an exception occurs. For Excel, the workbook is
        /// closed and reopened, so a changed file name or a changed file on disk is read fresh.
        /// init_SheetList_ComboBox then finds it open and only fills the sheet list, and
        /// getColumnList reads the columns.
        /// </summary>
        private void button_GetSheet_Click(object sender, EventArgs e)
        {
            Form_MessageBox _MSG = new Form_MessageBox("Get Sheet Information ........");
            _MSG.StartPosition = FormStartPosition.CenterParent;
            _MSG.Show(this);
            this.Enabled = false;
            try
            {
                SaveConfig();
                if (_config._SourceDataType == comm._Def_DataType_Excel)
                {
                    _ToSQLite.closeExcelFile(_config);//먼저 Excel파일이 열린 상태면 닫고...
                    _ToSQLite.openExcelFile(_config);
                    init_SheetList_ComboBox();
                    getColumnList();
                }
                else
                {
                    getColumnList();
                }

            }
            finally
            {
                this.Enabled = true;
                _MSG.Close();
            }

        }

        private void comboBox_Sheet_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// If any row is checked, every row is unchecked; if none is checked, every row is checked.
        /// Example: 5 rows with 2 checked, so cnt_Check is 2 and all 5 become unchecked; the next
        /// click finds 0 checked and checks all 5. An empty grid is left as it is.
        /// </summary>
        private void selectAllToggle()
        {
            int cnt_Check = 0;
            bool _ToggleBool;
            for (int i = 0; i < table_FieldColumn.TableModel.Rows.Count; i++)
            {
                if (table_FieldColumn.TableModel.Rows[i].Cells[0].Checked)
                {
                    cnt_Check++;
                }
            }

            _ToggleBool = true;
            if (cnt_Check > 0)
            {
                _ToggleBool = false;
            }

            for (int i = 0; i < table_FieldColumn.TableModel.Rows.Count; i++)
            {
                table_FieldColumn.TableModel.Rows[i].Cells[0].Checked = _ToggleBool;
            }
        }
        private void button_selAll_Click(object sender, System.EventArgs e)
        {
            selectAllToggle();
        }

        #region selectItemDelete() 제거
        /// <summary>
        /// Walks the rows from last to first, so removing a row never shifts the index of a row not
        /// yet visited. Example: rows 0 to 3, with rows 1 and 2 checked. At i=3 the row is kept, at
        /// i=2 it is removed, at i=1 it is removed and the index is still valid, and at i=0 it is
        /// kept.
        /// </summary>
        private void selectItemDelete()
        {
            for (int i = table_FieldColumn.TableModel.Rows.Count - 1; i > -1; i--)
            {
                if (this.table_FieldColumn.TableModel.Rows[i].Cells[0].Checked)
                {
                    XPTable.Models.Row r = this.table_FieldColumn.TableModel.Rows[i];
                    this.table_FieldColumn.TableModel.Rows.Remove(r);
                }
            }          
        }
        #endregion
        private void button_cehckDel_Click(object sender, System.EventArgs e)
        {
            // Rows are removed only after the user confirms with Yes.
            if (MessageBox.Show("Do you really want to delete it?", "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.selectItemDelete();
            }
        }


        /// <summary>
        /// A position of 0 or more inserts at that index and is also the target of the recursive
        /// calls. A position of -1 means the place is decided by in_positionType: "end" appends,
        /// "beginning" calls again with position 0, and "next" searches the name column. Example:
        /// rows A, B, C and "next after B": a match at i=1 leads to a call with position 2, giving
        /// A, B, new, C. Any other position type inserts nothing.
        /// </summary>
        public void insertRowtoFieldList(int in_pos, string in_name, string in_type, string in_datatype, int in_positionType, string in_InsertNextPosFieldName)
        {
            if (in_pos == -1)
            {
                if (in_positionType == Form_InsertField._Def_InsertPos_EndOfTable)
                {
                    int ii = table_FieldColumn.TableModel.Rows.Add(new XPTable.Models.Row());
                    this.table_FieldColumn.TableModel.Rows[ii].Cells.Add(new XPTable.Models.Cell());//[0]
                    this.table_FieldColumn.TableModel.Rows[ii].Cells.Add(new XPTable.Models.Cell(in_name));//[1]
                    this.table_FieldColumn.TableModel.Rows[ii].Cells.Add(new XPTable.Models.Cell(in_type));//[2]
                    this.table_FieldColumn.TableModel.Rows[ii].Cells.Add(new XPTable.Models.Cell(in_datatype));//[3]
                }
                else if (in_positionType == Form_InsertField._Def_InsertPos_beginningOfTable)
                {
                    insertRowtoFieldList(0, in_name, in_type, in_datatype, in_positionType, in_InsertNextPosFieldName);
                }
                else if (in_positionType == Form_InsertField._Def_InsertPos_next)
                {
                    // The loop stops after the first insert, so a row inserted here is not
                    // visited. The first row whose name matches gets a new row right after it, and
                    // if no row matches, nothing is inserted.
                    for (int i = 0; i < table_FieldColumn.TableModel.Rows.Count; i++)
                    {
                        if (table_FieldColumn.TableModel.Rows[i].Cells[1].Text == in_InsertNextPosFieldName)
                        {
                            insertRowtoFieldList(i + 1, in_name, in_type, in_datatype, in_positionType, in_InsertNextPosFieldName);
                            break;
                        }
                    }
                }
            }
            else
            {
                // The empty row is inserted first, then its four cells are added at the same
                // index, in the fixed cell order.
                this.table_FieldColumn.TableModel.Rows.Insert(in_pos, new XPTable.Models.Row());
                this.table_FieldColumn.TableModel.Rows[in_pos].Cells.Add(new XPTable.Models.Cell());//[0]
                this.table_FieldColumn.TableModel.Rows[in_pos].Cells.Add(new XPTable.Models.Cell(in_name));//[1]
                this.table_FieldColumn.TableModel.Rows[in_pos].Cells.Add(new XPTable.Models.Cell(in_type));//[2]
                this.table_FieldColumn.TableModel.Rows[in_pos].Cells.Add(new XPTable.Models.Cell(in_datatype));//[3]
            }
        }

        #region button_Insert_Click() 필드 추가
        /// <summary>
        /// getToVal runs first, so the dialog is handed a config whose field list matches the
        /// current grid. A row is added only if the dialog reports OK.
        /// </summary>
        private void button_Insert_Click(object sender, System.EventArgs e)
        {
            getToVal();
            Form_InsertField fInsert = new Form_InsertField();
            fInsert.Config = _config;
            fInsert.ShowDialog(this);
            if (fInsert._fOK)
            {
                insertRowtoFieldList(-1,
                                    fInsert._FieldName,
                                    fInsert._FieldType,
                                    fInsert._DataType,
                                    fInsert._insertPosition,
                                    fInsert._InsertNextPosFieldName);
            }
        }
        #endregion
        /// <summary>
        /// The sheet label and the sheet combo are shown only for Excel. The other three types hide
        /// them, and text that matches no type leaves their visibility as it was.
        /// </summary>
        private void comboBox_DataFileType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_DataFileType.Text == comm._Def_DataType_Excel)
            {
                label_excelSheet.Visible = true;
                comboBox_Sheet.Visible = true;
            }
            else if (comboBox_DataFileType.Text == comm._Def_DataType_CSV)
            {
                label_excelSheet.Visible = false;
                comboBox_Sheet.Visible = false;
            }
            else if (comboBox_DataFileType.Text == comm._Def_DataType_Info)
            {
                label_excelSheet.Visible = false;
                comboBox_Sheet.Visible = false;
            }
            else if (comboBox_DataFileType.Text == comm._Def_DataType_AiXML)
            {
                label_excelSheet.Visible = false;
                comboBox_Sheet.Visible = false;
            }
        }

        #region button_BasicsField_Click()
        /// <summary>
        /// Asks for an Info XML file and appends its fields to the end of the grid, without
        /// clearing the rows already there. If the dialog is cancelled, the file name stays empty
        /// and nothing is read. Errors from the dialog are shown in a message box; errors while
        /// adding rows are swallowed.
        /// </summary>
        private void button_BasicsField_Click(object sender, System.EventArgs e)
        {

            string _fileName = "";
            try
            {
                string path = Application.StartupPath;
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Title = "Lib Source file";
                    dialog.Filter = "Info files (*.xml)|*.xml|All files (*.*)|*.*";
                    dialog.Multiselect = false;
                    dialog.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        _fileName = dialog.FileName;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Import failed because " + exception.Message + " , please try again later.");
            }

            List<fieldType> list2 = null;
            if (_fileName != "")
            {
                list2 = XmlComm.getColumnsToFieldList(_fileName);
            }
            try
            {
                if (list2 != null)
                {
                    for (int i = 0; i < list2.Count; i++)
                    {
                        int ii = table_FieldColumn.TableModel.Rows.Add(new XPTable.Models.Row());
                        this.table_FieldColumn.TableModel.Rows[ii].Cells.Add(new XPTable.Models.Cell());//[0]
                        this.table_FieldColumn.TableModel.Rows[ii].Cells.Add(new XPTable.Models.Cell(list2[i]._Name));//[1]
                        this.table_FieldColumn.TableModel.Rows[ii].Cells.Add(new XPTable.Models.Cell(list2[i]._Type));//[2]
                        this.table_FieldColumn.TableModel.Rows[ii].Cells.Add(new XPTable.Models.Cell(list2[i]._DataType));//[3]

                    }
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Opens the additional-information dialog modally; nothing is read back from it here.
        /// </summary>
        private void button_AdditionalInformation_Click(object sender, EventArgs e)
        {
            Form_DB_AdditionalInformation fAddition = new Form_DB_AdditionalInformation();
            fAddition.ShowDialog(this);
        }

        /// <summary>
        /// The using block disposes the design dialog once its modal run ends.
        /// </summary>
        private void button_FormDesign_Click(object sender, EventArgs e)
        {
            using (Form_QueryForm_Design fDesign = new Form_QueryForm_Design())
                fDesign.ShowDialog(this);
        }

        /// <summary>
        /// The tab indexes follow the order in which the tabs are added in InitializeComponent: 0
        /// source selection, 1 add fields, 2 create the database, 3 information, 4 design. Each
        /// next or previous button moves one step.
        /// </summary>
        private void button_next1_Click(object sender, EventArgs e)
        {
            tabControl_SelectDB.SelectTab(1);
        }

        private void button_prev2_Click(object sender, EventArgs e)
        {
            tabControl_SelectDB.SelectTab(0);
        }

        private void button_next2_Click(object sender, EventArgs e)
        {
            tabControl_SelectDB.SelectTab(2);
            
        }

        private void button_prev3_Click(object sender, EventArgs e)
        {
            tabControl_SelectDB.SelectTab(1);
        }

        private void button_next3_Click(object sender, EventArgs e)
        {
            tabControl_SelectDB.SelectTab(3);
        }

        private void button_prev4_Click(object sender, EventArgs e)
        {
            tabControl_SelectDB.SelectTab(2);
        }

        private void button_next4_Click(object sender, EventArgs e)
        {
            tabControl_SelectDB.SelectTab(4);
        }

        private void button_prev5_Click(object sender, EventArgs e)
        {
            tabControl_SelectDB.SelectTab(3);
        }
        #endregion

        #region Dispose 관련 / InitializeComponent 컴포넌트 초기화
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when the call comes from Dispose(), not from the finalizer.
            // Only in that case are the components disposed, including imageList_column, which is
            // registered with them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call always runs, whichever path was taken, so the Form releases its own
            // handle and resources.
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() // 컴포넌트 초기화
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DB_Create));
            XPTable.Models.DataSourceColumnBinder dataSourceColumnBinder1 = new XPTable.Models.DataSourceColumnBinder();
            XPTable.Renderers.DragDropRenderer dragDropRenderer1 = new XPTable.Renderers.DragDropRenderer();
            this.imageList_column = new System.Windows.Forms.ImageList(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_selAll = new System.Windows.Forms.Button();
            this.button_cehckDel = new System.Windows.Forms.Button();
            this.table_FieldColumn = new XPTable.Models.Table();
            this.columnModel_field = new XPTable.Models.ColumnModel();
            this.tableModel_field = new XPTable.Models.TableModel();
            this.button_Insert = new System.Windows.Forms.Button();
            this.button_BasicsField = new System.Windows.Forms.Button();
            this.checkBox_IncludeMaterials = new System.Windows.Forms.CheckBox();
            this.comboBox_DataFileType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_ExcelFileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_DatabaseTableName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_SavePathDir = new System.Windows.Forms.Button();
            this.button_MakeData = new System.Windows.Forms.Button();
            this.textBox_DB_FileName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_ExcelDir = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.label_excelSheet = new System.Windows.Forms.Label();
            this.button_GetSheet = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.progressBar_total = new System.Windows.Forms.ProgressBar();
            this.comboBox_Sheet = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.button_AdditionalInformation = new System.Windows.Forms.Button();
            this.button_FormDesign = new System.Windows.Forms.Button();
            this.tabControl_SelectDB = new System.Windows.Forms.TabControl();
            this.tabPage_SelectDB = new System.Windows.Forms.TabPage();
            this.button_next1 = new System.Windows.Forms.Button();
            this.label_msg1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage_AddField = new System.Windows.Forms.TabPage();
            this.button_prev2 = new System.Windows.Forms.Button();
            this.button_next2 = new System.Windows.Forms.Button();
            this.label_msg2 = new System.Windows.Forms.Label();
            this.tabPage_CreateDB = new System.Windows.Forms.TabPage();
            this.button_prev3 = new System.Windows.Forms.Button();
            this.button_next3 = new System.Windows.Forms.Button();
            this.label_msg3 = new System.Windows.Forms.Label();
            this.tabPage_Information = new System.Windows.Forms.TabPage();
            this.button_prev4 = new System.Windows.Forms.Button();
            this.button_next4 = new System.Windows.Forms.Button();
            this.label_msg4 = new System.Windows.Forms.Label();
            this.tabPage_Design = new System.Windows.Forms.TabPage();
            this.button_prev5 = new System.Windows.Forms.Button();
            this.label_msg5 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table_FieldColumn)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl_SelectDB.SuspendLayout();
            this.tabPage_SelectDB.SuspendLayout();
            this.tabPage_AddField.SuspendLayout();
            this.tabPage_CreateDB.SuspendLayout();
            this.tabPage_Information.SuspendLayout();
            this.tabPage_Design.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList_column
            // 
            this.imageList_column.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList_column, "imageList_column");
            this.imageList_column.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.button_selAll);
            this.groupBox3.Controls.Add(this.button_cehckDel);
            this.groupBox3.Controls.Add(this.table_FieldColumn);
            this.groupBox3.Controls.Add(this.button_Insert);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // button_selAll
            // 
            resources.ApplyResources(this.button_selAll, "button_selAll");
            this.button_selAll.Name = "button_selAll";
            this.button_selAll.UseVisualStyleBackColor = true;
            this.button_selAll.Click += new System.EventHandler(this.button_selAll_Click);
            // 
            // button_cehckDel
            // 
            resources.ApplyResources(this.button_cehckDel, "button_cehckDel");
            this.button_cehckDel.Name = "button_cehckDel";
            this.button_cehckDel.UseVisualStyleBackColor = true;
            this.button_cehckDel.Click += new System.EventHandler(this.button_cehckDel_Click);
            // 
            // table_FieldColumn
            // 
            resources.ApplyResources(this.table_FieldColumn, "table_FieldColumn");
            this.table_FieldColumn.BorderColor = System.Drawing.Color.Black;
            this.table_FieldColumn.ColumnModel = this.columnModel_field;
            this.table_FieldColumn.DataMember = null;
            this.table_FieldColumn.DataSourceColumnBinder = dataSourceColumnBinder1;
            dragDropRenderer1.ForeColor = System.Drawing.Color.Red;
            this.table_FieldColumn.DragDropRenderer = dragDropRenderer1;
            this.table_FieldColumn.GridLines = XPTable.Models.GridLines.Rows;
            this.table_FieldColumn.GridLinesContrainedToData = false;
            this.table_FieldColumn.Name = "table_FieldColumn";
            this.table_FieldColumn.TableModel = this.tableModel_field;
            this.table_FieldColumn.UnfocusedBorderColor = System.Drawing.Color.Black;
            // 
            // button_Insert
            // 
            resources.ApplyResources(this.button_Insert, "button_Insert");
            this.button_Insert.Name = "button_Insert";
            this.button_Insert.UseVisualStyleBackColor = true;
            this.button_Insert.Click += new System.EventHandler(this.button_Insert_Click);
            // 
            // button_BasicsField
            // 
            resources.ApplyResources(this.button_BasicsField, "button_BasicsField");
            this.button_BasicsField.Name = "button_BasicsField";
            this.button_BasicsField.UseVisualStyleBackColor = true;
            this.button_BasicsField.Click += new System.EventHandler(this.button_BasicsField_Click);
            // 
            // checkBox_IncludeMaterials
            // 
            resources.ApplyResources(this.checkBox_IncludeMaterials, "checkBox_IncludeMaterials");
            this.checkBox_IncludeMaterials.Name = "checkBox_IncludeMaterials";
            this.checkBox_IncludeMaterials.UseVisualStyleBackColor = true;
            // 
            // comboBox_DataFileType
            // 
            resources.ApplyResources(this.comboBox_DataFileType, "comboBox_DataFileType");
            this.comboBox_DataFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataFileType.FormattingEnabled = true;
            this.comboBox_DataFileType.Name = "comboBox_DataFileType";
            this.comboBox_DataFileType.SelectedIndexChanged += new System.EventHandler(this.comboBox_DataFileType_SelectedIndexChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textBox_ExcelFileName
            // 
            resources.ApplyResources(this.textBox_ExcelFileName, "textBox_ExcelFileName");
            this.textBox_ExcelFileName.Name = "textBox_ExcelFileName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_DatabaseTableName
            // 
            resources.ApplyResources(this.textBox_DatabaseTableName, "textBox_DatabaseTableName");
            this.textBox_DatabaseTableName.Name = "textBox_DatabaseTableName";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button_SavePathDir
            // 
            resources.ApplyResources(this.button_SavePathDir, "button_SavePathDir");
            this.button_SavePathDir.Name = "button_SavePathDir";
            this.button_SavePathDir.UseVisualStyleBackColor = true;
            this.button_SavePathDir.Click += new System.EventHandler(this.button_SavePathDir_Click);
            // 
            // button_MakeData
            // 
            resources.ApplyResources(this.button_MakeData, "button_MakeData");
            this.button_MakeData.Name = "button_MakeData";
            this.button_MakeData.UseVisualStyleBackColor = true;
            this.button_MakeData.Click += new System.EventHandler(this.button_MakeData_Click);
            // 
            // textBox_DB_FileName
            // 
            resources.ApplyResources(this.textBox_DB_FileName, "textBox_DB_FileName");
            this.textBox_DB_FileName.Name = "textBox_DB_FileName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button_ExcelDir
            // 
            resources.ApplyResources(this.button_ExcelDir, "button_ExcelDir");
            this.button_ExcelDir.Name = "button_ExcelDir";
            this.button_ExcelDir.UseVisualStyleBackColor = true;
            this.button_ExcelDir.Click += new System.EventHandler(this.button_ExcelDir_Click);
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // label_excelSheet
            // 
            resources.ApplyResources(this.label_excelSheet, "label_excelSheet");
            this.label_excelSheet.Name = "label_excelSheet";
            // 
            // button_GetSheet
            // 
            resources.ApplyResources(this.button_GetSheet, "button_GetSheet");
            this.button_GetSheet.Name = "button_GetSheet";
            this.button_GetSheet.UseVisualStyleBackColor = true;
            this.button_GetSheet.Click += new System.EventHandler(this.button_GetSheet_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.progressBar_total);
            this.groupBox2.Controls.Add(this.checkBox_IncludeMaterials);
            this.groupBox2.Controls.Add(this.textBox_DatabaseTableName);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.button_SavePathDir);
            this.groupBox2.Controls.Add(this.textBox_DB_FileName);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // progressBar_total
            // 
            resources.ApplyResources(this.progressBar_total, "progressBar_total");
            this.progressBar_total.Name = "progressBar_total";
            // 
            // comboBox_Sheet
            // 
            resources.ApplyResources(this.comboBox_Sheet, "comboBox_Sheet");
            this.comboBox_Sheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sheet.FormattingEnabled = true;
            this.comboBox_Sheet.Name = "comboBox_Sheet";
            this.comboBox_Sheet.SelectedIndexChanged += new System.EventHandler(this.comboBox_DataFileType_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.comboBox_Sheet);
            this.groupBox1.Controls.Add(this.label_excelSheet);
            this.groupBox1.Controls.Add(this.comboBox_DataFileType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox_ExcelFileName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.button_ExcelDir);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // button_AdditionalInformation
            // 
            resources.ApplyResources(this.button_AdditionalInformation, "button_AdditionalInformation");
            this.button_AdditionalInformation.Name = "button_AdditionalInformation";
            this.button_AdditionalInformation.UseVisualStyleBackColor = true;
            this.button_AdditionalInformation.Click += new System.EventHandler(this.button_AdditionalInformation_Click);
            // 
            // button_FormDesign
            // 
            resources.ApplyResources(this.button_FormDesign, "button_FormDesign");
            this.button_FormDesign.Name = "button_FormDesign";
            this.button_FormDesign.UseVisualStyleBackColor = true;
            this.button_FormDesign.Click += new System.EventHandler(this.button_FormDesign_Click);
            // 
            // tabControl_SelectDB
            // 
            resources.ApplyResources(this.tabControl_SelectDB, "tabControl_SelectDB");
            this.tabControl_SelectDB.Controls.Add(this.tabPage_SelectDB);
            this.tabControl_SelectDB.Controls.Add(this.tabPage_AddField);
            this.tabControl_SelectDB.Controls.Add(this.tabPage_CreateDB);
            this.tabControl_SelectDB.Controls.Add(this.tabPage_Information);
            this.tabControl_SelectDB.Controls.Add(this.tabPage_Design);
            this.tabControl_SelectDB.Name = "tabControl_SelectDB";
            this.tabControl_SelectDB.SelectedIndex = 0;
            // 
            // tabPage_SelectDB
            // 
            resources.ApplyResources(this.tabPage_SelectDB, "tabPage_SelectDB");
            this.tabPage_SelectDB.Controls.Add(this.button_next1);
            this.tabPage_SelectDB.Controls.Add(this.label_msg1);
            this.tabPage_SelectDB.Controls.Add(this.tableLayoutPanel1);
            this.tabPage_SelectDB.Controls.Add(this.groupBox1);
            this.tabPage_SelectDB.Controls.Add(this.button_GetSheet);
            this.tabPage_SelectDB.Name = "tabPage_SelectDB";
            this.tabPage_SelectDB.UseVisualStyleBackColor = true;
            // 
            // button_next1
            // 
            resources.ApplyResources(this.button_next1, "button_next1");
            this.button_next1.Name = "button_next1";
            this.button_next1.UseVisualStyleBackColor = true;
            this.button_next1.Click += new System.EventHandler(this.button_next1_Click);
            // 
            // label_msg1
            // 
            resources.ApplyResources(this.label_msg1, "label_msg1");
            this.label_msg1.Name = "label_msg1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tabPage_AddField
            // 
            resources.ApplyResources(this.tabPage_AddField, "tabPage_AddField");
            this.tabPage_AddField.Controls.Add(this.button_prev2);
            this.tabPage_AddField.Controls.Add(this.button_next2);
            this.tabPage_AddField.Controls.Add(this.label_msg2);
            this.tabPage_AddField.Controls.Add(this.button_BasicsField);
            this.tabPage_AddField.Name = "tabPage_AddField";
            this.tabPage_AddField.UseVisualStyleBackColor = true;
            // 
            // button_prev2
            // 
            resources.ApplyResources(this.button_prev2, "button_prev2");
            this.button_prev2.Name = "button_prev2";
            this.button_prev2.UseVisualStyleBackColor = true;
            this.button_prev2.Click += new System.EventHandler(this.button_prev2_Click);
            // 
            // button_next2
            // 
            resources.ApplyResources(this.button_next2, "button_next2");
            this.button_next2.Name = "button_next2";
            this.button_next2.UseVisualStyleBackColor = true;
            this.button_next2.Click += new System.EventHandler(this.button_next2_Click);
            // 
            // label_msg2
            // 
            resources.ApplyResources(this.label_msg2, "label_msg2");
            this.label_msg2.Name = "label_msg2";
            // 
            // tabPage_CreateDB
            // 
            resources.ApplyResources(this.tabPage_CreateDB, "tabPage_CreateDB");
            this.tabPage_CreateDB.Controls.Add(this.button_prev3);
            this.tabPage_CreateDB.Controls.Add(this.button_next3);
            this.tabPage_CreateDB.Controls.Add(this.label_msg3);
            this.tabPage_CreateDB.Controls.Add(this.groupBox2);
            this.tabPage_CreateDB.Controls.Add(this.button_MakeData);
            this.tabPage_CreateDB.Name = "tabPage_CreateDB";
            this.tabPage_CreateDB.UseVisualStyleBackColor = true;
            // 
            // button_prev3
            // 
            resources.ApplyResources(this.button_prev3, "button_prev3");
            this.button_prev3.Name = "button_prev3";
            this.button_prev3.UseVisualStyleBackColor = true;
            this.button_prev3.Click += new System.EventHandler(this.button_prev3_Click);
            // 
            // button_next3
            // 
            resources.ApplyResources(this.button_next3, "button_next3");
            this.button_next3.Name = "button_next3";
            this.button_next3.UseVisualStyleBackColor = true;
            this.button_next3.Click += new System.EventHandler(this.button_next3_Click);
            // 
            // label_msg3
            // 
            resources.ApplyResources(this.label_msg3, "label_msg3");
            this.label_msg3.Name = "label_msg3";
            // 
            // tabPage_Information
            // 
            resources.ApplyResources(this.tabPage_Information, "tabPage_Information");
            this.tabPage_Information.Controls.Add(this.button_prev4);
            this.tabPage_Information.Controls.Add(this.button_next4);
            this.tabPage_Information.Controls.Add(this.label_msg4);
            this.tabPage_Information.Controls.Add(this.button_AdditionalInformation);
            this.tabPage_Information.Name = "tabPage_Information";
            this.tabPage_Information.UseVisualStyleBackColor = true;
            // 
            // button_prev4
            // 
            resources.ApplyResources(this.button_prev4, "button_prev4");
            this.button_prev4.Name = "button_prev4";
            this.button_prev4.UseVisualStyleBackColor = true;
            this.button_prev4.Click += new System.EventHandler(this.button_prev4_Click);
            // 
            // button_next4
            // 
            resources.ApplyResources(this.button_next4, "button_next4");
            this.button_next4.Name = "button_next4";
            this.button_next4.UseVisualStyleBackColor = true;
            this.button_next4.Click += new System.EventHandler(this.button_next4_Click);
            // 
            // label_msg4
            // 
            resources.ApplyResources(this.label_msg4, "label_msg4");
            this.label_msg4.Name = "label_msg4";
            // 
            // tabPage_Design
            // 
            resources.ApplyResources(this.tabPage_Design, "tabPage_Design");
            this.tabPage_Design.Controls.Add(this.button_prev5);
            this.tabPage_Design.Controls.Add(this.label_msg5);
            this.tabPage_Design.Controls.Add(this.button_FormDesign);
            this.tabPage_Design.Name = "tabPage_Design";
            this.tabPage_Design.UseVisualStyleBackColor = true;
            // 
            // button_prev5
            // 
            resources.ApplyResources(this.button_prev5, "button_prev5");
            this.button_prev5.Name = "button_prev5";
            this.button_prev5.UseVisualStyleBackColor = true;
            this.button_prev5.Click += new System.EventHandler(this.button_prev5_Click);
            // 
            // label_msg5
            // 
            resources.ApplyResources(this.label_msg5, "label_msg5");
            this.label_msg5.Name = "label_msg5";
            // 
            // Form_DB_Create
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_SelectDB);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button_Close);            
            this.Name = "Form_DB_Create";
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.table_FieldColumn)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl_SelectDB.ResumeLayout(false);
            this.tabPage_SelectDB.ResumeLayout(false);
            this.tabPage_SelectDB.PerformLayout();
            this.tabPage_AddField.ResumeLayout(false);
            this.tabPage_AddField.PerformLayout();
            this.tabPage_CreateDB.ResumeLayout(false);
            this.tabPage_CreateDB.PerformLayout();
            this.tabPage_Information.ResumeLayout(false);
            this.tabPage_Design.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
