/*
 * Provides a task-pane panel inside Excel for building a design-print project: the column names of
 * a chosen data worksheet become rows of listViewEx_List, each row is linked to cells or shapes on
 * a chosen design worksheet, and output goes to a printer or to PDF files. set_Sheets fills the
 * two sheet combos, and picking a data sheet rebuilds the rows through initConfigList. getToVal
 * copies the panel into the shared DesignPrint_Config in _dCfg and setToVal copies it back, while
 * saveProject and openProject wrap them around the .dpj file. _editMode turns to Edit on most user
 * changes and makes the arrow-button preview ask for a save until saveProject or openProject sets
 * Modify. modifyDestnationPos makes the next arrow preview call getToVal first, and the paging
 * fields turn a page index into the worksheet row handed to toDesignPrint.runOne or
 * toDesignPrintN2N.runOne.
 */
namespace SydaVia.Forms
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using ListViewEx;
    using Microsoft.Office.Interop.Excel;
    using Microsoft.Office.Tools;
    using AiXML;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Globalization;
    using System.Threading;
    using System.Reflection;
    using evneZo;
    using evneZo.License;

    /// <summary>
    /// The panel lives in the CustomTaskPane held in _TaskPane, so set_TaskPane has to run before
    /// show or show_toggle, which dereference it directly. Worksheets, the workbook and the project
    /// configuration are all reached through public fields that the host sets.
    /// </summary>
    public class UserControl_DesignPrint : System.Windows.Forms.UserControl, Interface_dockingUserControl
    {
        /// <summary>
        /// Width and height simply forward to the control's own size properties; nothing else is
        /// recalculated when they change.
        /// </summary>
        public int panelWidth
        {
            set { this.Width = value; }
            get { return this.Width; }
        }
        public int panelHeight
        {
            set { this.Height = value;}
            get { return this.Height; }
        }

        /// <summary>
        /// Only changes the task pane's visibility; the control keeps its state while hidden.
        /// </summary>
        public void show(bool in_show)
        {
            this._TaskPane.Visible = in_show;
        }

        public void show_toggle()
        {
            this._TaskPane.Visible = !this._TaskPane.Visible;
        }

        public CustomTaskPane get_TaskPane() { return this._TaskPane; }
        public void set_TaskPane(CustomTaskPane in_value) { this._TaskPane = in_value; }

        public Workbook get_Workbook() { return this._Workbook; }
        public void set_Workbook(Workbook in_Workbook) { this._Workbook = in_Workbook; }

        /// <summary>
        /// Appends every worksheet of in_Sheets to the name lookup cache and to both sheet combos
        /// in the same order. Nothing is cleared first; toolStripButton_reload is the path that
        /// clears before refilling.
        /// </summary>
        public void set_Sheets(Sheets in_Sheets)
        {
            try
            {
                // Marks the panel as changed so the next preview re-reads the list through
                // getToVal.
                modifyDestnationPos = true;
                _Sheets = in_Sheets;

                foreach (Worksheet w in _Sheets)
                {
                    _WorksheetLists_Obj.Add(w);
                    comboBox_DataSheet.Items.Add(w.Name);
                    comboBox_DesignSheet.Items.Add(w.Name);
                }
                // Leaves both combos with no selection, so the column list stays empty until the
                // user picks a data sheet and comboBox_DataSheet_SelectedIndexChanged builds it.
                comboBox_DataSheet.SelectedIndex = -1;
                comboBox_DesignSheet.SelectedIndex = -1;
            }
            catch
            {

            }
        }

        public void set_Worksheet(Worksheet in_Worksheet) { this._Worksheet = in_Worksheet; }

        /// <summary>
        /// Read by init_Language and is_Language_En; its language type picks the UI culture.
        /// </summary>
        public mainConfig _mCfg = new mainConfig();

        public Workbook _Workbook;
        public Sheets _Sheets;
        public Worksheet _Worksheet;
        public CustomTaskPane _TaskPane;

        /// <summary>
        /// Worksheet objects kept alongside the combo names so ActivateWorksheetByName can turn a
        /// selected name back into a sheet.
        /// </summary>
        private List<Worksheet> _WorksheetLists_Obj = new List<Worksheet>();

        public string _ExcelFileName = "";

        /// <summary>
        /// An empty value means the project has not been saved or opened yet; save, preview and run
        /// paths test it before doing anything.
        /// </summary>
        public string _dpjFileFullPathName = "";
        public string _dpjFileFolder = "";
        public string _dpjFileName = "";

        #region "기존 System.캔버스 관련.........."

        /// <summary>
        /// One slot per list-view column, filled by initConfigList: column 1 edits with
        /// comboBox_type, column 2 with textBox_DesignPos, column 3 with textBox_ObjPath, and
        /// columns 0 and 4 have null.
        /// </summary>
        private System.Windows.Forms.Control[] _Editors;

        /// <summary>
        /// Shared project state: getToVal writes the panel into it, setToVal reads it back into the
        /// panel, and saveProject writes it to disk.
        /// </summary>
        public DesignPrint_Config _dCfg;

        /// <summary>
        /// Holds one of the comm edit modes. Handlers set Edit after user changes, saveProject and
        /// openProject set Modify, and the preview arrows refuse to run while it is Edit.
        /// </summary>
        public int _editMode = comm._Def_Edit_Mode_New;

        /// <summary>
        /// Zero-based preview page; starts at -1 so the first Right click moves to page 0, and
        /// showIndexNo displays it plus one.
        /// </summary>
        private int _prevIndex = -1;

        /// <summary>
        /// Turned on by button_OK_Click once the project has been saved and the run starts, and
        /// turned off by close and before each run.
        /// </summary>
        public bool _fRun = false;

        #endregion
        /// <summary>
        /// Dirty flag for the list and settings: when it is true, the preview arrows call getToVal
        /// before rendering so the preview uses what is on screen.
        /// </summary>
        private bool modifyDestnationPos = true;
        /// <summary>
        /// Zero-based index of the last data record, taken as the sheet's row count minus 2. For
        /// example, a row count of 12 gives 10, that is 11 records, with record 0 on sheet row 2.
        /// </summary>
        private int _dataRowMax = 0;
        /// <summary>
        /// Number of preview pages in N2N mode, computed by getRowMax in getMaxValues.
        /// </summary>
        private int _dataRowMaxN2N = 0;

        /// <summary>
        /// Records per page in N2N mode, taken from _dCfg.getDirectionMax.
        /// </summary>
        private int _DirectionMax = 0;
        #region init

        /// <summary>
        /// init_Language runs before InitializeComponent so the designer's ComponentResourceManager
        /// loads its texts for the UI culture just set; init runs last because it uses the controls
        /// InitializeComponent creates.
        /// </summary>
        public UserControl_DesignPrint(string in_ExcelFileName)
        {
            init_Language();
            modifyDestnationPos = true;
            InitializeComponent();
            _ExcelFileName = in_ExcelFileName;
            evneZo.images.ImageCtrl.makeNoImage(comm._NoImageFileName, true);
            init();
        }

        #region language
        ResourceManager _myResource;
        /// <summary>
        /// Sets the UI culture of the whole current thread, not only this control, so later
        /// resource lookups on this thread also follow it.
        /// </summary>
        public void init_Language()
        {
            if (this._mCfg._LanguageType == comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");
            }
            // Every getResourceString call reads through this manager.
            _myResource = new ResourceManager(this.ToString(), typeof(UserControl_DesignPrint).Assembly);
        }

        /// <summary>
        /// True only when the configured language type equals the English constant.
        /// </summary>
        public bool is_Language_En()
        {
            if (this._mCfg._LanguageType == comm._Def_Language_English)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the resource text for in_key, falling back to in_default when the lookup returns
        /// null or an empty string.
        /// </summary>
        public string getResourceString(string in_key, string in_default)
        {
            string str = _myResource.GetString(in_key);

            if (str != null && str != "")
            {
                return str;
            }
            else
            {
                return in_default;
            }
        }

        /// <summary>
        /// Shows the red notice when the license check fails and hides it otherwise;
        /// button_registerKey_Click calls it again after the license dialog closes.
        /// </summary>
        public void initLicense()
        {
            if (license.isLicense() == false)
            {
                license_msg.Text = "NOT REGISTERED";
                license_msg.Show();
            }
            else
            {
                license_msg.Hide();
            }
        }
        #endregion
        /// <summary>
        /// Resets the panel to a new project: fresh DesignPrint_Config, type choices, owner-draw
        /// and editing hooks, printer list, version and license label.
        /// </summary>
        public void init()
        {
            modifyDestnationPos = true;
            panel_DesignPos.Visible = false;
            // Moving the direction combo from no selection to index 0 raises
            // comboBox_direction_SelectedIndexChanged, which sets _editMode to Edit; initPrinter
            // does the same, so a new panel starts in Edit mode.
            comboBox_direction.SelectedIndex = 0;
            _dCfg = new DesignPrint_Config();

            // Both type combos get the same three kinds in the same order; later code selects in
            // them with FindString on these texts.
            comboBox_type.Items.AddRange(new string[] {comm._Def_Text_Eng, comm._Def_Image_Eng, comm._Def_TextBox_Eng });
            comboBox_DesignPosPopup_Type.Items.AddRange(new string[] { comm._Def_Text_Eng, comm._Def_Image_Eng, comm._Def_TextBox_Eng });

            // With OwnerDraw on, the header, row and cell painting below does all of the drawing
            // for this list.
            listViewEx_List.OwnerDraw = true;
            listViewEx_List.SubItemClicked += new SubItemEventHandler(listViewEx_config_SubItemClicked);
            listViewEx_List.SubItemEndEditing += new SubItemEndEditingEventHandler(listViewEx_config_SubItemEndEditing);
            this.listViewEx_List.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(this.lv_DrawColumnHeader);
            this.listViewEx_List.DrawItem += new DrawListViewItemEventHandler(this.lv_DrawItem);
            this.listViewEx_List.DrawSubItem += new DrawListViewSubItemEventHandler(this.lv_DrawSubItem);
            // Overrides the designer setting so columns cannot be dragged into another order.
            listViewEx_List.AllowColumnReorder = false;

            // Choosing a kind in the in-place combo ends editing at once and accepts the value,
            // instead of waiting for focus to leave.
            comboBox_type.SelectedIndexChanged += new EventHandler(control_SelectedValueChanged);
            
            //설정의 프린터 리스트 추가
            initPrinter();

            // Shows the assembly version reported by the license helper.
            version.Text = license.getAssemblyVersion();

            initLicense();
        }


        /// <summary>
        /// Paints every column header GreenYellow with its text vertically centered.
        /// </summary>
        private void lv_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.GreenYellow, e.Bounds);
            e.DrawText(TextFormatFlags.VerticalCenter);
        }
        /// <summary>
        /// Gives selected rows a LightYellow background and focus frame; cell text in Details view
        /// is left to lv_DrawSubItem.
        /// </summary>
        private void lv_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            if ((e.State & ListViewItemStates.Selected) != 0)
            {
                e.Graphics.FillRectangle(Brushes.LightYellow, e.Bounds);
                e.DrawFocusRectangle();
            }

            if (this.listViewEx_config.View != View.Details)
            {
                e.DrawText();
            }
        }
        /// <summary>
        /// Paints one cell, mapping the header's alignment to the StringFormat. A cell that parses
        /// as a negative amount in any column but the first is drawn in red; the path column gets a
        /// Khaki background and red text; other cells are drawn normally, with the type column
        /// first shaded by kind.
        /// </summary>
        private void lv_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            using (StringFormat sf = new StringFormat())
            {
                System.Windows.Forms.HorizontalAlignment ha = e.Header.TextAlign;
                if (ha == System.Windows.Forms.HorizontalAlignment.Right)
                    sf.Alignment = StringAlignment.Far;
                else if (ha == System.Windows.Forms.HorizontalAlignment.Center)
                    sf.Alignment = StringAlignment.Center;

                double amount = 0;
                // Currency parsing with the current culture, so a value such as "-5" in column 2
                // yields -5 and goes to the red branch; column 0, the data column name, is left
                // out of this test.
                if (e.ColumnIndex > 0 && double.TryParse(e.SubItem.Text, NumberStyles.Currency, NumberFormatInfo.CurrentInfo, out amount) && amount < 0)
                {
                    // The background is repainted only for unselected rows, so lv_DrawItem's
                    // selection highlight stays visible.
                    if ((e.ItemState & ListViewItemStates.Selected) == 0)
                        e.DrawBackground();
                    e.Graphics.DrawString(e.SubItem.Text, this.listViewEx_List.Font, Brushes.Red, e.Bounds, sf);
                }
                else if (e.ColumnIndex == 3)
                {
                    e.Graphics.FillRectangle(Brushes.Khaki, e.Bounds);
                    e.Graphics.DrawString(e.SubItem.Text, this.listViewEx_List.Font, Brushes.Red, e.Bounds, sf);
                }
                else
                {
                    // The type column is found by its literal header text, the same default title
                    // initConfigList gives column 1, so the shading applies only while the header
                    // carries that text. Image cells turn LightPink, TextBox cells LightGreen and
                    // any other kind LightGray.
                    if (e.Header.Text == "종류")
                    {
                        if (e.SubItem.Text == comm._Def_Image_Eng)
                        {
                            e.Graphics.FillRectangle(Brushes.LightPink, e.Bounds);
                        }
                        else if (e.SubItem.Text == comm._Def_TextBox_Eng)
                        {
                            e.Graphics.FillRectangle(Brushes.LightGreen, e.Bounds);
                        }
                        else
                        {
                            e.Graphics.FillRectangle(Brushes.LightGray, e.Bounds);
                        }
                    }
                    e.DrawText(TextFormatFlags.VerticalCenter);
                }
            }
        }

        /// <summary>
        /// Opens the editor stored in _Editors for the clicked column over that cell and marks the
        /// panel as changed.
        /// </summary>
        void listViewEx_config_SubItemClicked(object sender, SubItemEventArgs e)
        {
            modifyDestnationPos = true;
            this.listViewEx_List.StartEditing(_Editors[e.SubItem], e.Item, e.SubItem);
        }
        /// <summary>
        /// Only raises the dirty flag; the edited text stays in the list item and getToVal picks it
        /// up later.
        /// </summary>
        void listViewEx_config_SubItemEndEditing(object sender, SubItemEndEditingEventArgs e)
        {
            modifyDestnationPos = true;
        }

        #endregion

        #region config setting

        //설정한 xml파일을 인식해서 리스트에 적용...........

        public void openProject(string in_fileName)
        {
            // openProject loads a DesignPrint_Config from the file, rebuilds the list, then
            // setToVal selects the saved sheets. Selecting the saved data sheet rebuilds the list
            // again through comboBox_DataSheet_SelectedIndexChanged before the saved links are
            // copied onto the rows.
            modifyDestnationPos = true;
            _dCfg = new DesignPrint_Config(in_fileName);

            initConfigList();

            setToVal();

            // Set last so it replaces the Edit mode raised by the combo handlers during setToVal,
            // which lets the opened project be previewed at once.
            _editMode = comm._Def_Edit_Mode_Modify;
        }
        /// <summary>
        /// Resolves a target path and writes _dCfg. With no name it uses the stored path or, if
        /// there is none, opens the Save dialog through button_Save_Click, which itself saves once
        /// under the chosen name; this call then saves again to the same file. Cancelling leaves
        /// the path empty and returns false.
        /// </summary>
        public bool saveProject(string in_fileName)
        {
            modifyDestnationPos = false;
            string fileName = in_fileName;
            if (fileName == null || fileName == "")
            {
                if (this._dpjFileFullPathName == "")
                {
                    button_Save_Click(this, null);
                    if (this._dpjFileFullPathName == "")
                    {
                        return false;
                    }
                    fileName = this._dpjFileFullPathName;
                }
                else
                {
                    fileName = this._dpjFileFullPathName;
                }
            }
            // Modify is set before the panel is read, so it stays set even when getToVal fails.
            _editMode = comm._Def_Edit_Mode_Modify;

            // getToVal refreshes _dCfg from the panel and getMaxValues refreshes the record counts
            // before the file is written.
            if(getToVal())
            {
                this.getMaxValues();
                _dCfg.setConfigFileName(fileName);
                _dCfg.saveConfig();
                return true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, "Error - configuration");
                return false;
            }
            
        }

        //엑셀에 있는 시트 이름을 이용하여 리스트에서 해당 시트를 찾아서 객체 반환
        private Worksheet ActivateWorksheetByName(string in_name)
        {
            // Linear search by exact sheet name; the first match is activated in Excel, which
            // changes the active sheet as a side effect. Returns null when no cached sheet has
            // that name, including a null name.
            foreach (Worksheet w in _WorksheetLists_Obj)
            {
                if (w.Name == in_name)
                {
                    w.Activate();
                    return w;
                }
            }
            return null;
        }
        /// <summary>
        /// Copies the panel into _dCfg and returns false if anything throws, leaving _dCfg partly
        /// updated. Combos with no selection keep the earlier _dCfg values; the data sheet is
        /// activated before the design sheet, so the design sheet ends up active.
        /// </summary>
        public bool getToVal()
        {
            try
            {
                // The config list is rebuilt from scratch, so rows removed from the list disappear
                // from the project.
                _dCfg._designConfigList.Clear();
                foreach (ListViewItem row in listViewEx_List.Items)
                {
                    // Stores column name, kind, design position and path; the connection count in
                    // column 4 is not saved and is recomputed from the position text when the
                    // project is loaded.
                    _dCfg._designConfigList.Add(new DesignPrintListItem_Customer(row.SubItems[0].Text, row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text));

                }

                _dCfg._ExcelFile = _ExcelFileName;
                
                if (comboBox_DataSheet.SelectedItem != null)
                {
                    _dCfg._Worksheet_data = ActivateWorksheetByName(comboBox_DataSheet.SelectedItem.ToString());
                    _dCfg._Worksheet_data_name = comboBox_DataSheet.SelectedItem.ToString();
                }

                if (comboBox_DesignSheet.SelectedItem != null)
                {
                    _dCfg._Worksheet_design = ActivateWorksheetByName(comboBox_DesignSheet.SelectedItem.ToString());
                    _dCfg._Worksheet_design_name = comboBox_DesignSheet.SelectedItem.ToString();
                }

                if (comboBox_output.SelectedItem != null)
                {
                    _dCfg.setOutputType(comboBox_output.SelectedItem.ToString());
                }

                _dCfg._PDF_SavePath = textBox_PDF_SavePath.Text;
                _dCfg._PDF_Merge = checkBox_PDF_MergeFileName.Checked;
                _dCfg._PDF_MergeFileName = textBox_PDF_MergeFileName.Text;

                if (comboBox_Printer.SelectedItem != null)
                {
                    _dCfg._PrinterName = comboBox_Printer.SelectedItem.ToString();
                }
                modifyDestnationPos = false;
                if(comboBox_FileName_Column.SelectedItem != null)
                {
                    _dCfg._FileName_Column = comboBox_FileName_Column.SelectedItem.ToString();
                }
                if (comboBox_PrintName_Column.SelectedItem != null)
                {
                    _dCfg._PrintName_Column = comboBox_PrintName_Column.SelectedItem.ToString();
                }

                // The raw combo index is stored and is later compared with
                // DesignPrint_Config._Def_direction_direction_N2N.
                _dCfg._direction = comboBox_direction.SelectedIndex;
                return true;
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// Copies _dCfg back into the panel, then recalculates the record counts.
        /// </summary>
        public void setToVal()
        {
            modifyDestnationPos = true;
            _ExcelFileName = _dCfg._ExcelFile;

            // IndexOf gives -1 for a name that is not in the list, which clears the selection. A
            // change here raises comboBox_DataSheet_SelectedIndexChanged, which rebuilds the rows
            // from that sheet so the loop below has rows to match.
            comboBox_DataSheet.SelectedIndex = comboBox_DataSheet.Items.IndexOf(_dCfg._Worksheet_data_name);
            comboBox_DesignSheet.SelectedIndex = comboBox_DataSheet.Items.IndexOf(_dCfg._Worksheet_design_name);

            if (comboBox_DataSheet.SelectedItem != null)
            {
                _dCfg._Worksheet_data = ActivateWorksheetByName(comboBox_DataSheet.SelectedItem.ToString());
                _dCfg._Worksheet_data_name = comboBox_DataSheet.SelectedItem.ToString();
            }

            if (comboBox_DesignSheet.SelectedItem != null)
            {
                _dCfg._Worksheet_design = ActivateWorksheetByName(comboBox_DesignSheet.SelectedItem.ToString());
                _dCfg._Worksheet_design_name = comboBox_DesignSheet.SelectedItem.ToString();
            }

            // Index 0 of comboBox_output is the print choice and 1 the PDF choice; any other
            // output type leaves the combo as it was.
            if (_dCfg._outputType == DesignPrint_Config._Def_Output_Type_Print)
            {
                comboBox_output.SelectedIndex = 0;
            }
            else if (_dCfg._outputType == DesignPrint_Config._Def_Output_Type_PDF)
            {
                comboBox_output.SelectedIndex = 1;
            }

            textBox_PDF_SavePath.Text = _dCfg._PDF_SavePath;
            checkBox_PDF_MergeFileName.Checked = _dCfg._PDF_Merge;
            textBox_PDF_MergeFileName.Text = _dCfg._PDF_MergeFileName;

            
             // A printer that is no longer installed gives -1 and leaves no printer selected.
             comboBox_Printer.SelectedIndex = comboBox_Printer.Items.IndexOf(_dCfg._PrinterName);

            // Called directly so the PDF and Print group boxes follow the loaded output type even
            // when the index did not change. With no selection the group boxes are left as they are.
            comboBox_output_SelectedIndexChanged(null, null);



            // Each saved item is copied onto every row whose column name matches it exactly. Saved
            // items with no matching column are ignored, and rows with no saved item keep the
            // defaults from initConfigList.
            foreach (DesignPrintListItem_Customer r1 in _dCfg._designConfigList)
            {
                foreach (ListViewItem row in listViewEx_List.Items)
                {
                    if (r1._columnName.Equals(row.SubItems[0].Text))
                    {
                        row.SubItems[1].Text = r1._Type;
                        row.SubItems[2].Text = r1.designSetPosition;
                        row.SubItems[3].Text = r1._Path;
                        // The count column is recomputed from the saved positions rather than read
                        // from the file.
                        row.SubItems[4].Text = r1.get_designSetPositionsCount().ToString(); 
                    }
                }
            }

            // Both combos hold DesignPrint_Config._Def_sunbun at index 0 ahead of the data column
            // names, as initConfigList puts it there.
            comboBox_FileName_Column.SelectedIndex = comboBox_FileName_Column.Items.IndexOf(_dCfg._FileName_Column);
            comboBox_PrintName_Column.SelectedIndex = comboBox_PrintName_Column.Items.IndexOf(_dCfg._PrintName_Column);
            // Raises comboBox_direction_SelectedIndexChanged when the index changes; a saved value
            // outside the combo's range makes this setter throw, which button_Open_Click reports
            // in a message box.
            comboBox_direction.SelectedIndex = _dCfg._direction;

            this.getMaxValues();
        }

        #endregion

        /// <summary>
        /// Rebuilds the five-column list and the two column-name combos from the sheet selected in
        /// comboBox_DataSheet. With no matching sheet the list is left cleared, without columns,
        /// and the combos and _Editors are not touched.
        /// </summary>
        private void initConfigList()
        {
            modifyDestnationPos = true;
            // ListView.Clear removes the columns as well as the items, which is why the columns
            // are added again below.
            listViewEx_List.Clear();

            
            string _sheet_Data = (string)comboBox_DataSheet.SelectedItem;
            Worksheet ws1 = ActivateWorksheetByName(_sheet_Data);
            if (ws1 == null)
            {
                return;
            }

            listViewEx_List.Columns.Add(getResourceString("title_makeDP_column", "자료 컬럼명"), 150, System.Windows.Forms.HorizontalAlignment.Left);
            listViewEx_List.Columns.Add(getResourceString("title_makeDP_type", "종류"), 80, System.Windows.Forms.HorizontalAlignment.Left);
            listViewEx_List.Columns.Add(getResourceString("title_makeDP_position", "디자인 적용 위치"), 150, System.Windows.Forms.HorizontalAlignment.Left);
            listViewEx_List.Columns.Add(getResourceString("title_makeDP_path", "이미지 경로(경로 지정 시 우선 적용, 더블 클릭 선택창)"), 200, System.Windows.Forms.HorizontalAlignment.Left);
            listViewEx_List.Columns.Add(getResourceString("title_makeDP_count", "연결 수"), 80, System.Windows.Forms.HorizontalAlignment.Left);

            comboBox_FileName_Column.Items.Clear();
            // The file-name and print-name combos start with DesignPrint_Config._Def_sunbun and
            // then list every data column name.
            comboBox_FileName_Column.Items.Add(DesignPrint_Config._Def_sunbun);

            comboBox_PrintName_Column.Items.Clear();
            comboBox_PrintName_Column.Items.Add(DesignPrint_Config._Def_sunbun);
            
            // The names returned by ExcelComm.getColumns become both the list rows and the combo
            // choices.
            List<string> _excelColumns = new List<string>(ExcelComm.getColumns(ws1, ExcelComm._Def_GetType_Value, 1));

            foreach (string i in _excelColumns)
            {
                var item = new ListViewItem(i);

                // New rows default to the Text kind with empty position, path and count; Tag keeps
                // the column name.
                item.SubItems.Add(comm._Def_Text_Eng);
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.Tag = i;

                listViewEx_List.Items.Add(item);

                comboBox_FileName_Column.Items.Add(i);
                comboBox_PrintName_Column.Items.Add(i);
            }

            // Array positions match the column indices 0 to 4 that
            // listViewEx_config_SubItemClicked uses.
            _Editors = new System.Windows.Forms.Control[] { null, comboBox_type, textBox_DesignPos, textBox_ObjPath, null };
            listViewEx_List.DoubleClickActivation = false;
            // Same derivation as in getMaxValues: row count minus 2 is the last record's
            // zero-based index.
            _dataRowMax = ExcelComm.getRowCount(ws1) - 2;

            _DirectionMax = _dCfg.getDirectionMax();


        }

        
        #region eventFunction

        /// <summary>
        /// Recomputes _dataRowMax and _DirectionMax from the data sheet and _dCfg, and only then
        /// _dataRowMaxN2N, because getRowMax reads the two values just set. The message panel is
        /// shown around the work and hidden at the end.
        /// </summary>
        public void getMaxValues()
        {
            panel_PopMessageBox.Visible = true;
            label_PopMessage.Text = getResourceString("m_makeDP_check_data", "데이터를 검사 중 입니다.");
            
            ExcelComm.getColumns(_dCfg._Worksheet_data, ExcelComm._Def_GetType_Value, 1);
            
            _dataRowMax = ExcelComm.getRowCount(_dCfg._Worksheet_data) - 2;
            _DirectionMax = _dCfg.getDirectionMax();

            _dataRowMaxN2N = getRowMax(DesignPrint_Config._Def_direction_direction_N2N);
            panel_PopMessageBox.Visible = false;
        }

        /// <summary>
        /// initConfigList runs first because it reads the combo's new selection; the chosen sheet
        /// is then stored in _dCfg.
        /// </summary>
        private void comboBox_DataSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            modifyDestnationPos = true;
            initConfigList();
            
            if (comboBox_DataSheet.SelectedItem != null)
            {
                _dCfg._Worksheet_data = ActivateWorksheetByName(comboBox_DataSheet.SelectedItem.ToString());
                _dCfg._Worksheet_data_name = comboBox_DataSheet.SelectedItem.ToString();
            }
               
            _editMode = comm._Def_Edit_Mode_Edit;

        }

        /// <summary>
        /// Stores the chosen design sheet in _dCfg; the column list is not rebuilt for this combo.
        /// </summary>
        private void comboBox_DesignSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            modifyDestnationPos = true;
            if (comboBox_DesignSheet.SelectedItem != null)
            {
                _dCfg._Worksheet_design = ActivateWorksheetByName(comboBox_DesignSheet.SelectedItem.ToString());
                _dCfg._Worksheet_design_name = comboBox_DesignSheet.SelectedItem.ToString();
            }

            _editMode = comm._Def_Edit_Mode_Edit;
        }

        /// <summary>
        /// Accepts and closes the in-place editor as soon as the kind is picked.
        /// </summary>
        private void control_SelectedValueChanged(object sender, EventArgs e)
        {
            modifyDestnationPos = true;
            listViewEx_List.EndEditing(true);
            
        }
        /// <summary>
        /// Opens a .dpj file: on OK the full path, folder and file name are stored, the name is
        /// shown and openProject loads it. Any exception, including one from openProject, is shown
        /// in a message box.
        /// </summary>
        private void button_Open_Click(object sender, EventArgs e)
        {
            try
            {
                this.openFileDialog_open.Title = "Open the design project";
                this.openFileDialog_open.Filter = "dpj files (*.dpj)|*.dpj|All files (*.*)|*.*";
                this.openFileDialog_open.FilterIndex = 1;
                this.openFileDialog_open.Multiselect = false;
                this.openFileDialog_open.FileName = "";
                this.openFileDialog_open.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
                if (this.openFileDialog_open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this._dpjFileFullPathName = this.openFileDialog_open.FileName;
                    this._dpjFileFolder = Path.GetDirectoryName(this._dpjFileFullPathName);
                    this._dpjFileName = Path.GetFileName(this._dpjFileFullPathName);
                    textBox_dpj.Text = this._dpjFileName;
                    openProject(this._dpjFileFullPathName);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(this, "Error : " + ex.Message + " , please try again later.");
            }

        }
        /// <summary>
        /// With a stored path it saves straight away; otherwise the Save dialog chooses the path
        /// first. saveProject and close call it with null arguments.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            if (_dpjFileFullPathName != "" && _dpjFileFullPathName != null)
            {
                saveProject(this._dpjFileFullPathName);
            }
            else
            {
                try
                {
                    this.saveFileDialog_save.Title = "Save design project";
                    this.saveFileDialog_save.Filter = "dpj files (*.dpj)|*.dpj|All files (*.*)|*.*";
                    this.saveFileDialog_save.FilterIndex = 1;
                    this.saveFileDialog_save.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
                    if (this.saveFileDialog_save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this._dpjFileFullPathName = this.saveFileDialog_save.FileName;
                        this._dpjFileFolder = Path.GetDirectoryName(this._dpjFileFullPathName);
                        this._dpjFileName = Path.GetFileName(this._dpjFileFullPathName);
                        textBox_dpj.Text = this._dpjFileName;
                        saveProject(this._dpjFileFullPathName);
                        
                    }

                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(this, "Error : " + ex.Message + " , please try again later.");
                }
            }
        }
        /// <summary>
        /// Always asks for a new path; on OK that path becomes the project's path for later saves.
        /// </summary>
        private void button_As_Click(object sender, EventArgs e)
        {

            try
            {
                this.saveFileDialog_save.Title = "Design Projects Save As";
                this.saveFileDialog_save.Filter = "dpj files (*.dpj)|*.dpj|All files (*.*)|*.*";
                this.saveFileDialog_save.FilterIndex = 1;
                this.saveFileDialog_save.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
                if (this.saveFileDialog_save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this._dpjFileFullPathName = this.saveFileDialog_save.FileName;
                    this._dpjFileFolder = Path.GetDirectoryName(this._dpjFileFullPathName);
                    this._dpjFileName = Path.GetFileName(this._dpjFileFullPathName);
                    textBox_dpj.Text = this._dpjFileName;
                    saveProject(this._dpjFileFullPathName);
                }

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(this, "Error : " + ex.Message + " , please try again later.");
            }
        }
        /// <summary>
        /// Shows the PDF group when the selected item's text is "PDF" and the print group for any
        /// other item, renaming button_OK to match. With no selection it returns before marking
        /// Edit mode.
        /// </summary>
        private void comboBox_output_SelectedIndexChanged(object sender, EventArgs e)
        {
            modifyDestnationPos = true;
            
            if (comboBox_output.SelectedItem == null)
            {
                return;
            }
            if (comboBox_output.SelectedItem.ToString() == "PDF")
            {
                groupBox_PDF_info.Visible = true;
                groupBox_Print_info.Visible = false;
                button_OK.Text = "Save PDF";
            }
            else
            {
                groupBox_PDF_info.Visible = false;
                groupBox_Print_info.Visible = true;
                button_OK.Text = "Print";
            }

            _editMode = comm._Def_Edit_Mode_Edit;

        }
        /// <summary>
        /// The chosen folder is written to the save-path box only on OK; the panel is marked
        /// changed either way.
        /// </summary>
        private void button_PDF_Dir_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    fbd.Description = "PDF save folder";
                    fbd.ShowNewFolderButton = false;
                    fbd.RootFolder = System.Environment.SpecialFolder.MyComputer;

                    if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        textBox_PDF_SavePath.Text = fbd.SelectedPath;
                    }

                    modifyDestnationPos = true;

                }

            }
            catch (System.Exception dir)
            {
                System.Windows.Forms.MessageBox.Show(this, "Import failed because " + dir.Message + " , please try again later.");
            }
            _editMode = comm._Def_Edit_Mode_Edit;
        }
        /// <summary>
        /// Same as button_Open_Click.
        /// </summary>
        private void toolStripButton_Open_Click(object sender, EventArgs e)
        {
            button_Open_Click(sender, e);
        }

        #endregion

        /// <summary>
        /// Copies the installed printer names into an array sized to their count.
        /// </summary>
        public string[] getPrinterList()
        {
            PrinterSettings.StringCollection strColl = PrinterSettings.InstalledPrinters;
            string[] PrinterList = new string[strColl.Count];

            int index = 0;
            foreach (string name in strColl)
            {
                PrinterList[index] = name;
                index++;
            }
            return PrinterList;
        }
        /// <summary>
        /// Installed printers are appended after any items the designer already put in
        /// comboBox_Printer.
        /// </summary>
        public void initPrinter()
        {
            //설정의 프린터 리스트 추가
            foreach (string prnName in PrinterSettings.InstalledPrinters)
            {
                comboBox_Printer.Items.Add(prnName);
            }
            _editMode = comm._Def_Edit_Mode_Edit;
        }

        #region tooolbar
        /// <summary>
        /// Steps the preview back one page. It asks for a save while in Edit mode or before the
        /// project has a file, and re-reads the panel first if it changed.
        /// </summary>
        private void toolStripButton_Left_Click(object sender, EventArgs e)
        {
            if (_editMode == comm._Def_Edit_Mode_Edit || this._dpjFileFullPathName == "" || this._dpjFileFullPathName == null)
            {
                System.Windows.Forms.MessageBox.Show(this, "Save your project");
                return;
            }

            if (modifyDestnationPos)
            {
                getToVal();
                modifyDestnationPos = false;
            }

            if (_dCfg._direction == DesignPrint_Config._Def_direction_direction_N2N)
            {
                // Clamped at 0; from the starting -1 the index goes to -2 and then back to 0.
                _prevIndex--;
                if (_prevIndex < 1)
                {
                    _prevIndex = 0;
                }

                // The page's first record times nothing else: for example, with 3 records per page
                // and _prevIndex 1 the start is 3, so runOne gets sheet row 5, record 0 being on
                // row 2.
                int startRow = _prevIndex * _DirectionMax;

                toDesignPrintN2N.runOne(_dCfg, startRow + 2);
            }
            else
            {
                _prevIndex--;
                if (_prevIndex < 1)
                {
                    _prevIndex = 0;
                }
                // Without N2N one record is one page, so the sheet row is the record index plus 2.
                toDesignPrint.runOne(_dCfg, _prevIndex + 2);
            }
            this.showIndexNo();
        }
        /// <summary>
        /// Steps the preview forward one page, with the same save and refresh checks as
        /// toolStripButton_Left_Click.
        /// </summary>
        private void toolStripButton_Right_Click(object sender, EventArgs e)
        {
            if (_editMode == comm._Def_Edit_Mode_Edit || this._dpjFileFullPathName == "" || this._dpjFileFullPathName == null)
            {
                System.Windows.Forms.MessageBox.Show(this, "Save your project");
                return;
            }

            if (modifyDestnationPos)
            {
                getToVal();
                modifyDestnationPos = false;
            }

            if (_dCfg._direction == DesignPrint_Config._Def_direction_direction_N2N)
            {
                _prevIndex++;
                // The top index is the page count minus one; with 10 records and 3 per page,
                // _dataRowMaxN2N is 4, so _prevIndex stops at 3, start record 9 and sheet row 11.
                if (_prevIndex > _dataRowMaxN2N - 1)
                {
                    _prevIndex = _dataRowMaxN2N - 1;
                }


                int startRow = _prevIndex * _DirectionMax;
                // Nothing is previewed when the group would start past the last record, _dataRowMax.
                if (startRow <= _dataRowMax)
                {
                    toDesignPrintN2N.runOne(_dCfg, startRow + 2);
                }

            }
            else
            {
                _prevIndex++;

                // Clamped to the last record index, so repeated clicks stay on the last record.
                if (_prevIndex > _dataRowMax)
                {
                    _prevIndex = _dataRowMax;
                }
                toDesignPrint.runOne(_dCfg, _prevIndex + 2);
            }
            this.showIndexNo();

        }

        /// <summary>
        /// Number of preview pages. _dataRowMax is the last record's 0-based index, so there are
        /// _dataRowMax + 1 records. In N2N mode each page holds _DirectionMax data rows, so this is
        /// a ceiling division. For example, 10 rows at 3 per page give 10/3 = 3, and since 3*3 = 9
        /// &lt; 10 one page is added, for 4 pages. In the other mode every data row is its own
        /// page. A zero _DirectionMax throws inside the try, and the method then returns 0.
        /// </summary>
        public int getRowMax(int in_type)
        {
            int ret = 0;

            try
            {
                if (in_type == DesignPrint_Config._Def_direction_direction_N2N)
                {
                    // Integer division in C# truncates toward zero: an empty sheet whose row count
                    // is 1 gives _dataRowMax -1, so 0 divided by the page size is 0 and no pages
                    // are reported.
                    ret = (_dataRowMax + 1) / _DirectionMax;
                    ret = ret * _DirectionMax < _dataRowMax + 1 ? ret + 1 : ret;
                    if (ret < 0)
                    {
                        ret = 0;
                    }
                }
                else
                {
                    ret = _dataRowMax + 1;
                }
            }
            catch
            {

            }

            return ret;
        }

        /// <summary>
        /// Jumps to a zero-based page. A page past the last record leaves _prevIndex unchanged and
        /// renders nothing, but the index box is still refreshed. toolStripButton_GoPage_Click
        /// passes the number the user typed minus one.
        /// </summary>
        public void PreviewPage(int in_page)
        {
            if (_dCfg._direction == DesignPrint_Config._Def_direction_direction_N2N)
            {
                int startRow = in_page * _DirectionMax;
                if (startRow <= _dataRowMax)
                {
                    _prevIndex = in_page;
                    toDesignPrintN2N.runOne(_dCfg, startRow + 2);
                }

            }
            else
            {
                if (in_page <= _dataRowMax)
                {
                    _prevIndex = in_page;
                    toDesignPrint.runOne(_dCfg, _prevIndex + 2);
                }
            }
            this.showIndexNo();
        }

        private void toolStripTextBox_idx_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes the current Excel selection on the design sheet and writes it as the design
        /// position of the selected row, or adds it to the open position popup. Cells are tried
        /// first, then shapes, and a warning is shown when neither is used.
        /// </summary>
        private void toolStripButton_link_Click(object sender, EventArgs e)
        {
            this._editMode = comm._Def_Edit_Mode_Edit;
            modifyDestnationPos = true;
            if (this._dCfg._Worksheet_design == null)
            {
                System.Windows.Forms.MessageBox.Show(this, "No Design Sheet is specified.");
                return;
            }

            bool sended = false;

            // Cell 의 것만
            Range currentSelect = this._dCfg._Worksheet_design.Application.Selection as Range;
            if (currentSelect != null)
            {
                foreach (Range r in currentSelect.Cells)
                {
                    try
                    {
                        if (panel_DesignPos.Visible)
                        {
                            // A1-style address with the dollar signs removed, so "$B$3" is written
                            // as "B3".
                            string startAddress = r.get_Address(Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing);

                            setListDesignPosition(comm._Def_Text_Eng, startAddress.Replace("$", ""));
                        }
                        else
                        {
                            string startAddress = r.get_Address(Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing);

                            setListDesignPosition(comm._Def_Text_Eng, startAddress.Replace("$", ""));
                            sended = true;
                            break;
                        }
                        
                        // With the popup open, every cell in the selection is appended to the
                        // popup text.
                        sended = true;
                    }
                    catch
                    {

                    }
                }
            }

            if (sended)
            {
                return;
            }

            sended = false;

            // Shape의 것만
            try
            {
                // Reached when the selection is not a cell range or no cell was written.
                // ShapeRange is 1-based, and a selection without one throws into the empty catch.
                dynamic currentSelect2 = _dCfg._Worksheet_design.Application.Selection;
                ShapeRange currentSelect2_shaperange = currentSelect2.ShapeRange;
                if (currentSelect2_shaperange == null)
                {
                    return;
                }

                for (int i = 1; i <= currentSelect2_shaperange.Count; i++)
                {
                    Shape s = currentSelect2_shaperange.Item(i);
                    // A shape of type msoTextBox is recorded under comm._Def_Image_Eng and an
                    // msoAutoShape under comm._Def_TextBox_Eng, by shape name; other shape types
                    // are skipped.
                    if (s.Type == Microsoft.Office.Core.MsoShapeType.msoTextBox)
                    {
                        setListDesignPosition(comm._Def_Image_Eng, s.Name);
                        sended = true;
                    }
                    else if (s.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape)
                    {
                        setListDesignPosition(comm._Def_TextBox_Eng, s.Name);
                        sended = true;
                    }
                }
            }
            catch
            {

            }

            if (sended)
            {
                return;
            }


            System.Windows.Forms.MessageBox.Show(this, getResourceString("m_warning_select", "현재 버전에서는 셀위치 또는 가변작업 창에서 \"사진,글박스 추가\"번튼으로 추가한 것만 지정이 가능 합니다. "));
        }

        /// <summary>
        /// With the position popup open, the value is appended to the popup text after a comma and
        /// the popup kind is picked with FindString. FindString matches by prefix and gives -1 when
        /// nothing matches. Otherwise kind, position and recomputed count are written to every
        /// selected list row.
        /// </summary>
        public void setListDesignPosition(string in_Type, string in_val)
        {
            modifyDestnationPos = true;
            if (panel_DesignPos.Visible)
            {
                if (textBox_DesignPosPopup.Text != "")
                {
                    textBox_DesignPosPopup.Text += ",";
                }
                textBox_DesignPosPopup.Text += in_val;
                comboBox_DesignPosPopup_Type.SelectedIndex = comboBox_DesignPosPopup_Type.FindString(in_Type);
            }
            else
            {
                foreach (ListViewItem item in listViewEx_List.SelectedItems)
                {
                    listViewEx_List.Select();
                    item.SubItems[1].Text = in_Type;
                    item.SubItems[2].Text = in_val;
                    // The count is whatever get_StringArrayCount returns for the comma-split
                    // position text; an empty position splits into one empty string.
                    item.SubItems[4].Text = DesignPrintListItem_Customer.get_StringArrayCount(item.SubItems[2].Text.Split(',')).ToString();
                }
            }
            _editMode = comm._Def_Edit_Mode_Edit;
        }
        /// <summary>
        /// Clears the position of the selected row by writing an empty position with the Text kind.
        /// </summary>
        private void toolStripButton_unlink_Click(object sender, EventArgs e)
        {
            modifyDestnationPos = true;
            setListDesignPosition(comm._Def_Text_Eng, "");
            _editMode = comm._Def_Edit_Mode_Edit;
        }
        private void toolStripTextBox_idx_TextChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Shows the one-based page number, so _prevIndex 0 appears as 1.
        /// </summary>
        public void showIndexNo()
        {
            toolStripTextBox_idx.Text = (_prevIndex + 1).ToString();
        }

        /// <summary>
        /// Adds a 100 by 100 point horizontal text box at 100, 100 on the design sheet, which the
        /// user can then select and link.
        /// </summary>
        private void toolStripButton_InsertTextBox_Click(object sender, EventArgs e)
        {
            if (this._dCfg._Worksheet_design != null)
            {
                this._dCfg._Worksheet_design.Shapes.AddTextbox(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal, 100, 100, 100, 100);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, "No Design Sheet is specified.");
            }
            this._editMode = comm._Def_Edit_Mode_Edit;
        }


        #endregion



        #region selectevent
        /// <summary>
        /// Opens a folder picker that starts at the sender text box's current text. The chosen
        /// folder is written back into that box only when a list row is selected. A sender that is
        /// not a TextBox makes the cast throw, and the error is shown in a message box.
        /// </summary>
        private void textBox_ObjPath_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog.Description = getResourceString("m_message_image_photo_input", "이미지 또는 사진등의 자료가 있는 위치를 지정 하세요.");

                System.Windows.Forms.TextBox _temp = (System.Windows.Forms.TextBox)sender;
                if (_temp != null)
                {
                    folderBrowserDialog.SelectedPath = _temp.Text;
                }
                else
                {
                    folderBrowserDialog.SelectedPath = Path.GetDirectoryName(_ExcelFileName);
                }

                if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (var selectedRow in listViewEx_List.SelectedItems)
                    {
                        ListViewItem item = (ListViewItem)selectedRow;
                        if (sender.GetType().Name == "TextBox")
                        {
                            _temp = (System.Windows.Forms.TextBox)sender;
                            _temp.Text = folderBrowserDialog.SelectedPath;
                            modifyDestnationPos = true;
                        }
                    }
                }
            }
            catch (Exception exx)
            {
                System.Windows.Forms.MessageBox.Show(this, "Error : " + exx.Message + " , please try again later.");
            }
            _editMode = comm._Def_Edit_Mode_Edit;
        }

        /// <summary>
        /// Merge mode uses one typed file name for the PDF, so the per-record file-name column
        /// choice is hidden; unchecking restores it and disables the merged-name box.
        /// </summary>
        private void checkBox_PDF_MergeFileName_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PDF_MergeFileName.Checked)
            {
                label_FileName_Column.Visible = false;
                comboBox_FileName_Column.Visible = false;
                textBox_PDF_MergeFileName.Enabled = true;
            }
            else
            {
                label_FileName_Column.Visible = true;
                comboBox_FileName_Column.Visible = true;
                textBox_PDF_MergeFileName.Enabled = false;
            }
            _editMode = comm._Def_Edit_Mode_Edit;
        }

        #endregion

        /// <summary>
        /// Asks whether to save: Yes saves and hides, No hides, and Cancel returns with the panel
        /// still visible.
        /// </summary>
        private void close()
        {
            _fRun = false;

            switch (System.Windows.Forms.MessageBox.Show(this, "Do you want to save your changes?", "Save", MessageBoxButtons.YesNoCancel))
            {
                case System.Windows.Forms.DialogResult.Yes:
                    button_Save_Click(null, null);
                    break;
                case System.Windows.Forms.DialogResult.No:
                    break;
                default:
                    return;
            }
            this.Visible = false;
        }

        /// <summary>
        /// Runs the whole job. Before running it requires a saved file when in Edit mode, fills
        /// _dCfg from the panel, checks that both sheets, an output type and at least one column
        /// row are present, then saves. The progress form stays open modally only when the run
        /// reports failure.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {

            if (_editMode == comm._Def_Edit_Mode_Edit && (this._dpjFileFullPathName == "" || this._dpjFileFullPathName == null))
            {
                System.Windows.Forms.MessageBox.Show(this, "Save your project");
                return;
            }

            getToVal();
            // An output type of 0 counts as none chosen, and an empty _designConfigList means the
            // data sheet had no columns.
            if (_dCfg._Worksheet_data_name.Length == 0 || _dCfg._Worksheet_design_name.Length == 0 || _dCfg._outputType == 0 || _dCfg._designConfigList.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(this, getResourceString("m_design_error", "디자인 데이터 입력에 문제가 있습니다. 작업지정을 확인 하세요."));
                return;
            }

            _fRun = false;

            // saveProject(null) saves to the stored path, or asks for one; the run starts only
            // after a successful save.
            if (saveProject(null))
            {
                
                _fRun = true;
                Form_process f1 = new Form_process();
                f1.Show();
                bool failed = false;
                if (_dCfg._direction == DesignPrint_Config._Def_direction_direction_N2N)
                {
                    failed = toDesignPrintN2N.run(_dCfg, f1);
                }
                else
                {
                    failed = toDesignPrint.run(_dCfg, f1);
                }


                if (failed)
                {
                    // Under Mono, setting TopLevel on a hidden form shows it again, so it comes before Hide.
                    f1.TopLevel = true;
                    f1.Hide();
                    // Mono leaves a form shown before and now shown modally disabled; its first paint enables it.
                    f1.Paint += (ps, pa) => f1.Enabled = true;
                    f1.ShowDialog();
                }
                else
                {
                    f1.Hide();
                }
            }
        }

        /// <summary>
        /// Opens the position popup pre-filled with the selected row's kind and position; with no
        /// selected row the popup keeps its previous contents.
        /// </summary>
        private void textBox_DesignPos_DoubleClick(object sender, EventArgs e)
        {
            listViewEx_List.Select();
            foreach (var selectedRow in listViewEx_List.SelectedItems)
            {
                ListViewItem item = (ListViewItem)selectedRow;
                textBox_DesignPosPopup.Text = item.SubItems[2].Text;
                comboBox_DesignPosPopup_Type.SelectedIndex = comboBox_DesignPosPopup_Type.FindString(item.SubItems[1].Text);

            }

            panel_DesignPos.Visible = true;
            _editMode = comm._Def_Edit_Mode_Edit;
        }
        /// <summary>
        /// Copies the popup's kind and position into every selected row, recomputes the count
        /// column and closes the popup.
        /// </summary>
        private void button_DesignPos_Ok_Click(object sender, EventArgs e)
        {
            foreach (var selectedRow in listViewEx_List.SelectedItems)
            {
                ListViewItem item = (ListViewItem)selectedRow;
                item.SubItems[1].Text = comboBox_DesignPosPopup_Type.SelectedItem.ToString();
                item.SubItems[2].Text = textBox_DesignPosPopup.Text;
                item.SubItems[4].Text = DesignPrintListItem_Customer.get_StringArrayCount(item.SubItems[2].Text.Split(',')).ToString();
            }
            panel_DesignPos.Visible = false;
            _editMode = comm._Def_Edit_Mode_Edit;
        }

        /// <summary>
        /// Closes the popup without copying anything to the list.
        /// </summary>
        private void button_DesignPos_Cancel_Click(object sender, EventArgs e)
        {
            panel_DesignPos.Visible = false;
        }

        private void button_PopUp_OK_Click(object sender, EventArgs e)
        {
            panel_PopMessageBox.Visible = false;
        }

        /// <summary>
        /// Writes the raw index to _dCfg; the try block absorbs any failure of that write while
        /// Edit mode is still set.
        /// </summary>
        private void comboBox_direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            _editMode = comm._Def_Edit_Mode_Edit;
            try
            {
                _dCfg._direction = comboBox_direction.SelectedIndex;
            }
            catch
            {

            }
        }

        private void comboBox_FileName_Column_SelectedIndexChanged(object sender, EventArgs e)
        {
            _editMode = comm._Def_Edit_Mode_Edit;
        }

        private void textBox_PDF_MergeFileName_TextChanged(object sender, EventArgs e)
        {
            _editMode = comm._Def_Edit_Mode_Edit;
        }

        /// <summary>
        /// The license dialog is modal over this panel; the license label is refreshed once it
        /// closes.
        /// </summary>
        private void button_registerKey_Click(object sender, EventArgs e)
        {
            Form_license f1 = new Form_license();
            f1.TopLevel = true;
            f1.TopMost = true;
            f1.ShowDialog(this);
            initLicense();
        }

        /// <summary>
        /// Asks for a page number between 1 and the page count: _dataRowMaxN2N in N2N mode,
        /// otherwise the record count _dataRowMax + 1. For example, 10 records give a maximum of 4
        /// pages with 3 records per page, or 10 without N2N. A maximum below 1 shows a save prompt
        /// or a no-data message instead.
        /// </summary>
        private void toolStripButton_GoPage_Click(object sender, EventArgs e)
        {
            Form_DesignPageNumber f1 = new Form_DesignPageNumber();
            f1.TopLevel = true;
            f1.TopMost = true;
            f1._minNumber = 1;
            if (_dCfg._direction == DesignPrint_Config._Def_direction_direction_N2N)
            {
                f1._maxNumber = _dataRowMaxN2N;
            }
            else
            {
                f1._maxNumber = _dataRowMax + 1;
            }
            if (f1._maxNumber < 1)
            {

                if (_editMode == comm._Def_Edit_Mode_Edit || this._dpjFileFullPathName == "" || this._dpjFileFullPathName == null)
                {
                    System.Windows.Forms.MessageBox.Show(this, "Save your project");
                    return;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(this, "There is no material to process.");
                }
                return;
            }

            try
            {
                f1.Message = f1._minNumber.ToString() + "~" + f1._maxNumber.ToString()+" Please enter a page to move";
            }
            catch
            {

            }
            
            f1.ShowDialog(this);
            if (f1._fOK)
            {
                // The dialog's one-based number becomes PreviewPage's zero-based page.
                PreviewPage(f1._pageNumber - 1);
            }
        }

        /// <summary>
        /// Moves Excel's selection back onto cells: first onto the top-left cell of the current
        /// selection through the relative "a1" range, and finally onto cell C1 of the design sheet.
        /// </summary>
        private void toolStripButton_SelectView_Click(object sender, EventArgs e)
        {
            if (_dCfg._Worksheet_design != null)
            {
                dynamic sel = _dCfg._Worksheet_design.Application.Selection;
                Range temp_Range = sel.get_Range("a1", "a1");
                temp_Range.Select();

                Range _temp_Range = _dCfg._Worksheet_design.get_Range("c1", "c1");
                _temp_Range.Select();
            }
        }

        /// <summary>
        /// Re-reads the workbook's sheet names and restores the earlier selections by name.
        /// Clearing the combos and selecting again raises comboBox_DataSheet_SelectedIndexChanged,
        /// so the column rows are rebuilt with their initConfigList defaults. FindString picks the
        /// first name that starts with the remembered one.
        /// </summary>
        private void toolStripButton_reload_Click(object sender, EventArgs e)
        {
            string _val = comboBox_DataSheet.SelectedItem.ToString();
            string _val1 = comboBox_DesignSheet.SelectedItem.ToString();
            try
            {
                comboBox_DataSheet.Items.Clear();
                comboBox_DesignSheet.Items.Clear();

                modifyDestnationPos = true;

                _WorksheetLists_Obj.Clear();
                foreach (Worksheet w in _Sheets)
                {
                    _WorksheetLists_Obj.Add(w);
                    comboBox_DataSheet.Items.Add(w.Name);
                    comboBox_DesignSheet.Items.Add(w.Name);
                }
                comboBox_DataSheet.SelectedIndex = comboBox_DataSheet.FindString(_val);
                comboBox_DesignSheet.SelectedIndex = comboBox_DesignSheet.FindString(_val1);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Disposes the designer component container when there is one, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: every control's texts and positions come from the resources for the
        /// current UI culture. The combo change handlers are wired here, before init adds the kinds
        /// and printers. button_Link shares toolStripButton_link_Click with the toolbar link
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_DesignPrint));
            this.comboBox_DataSheet = new System.Windows.Forms.ComboBox();
            this.label_WorkSheet = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_DesignSheet = new System.Windows.Forms.ComboBox();
            this.comboBox_type = new System.Windows.Forms.ComboBox();
            this.textBox_DesignPos = new System.Windows.Forms.TextBox();
            this.textBox_columnName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_output = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_dpj = new System.Windows.Forms.TextBox();
            this.groupBox_PDF_info = new System.Windows.Forms.GroupBox();
            this.comboBox_FileName_Column = new System.Windows.Forms.ComboBox();
            this.label_FileName_Column = new System.Windows.Forms.Label();
            this.button_PDF_Dir = new System.Windows.Forms.Button();
            this.checkBox_PDF_MergeFileName = new System.Windows.Forms.CheckBox();
            this.textBox_PDF_MergeFileName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_PDF_SavePath = new System.Windows.Forms.TextBox();
            this.toolStrip_top = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Open = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_SaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_reload = new System.Windows.Forms.ToolStripButton();
            this.groupBox_Print_info = new System.Windows.Forms.GroupBox();
            this.comboBox_PrintName_Column = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_Printer = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Left = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox_idx = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton_Right = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_GoPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_link = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_unlink = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_InsertTextBox = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_SelectView = new System.Windows.Forms.ToolStripButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_ObjPath = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.button_OK = new System.Windows.Forms.Button();
            this.openFileDialog_open = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_save = new System.Windows.Forms.SaveFileDialog();
            this.groupBox_DesignPos = new System.Windows.Forms.GroupBox();
            this.button_Link = new System.Windows.Forms.Button();
            this.comboBox_DesignPosPopup_Type = new System.Windows.Forms.ComboBox();
            this.button_DesignPos_Cancel = new System.Windows.Forms.Button();
            this.button_DesignPos_Ok = new System.Windows.Forms.Button();
            this.textBox_DesignPosPopup = new System.Windows.Forms.TextBox();
            this.panel_DesignPos = new System.Windows.Forms.Panel();
            this.comboBox_direction = new System.Windows.Forms.ComboBox();
            this.panel_PopMessageBox = new System.Windows.Forms.Panel();
            this.button_PopUp_OK = new System.Windows.Forms.Button();
            this.label_PopMessage = new System.Windows.Forms.Label();
            this.license_msg = new System.Windows.Forms.Label();
            this.version = new System.Windows.Forms.Label();
            this.listViewEx_List = new global::ListViewEx.ListViewEx();
            this.listViewEx_config = new global::ListViewEx.ListViewEx();
            this.groupBox_PDF_info.SuspendLayout();
            this.toolStrip_top.SuspendLayout();
            this.groupBox_Print_info.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox_DesignPos.SuspendLayout();
            this.panel_DesignPos.SuspendLayout();
            this.panel_PopMessageBox.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.comboBox_DataSheet, "comboBox_DataSheet");
            this.comboBox_DataSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataSheet.FormattingEnabled = true;
            this.comboBox_DataSheet.Name = "comboBox_DataSheet";
            this.comboBox_DataSheet.TabStop = false;
            this.comboBox_DataSheet.SelectedIndexChanged += new System.EventHandler(this.comboBox_DataSheet_SelectedIndexChanged);

            resources.ApplyResources(this.label_WorkSheet, "label_WorkSheet");
            this.label_WorkSheet.Name = "label_WorkSheet";

            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";

            resources.ApplyResources(this.comboBox_DesignSheet, "comboBox_DesignSheet");
            this.comboBox_DesignSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DesignSheet.FormattingEnabled = true;
            this.comboBox_DesignSheet.Name = "comboBox_DesignSheet";
            this.comboBox_DesignSheet.TabStop = false;
            this.comboBox_DesignSheet.SelectedIndexChanged += new System.EventHandler(this.comboBox_DesignSheet_SelectedIndexChanged);

            resources.ApplyResources(this.comboBox_type, "comboBox_type");
            this.comboBox_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_type.FormattingEnabled = true;
            this.comboBox_type.Name = "comboBox_type";

            resources.ApplyResources(this.textBox_DesignPos, "textBox_DesignPos");
            this.textBox_DesignPos.Name = "textBox_DesignPos";
            this.textBox_DesignPos.DoubleClick += new System.EventHandler(this.textBox_DesignPos_DoubleClick);

            resources.ApplyResources(this.textBox_columnName, "textBox_columnName");
            this.textBox_columnName.Name = "textBox_columnName";

            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";

            resources.ApplyResources(this.comboBox_output, "comboBox_output");
            this.comboBox_output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_output.FormattingEnabled = true;
            this.comboBox_output.Items.AddRange(new object[] {
            resources.GetString("comboBox_output.Items"),
            resources.GetString("comboBox_output.Items1")});
            this.comboBox_output.Name = "comboBox_output";
            this.comboBox_output.TabStop = false;
            this.comboBox_output.SelectedIndexChanged += new System.EventHandler(this.comboBox_output_SelectedIndexChanged);

            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";

            resources.ApplyResources(this.textBox_dpj, "textBox_dpj");
            this.textBox_dpj.Name = "textBox_dpj";
            this.textBox_dpj.TabStop = false;

            resources.ApplyResources(this.groupBox_PDF_info, "groupBox_PDF_info");
            this.groupBox_PDF_info.Controls.Add(this.comboBox_FileName_Column);
            this.groupBox_PDF_info.Controls.Add(this.label_FileName_Column);
            this.groupBox_PDF_info.Controls.Add(this.button_PDF_Dir);
            this.groupBox_PDF_info.Controls.Add(this.checkBox_PDF_MergeFileName);
            this.groupBox_PDF_info.Controls.Add(this.textBox_PDF_MergeFileName);
            this.groupBox_PDF_info.Controls.Add(this.label4);
            this.groupBox_PDF_info.Controls.Add(this.textBox_PDF_SavePath);
            this.groupBox_PDF_info.Name = "groupBox_PDF_info";
            this.groupBox_PDF_info.TabStop = false;

            resources.ApplyResources(this.comboBox_FileName_Column, "comboBox_FileName_Column");
            this.comboBox_FileName_Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FileName_Column.FormattingEnabled = true;
            this.comboBox_FileName_Column.Name = "comboBox_FileName_Column";
            this.comboBox_FileName_Column.TabStop = false;
            this.comboBox_FileName_Column.SelectedIndexChanged += new System.EventHandler(this.comboBox_FileName_Column_SelectedIndexChanged);

            resources.ApplyResources(this.label_FileName_Column, "label_FileName_Column");
            this.label_FileName_Column.Name = "label_FileName_Column";

            resources.ApplyResources(this.button_PDF_Dir, "button_PDF_Dir");
            this.button_PDF_Dir.Name = "button_PDF_Dir";
            this.button_PDF_Dir.UseVisualStyleBackColor = true;
            this.button_PDF_Dir.Click += new System.EventHandler(this.button_PDF_Dir_Click);

            resources.ApplyResources(this.checkBox_PDF_MergeFileName, "checkBox_PDF_MergeFileName");
            this.checkBox_PDF_MergeFileName.Name = "checkBox_PDF_MergeFileName";
            this.checkBox_PDF_MergeFileName.UseVisualStyleBackColor = true;
            this.checkBox_PDF_MergeFileName.CheckedChanged += new System.EventHandler(this.checkBox_PDF_MergeFileName_CheckedChanged);

            resources.ApplyResources(this.textBox_PDF_MergeFileName, "textBox_PDF_MergeFileName");
            this.textBox_PDF_MergeFileName.Name = "textBox_PDF_MergeFileName";
            this.textBox_PDF_MergeFileName.TextChanged += new System.EventHandler(this.textBox_PDF_MergeFileName_TextChanged);

            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";

            resources.ApplyResources(this.textBox_PDF_SavePath, "textBox_PDF_SavePath");
            this.textBox_PDF_SavePath.Name = "textBox_PDF_SavePath";
            this.textBox_PDF_SavePath.TabStop = false;

            resources.ApplyResources(this.toolStrip_top, "toolStrip_top");
            this.toolStrip_top.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_top.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Open,
            this.toolStripButton_Save,
            this.toolStripSeparator5,
            this.toolStripButton_SaveAs,
            this.toolStripSeparator6,
            this.toolStripButton_reload});
            this.toolStrip_top.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip_top.Name = "toolStrip_top";

            resources.ApplyResources(this.toolStripButton_Open, "toolStripButton_Open");
            this.toolStripButton_Open.Image = global::SydaVia.Properties.Resources.folder_yellow_open;
            this.toolStripButton_Open.Name = "toolStripButton_Open";
            this.toolStripButton_Open.Click += new System.EventHandler(this.toolStripButton_Open_Click);

            resources.ApplyResources(this.toolStripButton_Save, "toolStripButton_Save");
            this.toolStripButton_Save.Image = global::SydaVia.Properties.Resources.document_save;
            this.toolStripButton_Save.Name = "toolStripButton_Save";
            this.toolStripButton_Save.Click += new System.EventHandler(this.button_Save_Click);

            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";

            resources.ApplyResources(this.toolStripButton_SaveAs, "toolStripButton_SaveAs");
            this.toolStripButton_SaveAs.Image = global::SydaVia.Properties.Resources.save_as;
            this.toolStripButton_SaveAs.Name = "toolStripButton_SaveAs";
            this.toolStripButton_SaveAs.Click += new System.EventHandler(this.button_As_Click);

            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";

            resources.ApplyResources(this.toolStripButton_reload, "toolStripButton_reload");
            this.toolStripButton_reload.Image = global::SydaVia.Properties.Resources.refresh;
            this.toolStripButton_reload.Name = "toolStripButton_reload";
            this.toolStripButton_reload.Click += new System.EventHandler(this.toolStripButton_reload_Click);

            resources.ApplyResources(this.groupBox_Print_info, "groupBox_Print_info");
            this.groupBox_Print_info.Controls.Add(this.comboBox_PrintName_Column);
            this.groupBox_Print_info.Controls.Add(this.label5);
            this.groupBox_Print_info.Controls.Add(this.comboBox_Printer);
            this.groupBox_Print_info.Controls.Add(this.label6);
            this.groupBox_Print_info.Name = "groupBox_Print_info";
            this.groupBox_Print_info.TabStop = false;

            resources.ApplyResources(this.comboBox_PrintName_Column, "comboBox_PrintName_Column");
            this.comboBox_PrintName_Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PrintName_Column.FormattingEnabled = true;
            this.comboBox_PrintName_Column.Name = "comboBox_PrintName_Column";

            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";

            resources.ApplyResources(this.comboBox_Printer, "comboBox_Printer");
            this.comboBox_Printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer.FormattingEnabled = true;
            this.comboBox_Printer.Items.AddRange(new object[] {
            resources.GetString("comboBox_Printer.Items"),
            resources.GetString("comboBox_Printer.Items1")});
            this.comboBox_Printer.Name = "comboBox_Printer";

            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";

            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.toolStripButton_Left,
            this.toolStripTextBox_idx,
            this.toolStripButton_Right,
            this.toolStripButton_GoPage,
            this.toolStripSeparator1,
            this.toolStripButton_link,
            this.toolStripButton_unlink,
            this.toolStripSeparator2,
            this.toolStripButton_InsertTextBox,
            this.toolStripSeparator4,
            this.toolStripButton_SelectView});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Name = "toolStrip1";

            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";

            resources.ApplyResources(this.toolStripButton_Left, "toolStripButton_Left");
            this.toolStripButton_Left.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Left.Image = global::SydaVia.Properties.Resources.left;
            this.toolStripButton_Left.Name = "toolStripButton_Left";
            this.toolStripButton_Left.Click += new System.EventHandler(this.toolStripButton_Left_Click);

            resources.ApplyResources(this.toolStripTextBox_idx, "toolStripTextBox_idx");
            this.toolStripTextBox_idx.Name = "toolStripTextBox_idx";
            this.toolStripTextBox_idx.Click += new System.EventHandler(this.toolStripTextBox_idx_Click);
            this.toolStripTextBox_idx.TextChanged += new System.EventHandler(this.toolStripTextBox_idx_TextChanged);

            resources.ApplyResources(this.toolStripButton_Right, "toolStripButton_Right");
            this.toolStripButton_Right.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Right.Image = global::SydaVia.Properties.Resources.right;
            this.toolStripButton_Right.Name = "toolStripButton_Right";
            this.toolStripButton_Right.Click += new System.EventHandler(this.toolStripButton_Right_Click);

            resources.ApplyResources(this.toolStripButton_GoPage, "toolStripButton_GoPage");
            this.toolStripButton_GoPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_GoPage.Image = global::SydaVia.Properties.Resources.search;
            this.toolStripButton_GoPage.Name = "toolStripButton_GoPage";
            this.toolStripButton_GoPage.Click += new System.EventHandler(this.toolStripButton_GoPage_Click);

            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";

            resources.ApplyResources(this.toolStripButton_link, "toolStripButton_link");
            this.toolStripButton_link.Image = global::SydaVia.Properties.Resources.link;
            this.toolStripButton_link.Name = "toolStripButton_link";
            this.toolStripButton_link.Click += new System.EventHandler(this.toolStripButton_link_Click);

            resources.ApplyResources(this.toolStripButton_unlink, "toolStripButton_unlink");
            this.toolStripButton_unlink.Image = global::SydaVia.Properties.Resources.unlink;
            this.toolStripButton_unlink.Name = "toolStripButton_unlink";
            this.toolStripButton_unlink.Click += new System.EventHandler(this.toolStripButton_unlink_Click);

            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";

            resources.ApplyResources(this.toolStripButton_InsertTextBox, "toolStripButton_InsertTextBox");
            this.toolStripButton_InsertTextBox.Image = global::SydaVia.Properties.Resources.file_documents;
            this.toolStripButton_InsertTextBox.Name = "toolStripButton_InsertTextBox";
            this.toolStripButton_InsertTextBox.Click += new System.EventHandler(this.toolStripButton_InsertTextBox_Click);

            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";

            resources.ApplyResources(this.toolStripButton_SelectView, "toolStripButton_SelectView");
            this.toolStripButton_SelectView.Name = "toolStripButton_SelectView";
            this.toolStripButton_SelectView.Click += new System.EventHandler(this.toolStripButton_SelectView_Click);

            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";

            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";

            resources.ApplyResources(this.textBox_ObjPath, "textBox_ObjPath");
            this.textBox_ObjPath.Name = "textBox_ObjPath";
            this.textBox_ObjPath.DoubleClick += new System.EventHandler(this.textBox_ObjPath_DoubleClick);

            resources.ApplyResources(this.folderBrowserDialog, "folderBrowserDialog");

            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);

            this.openFileDialog_open.FileName = "openFileDialog_open";
            resources.ApplyResources(this.openFileDialog_open, "openFileDialog_open");

            resources.ApplyResources(this.saveFileDialog_save, "saveFileDialog_save");

            resources.ApplyResources(this.groupBox_DesignPos, "groupBox_DesignPos");
            this.groupBox_DesignPos.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_DesignPos.Controls.Add(this.button_Link);
            this.groupBox_DesignPos.Controls.Add(this.comboBox_DesignPosPopup_Type);
            this.groupBox_DesignPos.Controls.Add(this.button_DesignPos_Cancel);
            this.groupBox_DesignPos.Controls.Add(this.button_DesignPos_Ok);
            this.groupBox_DesignPos.Controls.Add(this.textBox_DesignPosPopup);
            this.groupBox_DesignPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox_DesignPos.Name = "groupBox_DesignPos";
            this.groupBox_DesignPos.TabStop = false;

            resources.ApplyResources(this.button_Link, "button_Link");
            this.button_Link.Name = "button_Link";
            this.button_Link.UseVisualStyleBackColor = true;
            this.button_Link.Click += new System.EventHandler(this.toolStripButton_link_Click);

            resources.ApplyResources(this.comboBox_DesignPosPopup_Type, "comboBox_DesignPosPopup_Type");
            this.comboBox_DesignPosPopup_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DesignPosPopup_Type.FormattingEnabled = true;
            this.comboBox_DesignPosPopup_Type.Name = "comboBox_DesignPosPopup_Type";

            resources.ApplyResources(this.button_DesignPos_Cancel, "button_DesignPos_Cancel");
            this.button_DesignPos_Cancel.Name = "button_DesignPos_Cancel";
            this.button_DesignPos_Cancel.UseVisualStyleBackColor = true;
            this.button_DesignPos_Cancel.Click += new System.EventHandler(this.button_DesignPos_Cancel_Click);

            resources.ApplyResources(this.button_DesignPos_Ok, "button_DesignPos_Ok");
            this.button_DesignPos_Ok.Name = "button_DesignPos_Ok";
            this.button_DesignPos_Ok.UseVisualStyleBackColor = true;
            this.button_DesignPos_Ok.Click += new System.EventHandler(this.button_DesignPos_Ok_Click);

            resources.ApplyResources(this.textBox_DesignPosPopup, "textBox_DesignPosPopup");
            this.textBox_DesignPosPopup.Name = "textBox_DesignPosPopup";

            resources.ApplyResources(this.panel_DesignPos, "panel_DesignPos");
            this.panel_DesignPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_DesignPos.Controls.Add(this.groupBox_DesignPos);
            this.panel_DesignPos.Name = "panel_DesignPos";

            resources.ApplyResources(this.comboBox_direction, "comboBox_direction");
            this.comboBox_direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_direction.FormattingEnabled = true;
            this.comboBox_direction.Items.AddRange(new object[] {
            resources.GetString("comboBox_direction.Items"),
            resources.GetString("comboBox_direction.Items1")});
            this.comboBox_direction.Name = "comboBox_direction";
            this.comboBox_direction.TabStop = false;
            this.comboBox_direction.SelectedIndexChanged += new System.EventHandler(this.comboBox_direction_SelectedIndexChanged);

            resources.ApplyResources(this.panel_PopMessageBox, "panel_PopMessageBox");
            this.panel_PopMessageBox.Controls.Add(this.button_PopUp_OK);
            this.panel_PopMessageBox.Controls.Add(this.label_PopMessage);
            this.panel_PopMessageBox.Name = "panel_PopMessageBox";

            resources.ApplyResources(this.button_PopUp_OK, "button_PopUp_OK");
            this.button_PopUp_OK.Name = "button_PopUp_OK";
            this.button_PopUp_OK.UseVisualStyleBackColor = true;
            this.button_PopUp_OK.Click += new System.EventHandler(this.button_PopUp_OK_Click);

            resources.ApplyResources(this.label_PopMessage, "label_PopMessage");
            this.label_PopMessage.Name = "label_PopMessage";

            resources.ApplyResources(this.license_msg, "license_msg");
            this.license_msg.ForeColor = System.Drawing.Color.Red;
            this.license_msg.Name = "license_msg";

            resources.ApplyResources(this.version, "version");
            this.version.Name = "version";

            resources.ApplyResources(this.listViewEx_List, "listViewEx_List");
            this.listViewEx_List.AllowColumnReorder = true;
            this.listViewEx_List.DoubleClickActivation = false;
            this.listViewEx_List.FullRowSelect = true;
            this.listViewEx_List.GridLines = true;
            this.listViewEx_List.MultiSelect = false;
            this.listViewEx_List.Name = "listViewEx_List";
            this.listViewEx_List.UseCompatibleStateImageBehavior = false;
            this.listViewEx_List.View = System.Windows.Forms.View.Details;

            resources.ApplyResources(this.listViewEx_config, "listViewEx_config");
            this.listViewEx_config.AllowColumnReorder = true;
            this.listViewEx_config.DoubleClickActivation = false;
            this.listViewEx_config.FullRowSelect = true;
            this.listViewEx_config.Name = "listViewEx_config";
            this.listViewEx_config.UseCompatibleStateImageBehavior = false;
            this.listViewEx_config.View = System.Windows.Forms.View.Details;

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.license_msg);
            this.Controls.Add(this.version);
            this.Controls.Add(this.panel_DesignPos);
            this.Controls.Add(this.panel_PopMessageBox);
            this.Controls.Add(this.comboBox_direction);
            this.Controls.Add(this.textBox_ObjPath);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip_top);
            this.Controls.Add(this.textBox_dpj);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox_output);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_columnName);
            this.Controls.Add(this.textBox_DesignPos);
            this.Controls.Add(this.comboBox_type);
            this.Controls.Add(this.comboBox_DesignSheet);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_WorkSheet);
            this.Controls.Add(this.comboBox_DataSheet);
            this.Controls.Add(this.listViewEx_List);
            this.Controls.Add(this.groupBox_PDF_info);
            this.Controls.Add(this.groupBox_Print_info);
            this.Name = "UserControl_DesignPrint";
            this.groupBox_PDF_info.ResumeLayout(false);
            this.groupBox_PDF_info.PerformLayout();
            this.toolStrip_top.ResumeLayout(false);
            this.toolStrip_top.PerformLayout();
            this.groupBox_Print_info.ResumeLayout(false);
            this.groupBox_Print_info.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox_DesignPos.ResumeLayout(false);
            this.groupBox_DesignPos.PerformLayout();
            this.panel_DesignPos.ResumeLayout(false);
            this.panel_PopMessageBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Checked by Dispose; InitializeComponent here does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox_DataSheet;
        private System.Windows.Forms.Label label_WorkSheet;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_DesignSheet;
        private System.Windows.Forms.ComboBox comboBox_type;
        private System.Windows.Forms.TextBox textBox_DesignPos;
        private System.Windows.Forms.TextBox textBox_columnName;
        private global::ListViewEx.ListViewEx listViewEx_config;
        /// <summary>
        /// The main grid of data columns: name, kind, design position, path and connection count,
        /// in columns 0 to 4.
        /// </summary>
        private global::ListViewEx.ListViewEx listViewEx_List;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_output;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_dpj;
        private System.Windows.Forms.GroupBox groupBox_PDF_info;
        private System.Windows.Forms.CheckBox checkBox_PDF_MergeFileName;
        private System.Windows.Forms.TextBox textBox_PDF_MergeFileName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_PDF_SavePath;
        private System.Windows.Forms.Button button_PDF_Dir;
        private System.Windows.Forms.Label label_FileName_Column;
        private System.Windows.Forms.ToolStrip toolStrip_top;
        private System.Windows.Forms.ToolStripButton toolStripButton_Open;
        private System.Windows.Forms.ToolStripButton toolStripButton_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton_SaveAs;
        private System.Windows.Forms.GroupBox groupBox_Print_info;
        /// <summary>
        /// Holds the designer's resource items followed by the installed printers added by
        /// initPrinter.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Printer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Left;
        /// <summary>
        /// Shows the current preview page number set by showIndexNo.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox_idx;
        private System.Windows.Forms.ToolStripButton toolStripButton_Right;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_link;
        private System.Windows.Forms.ToolStripButton toolStripButton_unlink;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_InsertTextBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_ObjPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog_open;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_save;
        /// <summary>
        /// First item is DesignPrint_Config._Def_sunbun, followed by the data column names.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_FileName_Column;
        private System.Windows.Forms.ComboBox comboBox_PrintName_Column;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox_DesignPos;
        private System.Windows.Forms.Button button_DesignPos_Cancel;
        private System.Windows.Forms.Button button_DesignPos_Ok;
        private System.Windows.Forms.TextBox textBox_DesignPosPopup;
        /// <summary>
        /// While visible, linking and unlinking write into the popup text instead of the selected
        /// list row.
        /// </summary>
        private System.Windows.Forms.Panel panel_DesignPos;
        /// <summary>
        /// Its selected index is stored as _dCfg._direction and decides between the N2N and
        /// per-record preview paths.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_direction;
        /// <summary>
        /// Busy notice shown by getMaxValues while counts are recomputed; button_PopUp_OK also
        /// hides it.
        /// </summary>
        private System.Windows.Forms.Panel panel_PopMessageBox;
        private System.Windows.Forms.Button button_PopUp_OK;
        private System.Windows.Forms.Label label_PopMessage;
        private System.Windows.Forms.ComboBox comboBox_DesignPosPopup_Type;
        private System.Windows.Forms.Button button_Link;
        /// <summary>
        /// Red notice that initLicense shows or hides after each license check.
        /// </summary>
        private System.Windows.Forms.Label license_msg;
        private System.Windows.Forms.Label version;
        private System.Windows.Forms.ToolStripButton toolStripButton_GoPage;
        private System.Windows.Forms.ToolStripButton toolStripButton_SelectView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton_reload;
    }
}
