/*
 * Provides an Excel task-pane control that converts a chosen data worksheet to AiXML files. The
 * host passes in the task pane, workbook and sheets. set_Sheets fills the sheet combo box, and
 * selecting a sheet activates it and loads its first-row headers into the column grid, where the
 * user marks columns to process or to treat as images. The numeric boxes keep two read-only counts
 * up to date. OK validates the input, copies every control into the shared _config (getToVal),
 * saves it, and runs toAiXML_Copnv.run with a progress form. The constructor must call
 * InitializeComponent before anything that touches a control, and setVal after init.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;


using SydaVia.AiXML;


namespace SydaVia.Forms
{
    public class UserControl_AiXML_conv : UserControl, Interface_dockingUserControl
    {
        /// <summary>
        /// Settings shared by setVal (config to controls), getToVal (controls to config),
        /// SaveConfig and the conversion run.
        /// </summary>
        evneZo.aixmlConvConfig _config;

        public AiXML.mainConfig _mCfg = new AiXML.mainConfig();

        public Workbook _Workbook;      // 문서 object
        public global::Microsoft.Office.Interop.Excel.Sheets _Sheets;
        
        public Worksheet _Worksheet;    // 문서 내 데이터sheet object
        /// <summary>
        /// Holds the sheets in the same order as comboBox_DataSheet's items, so a selected name can
        /// be matched back to its Worksheet object.
        /// </summary>
        private List<global::Microsoft.Office.Interop.Excel.Worksheet> _WorksheetLists_Obj = new List<global::Microsoft.Office.Interop.Excel.Worksheet>();

        public CustomTaskPane _TaskPane = null;
        private ResourceManager _myResource;
        private Control[] _Editors;

        /// <summary>
        /// Backs the column grid; its ColumnList objects are the grid rows, and getToVal reads them
        /// back through GetData.
        /// </summary>
        evneZo.ExcelColumnList _columnProcessInfoList = new evneZo.ExcelColumnList();


        #region -- Interface_dockingUserControl 구현

        public int panelWidth
        {
            get { return this.Width; }
            set { this.Width = value; }
        }
        public int panelHeight
        {
            get { return this.Height; }
            set { this.Height = value; }
        }

        public void show(bool in_show)
        {
            // _TaskPane must have been set through set_TaskPane first; show and show_toggle only
            // change its Visible flag.
            _TaskPane.Visible = in_show;
        }
        public void show_toggle()
        {
            _TaskPane.Visible = !_TaskPane.Visible;
        }

        public CustomTaskPane get_TaskPane()
        {
            return _TaskPane;
        }
        public void set_TaskPane(CustomTaskPane in_value)
        {
            _TaskPane = in_value;
        }
        public Workbook get_Workbook()
        {
            return _Workbook;
        }
        public void set_Workbook(Workbook in_Workbook)
        {
            _Workbook = in_Workbook;
        }
        /// <summary>
        /// Reloading happens here, so call set_Workbook first: the selection that sheetLoad makes
        /// recomputes the imposition count from _Workbook.ActiveSheet.
        /// </summary>
        public void set_Sheets(global::Microsoft.Office.Interop.Excel.Sheets in_Sheets)
        {
            _Sheets = in_Sheets;

            sheetLoad();
        }
        public void set_Worksheet(Worksheet in_Worksheet)
        {
            _Worksheet = in_Worksheet;
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        #region 다국어 지원

        /// <summary>
        /// The UI culture is set on the current thread before the ResourceManager is built, so
        /// resources looked up later on this thread use English or Korean.
        /// </summary>
        public void init_Language()
        {
            if (_mCfg._LanguageType == evneZo.comm._Def_Language_English)
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            else
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
            _myResource = new System.Resources.ResourceManager(this.ToString(), typeof(UserControl_DesignPrint).Assembly);
        }
        public bool is_Language_En()
        {
            return false;
        }
        public string getResourceString(string in_key, string in_default)
        {
            return "";
        }
        #endregion

        #endregion

        public void initLicense()
        {
            // When the license check fails, the red label shows the unregistered notice; otherwise
            // it is hidden.
            if (!evneZo.License.license.isLicense())
            {
                license_msg.Text = "NOT REGISTERED";
                license_msg.Show();
            }
            else
            {
                license_msg.Hide();
            }
        }
        public UserControl_AiXML_conv()
        {
            InitializeComponent();
            initLicense();
            // _config is created after initLicense but before setVal, which reads every stored
            // value from it into the controls.
            _config = new evneZo.aixmlConvConfig();
            
            // The version combo is filled before setVal, because setVal selects its entry with
            // FindString and needs the items present.
            comboBox_Illustrator_Version.Items.AddRange(new object[] { evneZo.comm._Def_Adobe_IllustratorVersion_KOR,
                                                                           evneZo.comm._Def_Adobe_IllustratorVersion_ENG });

            init();
            setVal();
        }

        public void init()
        {
            // Each entry gives a row property key, header text, cell type, alignment and width;
            // the keys column, process, image and pathString match the ExcelColumnItem members
            // read in getToVal.
            evneZo.columnSelectType[] columnSelectTypes =
{
                            new evneZo.columnSelectType("column"        , "컬럼명"                                    , evneZo.columnSelectType._Def_type_String  , HorizontalAlignment.Left   , 60)
                          , new evneZo.columnSelectType("process"       , "적용"                                      , evneZo.columnSelectType._Def_type_CheckBox, HorizontalAlignment.Center , 50)
                          , new evneZo.columnSelectType("image"         , "이미지"                                    , evneZo.columnSelectType._Def_type_CheckBox, HorizontalAlignment.Center , 50)
                          , new evneZo.columnSelectType("pathString"    , "path (전체 경로가 없을 때 이미지 경로 지정)", evneZo.columnSelectType._Def_type_String  , HorizontalAlignment.Left   , 150)
                        };

            _columnProcessInfoList.initListHeader(objectListView_columnInfo, columnSelectTypes);

            objectListView_columnInfo.RowHeight = 20;

            // -- edit setting
            objectListView_columnInfo.CellEditStarting += HandleCellEditStarting;
            // HandleCellEditFinished is attached to both the Finishing and the Finished events, so
            // it can run twice for one edit and write the same text each time.
            objectListView_columnInfo.CellEditFinished += HandleCellEditFinished;
            objectListView_columnInfo.CellEditFinishing += HandleCellEditFinished;
        }

        private void HandleCellEditStarting(object sender, BrightIdeasSoftware.CellEditEventArgs e)
        {
            // Only strPath cells get the folder-select editor; the other cells keep the grid's
            // default editor or checkbox.
            if (e.Value is evneZo.strPath)
            {
                // By supplying custom cell editors, different cells can have different editors.
                UserControl_folderSelect ctl = new UserControl_folderSelect();
                ctl.Bounds = e.CellBounds;
                ctl.Text = ((evneZo.strPath)e.Value)._Text;

                e.Control = ctl;
            }
        }
        private void HandleCellEditFinished(object sender, BrightIdeasSoftware.CellEditEventArgs e)
        {
            // The new text is written into the strPath object held by the row itself, and the grid
            // is invalidated because nothing else tells it the row changed.
            if (e.Value is evneZo.strPath)
            {
                ((evneZo.strPath)e.Value)._Text = (string)e.NewValue;

                objectListView_columnInfo.Invalidate();
            }
        }

        public void sheetLoad()
        {
            // Both collections are cleared together so that the list and the combo items stay
            // index-aligned.
            _WorksheetLists_Obj.Clear();
            comboBox_DataSheet.Items.Clear();

            try
            {
                foreach (Worksheet item in _Sheets)
                {
                    _WorksheetLists_Obj.Add(item);
                    comboBox_DataSheet.Items.Add(item.Name);
                }

                comboBox_DataSheet.SelectedIndex = -1;
                // FindString matches the start of an item's text and returns -1 when nothing
                // matches, which leaves no sheet selected. A match raises SelectedIndexChanged,
                // and that handler loads the sheet's columns. Any interop error during the loop is
                // swallowed, leaving only the sheets read so far.
                comboBox_DataSheet.SelectedIndex = comboBox_DataSheet.FindString(_config._Worksheet_data);
            }
            catch { }
        }

        /// <summary>
        /// A failing step, such as a stored count outside a NumericUpDown's range, jumps to the
        /// catch and skips the remaining assignments. The imposition count is recalculated
        /// afterwards in every case.
        /// </summary>
        public void setVal()
        {
            try
            {
                comboBox_DataSheet.SelectedIndex = comboBox_DataSheet.FindString(_config._Worksheet_data);

                textBox_SavePath.Text = _config._savePath;

                checkGroupBox_outputFileType.Checked = _config._foutputFileSeparation;
                // Assigning a NumericUpDown value fires its ValueChanged handler, so the derived
                // counts refresh as a side effect.
                numericUpDown_OutputSeparationCount.Value = _config._outputFileSeparationCount;

                checkGroupBox_Layout.Checked = _config._LayoutFileMake;
                numericUpDown_LayoutCount.Value = _config._LayoutCount;
                textBox_LayoutFileExt.Text = _config._LayoutFileExt;

                checkGroupBox_LayoutMulti.Checked = _config._MultiFileMake;
                numericUpDown_LayoutMultiCount.Value = _config._MultiCount;

                checkBox_saveAI.Checked = _config._outputFile_Adobe_Illustrator;
                checkBox_saveIN.Checked = _config._outputFile_Adobe_InDesign;

                comboBox_Illustrator_Version.SelectedIndex = comboBox_Illustrator_Version.FindString(_config._outputFile_Adobe_IllustratorVersion);
            }
            catch
            {
            }

            setting_ImpositionFileCount();
        }
        public void getToVal()
        {
            //  default
            _config._Worksheet_data = comboBox_DataSheet.Text;

            // One process entry is built per grid row, in grid order, copying the apply and image
            // flags and the path text.
            List<evneZo.ExcelColumnItem> ColumnItemList = _columnProcessInfoList.GetData();
            List <evneZo.aixmlConv_process> processFields = new List<evneZo.aixmlConv_process>();
            foreach (evneZo.ExcelColumnItem item in ColumnItemList)
            {
                evneZo.aixmlConv_process temp = new evneZo.aixmlConv_process();
                temp._columnName = item.column;
                temp._isProcess = item.process;
                temp._isImage = item.image;
                temp._path = item.pathString._Text;

                processFields.Add(temp);
            }
            _config.processFields = processFields.ToArray();

            //  ## XML 생성
            _config._savePath = DiskControl.addLastStringSlash(textBox_SavePath.Text);

            _config._foutputFileSeparation = checkGroupBox_outputFileType.Checked;
            _config._outputFileSeparationCount = (int)numericUpDown_OutputSeparationCount.Value;

            _config._LayoutFileMake = checkGroupBox_Layout.Checked;
            _config._LayoutCount = (int)numericUpDown_LayoutCount.Value;
            _config._LayoutFileExt = textBox_LayoutFileExt.Text;

            _config._MultiFileMake = checkGroupBox_LayoutMulti.Checked;
            _config._MultiCount = (int)numericUpDown_LayoutMultiCount.Value;

            _config._outputFile_Adobe_Illustrator = checkBox_saveAI.Checked;
            _config._outputFile_Adobe_InDesign = checkBox_saveIN.Checked;

            _config._outputFile_Adobe_IllustratorVersion = comboBox_Illustrator_Version.Text;
        }
        private void SaveConfig()
        {
            // The controls are copied into _config first, so the saved file and the later run both
            // see the current UI values.
            getToVal();
            _config.saveConfig();
        }

        private void comboBox_DataSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name comes from the combo box and is looked up in _WorksheetLists_Obj. A null
            // selection or an unknown name gives null, and then reading the columns fails inside
            // the try, so the grid is not refreshed.
            Worksheet Act_Worksheet = ActivateWorksheetByName((string)comboBox_DataSheet.SelectedItem); // 자동으로 문서내 sheet를 전환해준다.
            _Worksheet = Act_Worksheet;

            try
            {
                // Reads row 1 of the sheet as header names; each name becomes one grid row.
                string[] columnInfo = ExcelComm.getColumns(_Worksheet, ExcelComm._Def_GetType_Value, 1);
                _columnProcessInfoList.setData(columnInfo);

                objectListView_columnInfo.SetObjects(_columnProcessInfoList.ColumnList);
            }
            catch
            { }

            setting_ImpositionFileCount();
        }

        /// <summary>
        /// 이름이 같은 시트를 찾아 활성화
        /// </summary>
        /// <param name="in_name">활성화할 시트 이름</param>
        private Worksheet ActivateWorksheetByName(string in_name)
        {
            // The first sheet whose Name equals in_name exactly is activated in Excel and
            // returned.
            foreach (Worksheet item in _WorksheetLists_Obj)
            {
                if (item.Name == in_name)
                {
                    item.Activate(); // 활성화.
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// 클릭(xml 파일 생성될 경로 선택)
        /// </summary>
        /// <param name="sender">이벤트 발생 button</param>
        private void button_WorkPathDirBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string curpath = Environment.CurrentDirectory;

                using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
                {
                    folderBrowserDialog.Description = "Open a folder";
                    folderBrowserDialog.ShowNewFolderButton = false;
                    folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;

                    // When the user cancels the dialog, the path text box keeps its old value.
                    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        textBox_SavePath.Text = folderBrowserDialog.SelectedPath;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Import failed because " + ex.Message + " , please try again later.");
            }
        }

        /// <summary>
        /// 클릭(선택한 설정대로 aiXml 파일 생성)
        /// </summary>
        /// <param name="sender">이벤트 발생 button</param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            //  설정값 확인
            if (checkGroupBox_outputFileType.Checked && numericUpDown_OutputSeparationCount.Value < 1)
            {
                MessageBox.Show("input number error : Separation Count");
                return;
            }

            SaveConfig();

            // The run uses the workbook's active sheet, which the data-sheet selection has
            // activated.
            Worksheet rs_ws = _Workbook.ActiveSheet;
            evneZo.Form_process form_process = new evneZo.Form_process();
            form_process.Show();

            // The progress form is shown modelessly while run works. On success it is shown
            // modally afterwards, and on failure it is just hidden.
            if (evneZo.toAiXML_Copnv.run(_Workbook, rs_ws, _config, form_process))
            {
                // ShowDialog throws on a form that is already visible, so it is hidden before
                // being shown modally. Under Mono a form shown before stays disabled in ShowDialog
                // until its window is made anew, which ShowInTaskbar does (TopLevel showed it again).
                form_process.Hide();
                form_process.ShowInTaskbar = false;
                form_process.ShowDialog();
            }
            else
            {
                form_process.Hide();
            }
            // Forces a garbage collection after the run, which lets interop wrappers that are no
            // longer referenced be collected.
            GC.Collect();
        }


        /// <summary>
        /// 클릭(시트 새로고침)
        /// </summary>
        /// <param name="sender">이벤트 발생 button</param>
        private void button_reloadSheet_Click(object sender, EventArgs e)
        {
            sheetLoad();
        }
        private void numericUpDown_LayoutMultiCount_ValueChanged(object sender, EventArgs e)
        {
            setting_ImpositionFileCount();
            setting_FileSplittingOptimization();
        }
        private void numericUpDown_LayoutCount_ValueChanged(object sender, EventArgs e)
        {
            setting_ImpositionFileCount();
            setting_FileSplittingOptimization();
        }
        /// <summary>
        /// Shows how many impose files the data rows need: the rows below the header, divided by
        /// the cells per file and rounded up.
        /// </summary>
        public void setting_ImpositionFileCount()
        {
            int subCount = 0;

            try
            {
                Worksheet rs_ws = _Workbook.ActiveSheet;

                int dataRowCount = ExcelComm.getRowCount(rs_ws) - 1; // 필드명으로 1칸 사용.(1개 감소)
                int imposeCount = (int)numericUpDown_LayoutCount.Value * (int)numericUpDown_LayoutMultiCount.Value;
                // Example: 25 rows gives 24 data rows; a layout count of 4 times a multi count of
                // 2 gives 8, so the result is 24/8 = 3 with no remainder. With 26 rows it is 3 + 1
                // = 4.
                subCount = (dataRowCount / imposeCount) + (dataRowCount % imposeCount > 0 ? 1 : 0);

                textBox_ImpositionFileCount.Text = subCount.ToString();
            }
            catch
            {
                // This path is reached when either count is 0 (division by zero) or when there is
                // no workbook yet, as during construction, and it shows the last value of
                // subCount, usually "0".
                textBox_ImpositionFileCount.Text = subCount.ToString();
            }
        }
        public void setting_FileSplittingOptimization()
        {
            int layCount   = (int)numericUpDown_LayoutCount.Value;
            int multiCount = (int)numericUpDown_LayoutMultiCount.Value;

            // Example: a layout count of 4 and a multi count of 2 show 8;
            // button_OutputSeparationCountSetting copies that number into the separation count.
            int fillCount = layCount * multiCount;

            textBox_FileSplittingOptimization.Text = fillCount.ToString();
        }

        private void numericUpDown_OutputSeparationCount_ValueChanged(object sender, EventArgs e)
        {
            setting_ImpositionFileCount();
        }

        private void button_OutputSeparationCountSetting_Click(object sender, EventArgs e)
        {
            if (checkGroupBox_outputFileType.Checked)
            {
                // The read-only box is filled only by setting_FileSplittingOptimization, from an
                // int product.
                numericUpDown_OutputSeparationCount.Value = int.Parse(textBox_FileSplittingOptimization.Text);
            }
            else
            {
                MessageBox.Show(this, "Error : Output File Type");
            }
        }

        private void checkBox_Process_All_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the flag on every row; the grid is then invalidated because the row objects
            // changed in place.
            _columnProcessInfoList.setProcess(checkBox_Process_All.Checked);
            objectListView_columnInfo.Invalidate();
        }

        private void checkBox_Image_All_CheckedChanged(object sender, EventArgs e)
        {
            _columnProcessInfoList.setImage(checkBox_Image_All.Checked);
            objectListView_columnInfo.Invalidate();
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class dispose
        /// the child controls.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_AiXML_conv));
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.button_OK = new System.Windows.Forms.Button();
            this.openFileDialog_open = new System.Windows.Forms.OpenFileDialog();
            this.license_msg = new System.Windows.Forms.Label();
            this.version = new System.Windows.Forms.Label();
            this.saveFileDialog_save = new System.Windows.Forms.SaveFileDialog();
            this.label_WorkSheet = new System.Windows.Forms.Label();
            this.comboBox_DataSheet = new System.Windows.Forms.ComboBox();
            this.checkGroupBox_Layout = new UIToolbox.CheckGroupBox();
            this.textBox_LayoutFileExt = new System.Windows.Forms.TextBox();
            this.numericUpDown_LayoutCount = new System.Windows.Forms.NumericUpDown();
            this.checkGroupBox_LayoutMulti = new UIToolbox.CheckGroupBox();
            this.textBox_FileSplittingOptimization = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_OutputSeparationCountSetting = new System.Windows.Forms.Button();
            this.textBox_ImpositionFileCount = new System.Windows.Forms.TextBox();
            this.label_ImpositionFileCount = new System.Windows.Forms.Label();
            this.numericUpDown_LayoutMultiCount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_Illustrator_Version = new System.Windows.Forms.ComboBox();
            this.checkBox_saveIN = new System.Windows.Forms.CheckBox();
            this.checkBox_saveAI = new System.Windows.Forms.CheckBox();
            this.checkGroupBox_outputFileType = new UIToolbox.CheckGroupBox();
            this.numericUpDown_OutputSeparationCount = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_WorkPathDirBtn = new System.Windows.Forms.Button();
            this.textBox_SavePath = new System.Windows.Forms.TextBox();
            this.button_reloadSheet = new System.Windows.Forms.Button();
            this.objectListView_columnInfo = new BrightIdeasSoftware.ObjectListView();
            this.checkBox_Process_All = new System.Windows.Forms.CheckBox();
            this.checkBox_Image_All = new System.Windows.Forms.CheckBox();
            this.checkGroupBox_Layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LayoutCount)).BeginInit();
            this.checkGroupBox_LayoutMulti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LayoutMultiCount)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.checkGroupBox_outputFileType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OutputSeparationCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectListView_columnInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // folderBrowserDialog
            // 
            resources.ApplyResources(this.folderBrowserDialog, "folderBrowserDialog");
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // openFileDialog_open
            // 
            this.openFileDialog_open.FileName = "openFileDialog_open";
            resources.ApplyResources(this.openFileDialog_open, "openFileDialog_open");
            // 
            // license_msg
            // 
            resources.ApplyResources(this.license_msg, "license_msg");
            this.license_msg.ForeColor = System.Drawing.Color.Red;
            this.license_msg.Name = "license_msg";
            // 
            // version
            // 
            resources.ApplyResources(this.version, "version");
            this.version.Name = "version";
            // 
            // saveFileDialog_save
            // 
            resources.ApplyResources(this.saveFileDialog_save, "saveFileDialog_save");
            // 
            // label_WorkSheet
            // 
            resources.ApplyResources(this.label_WorkSheet, "label_WorkSheet");
            this.label_WorkSheet.Name = "label_WorkSheet";
            // 
            // comboBox_DataSheet
            // 
            resources.ApplyResources(this.comboBox_DataSheet, "comboBox_DataSheet");
            this.comboBox_DataSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataSheet.FormattingEnabled = true;
            this.comboBox_DataSheet.Name = "comboBox_DataSheet";
            this.comboBox_DataSheet.TabStop = false;
            this.comboBox_DataSheet.SelectedIndexChanged += new System.EventHandler(this.comboBox_DataSheet_SelectedIndexChanged);
            // 
            // checkGroupBox_Layout
            // 
            resources.ApplyResources(this.checkGroupBox_Layout, "checkGroupBox_Layout");
            this.checkGroupBox_Layout.Controls.Add(this.numericUpDown_LayoutCount);
            this.checkGroupBox_Layout.Controls.Add(this.textBox_LayoutFileExt);
            this.checkGroupBox_Layout.Controls.Add(this.checkGroupBox_LayoutMulti);
            this.checkGroupBox_Layout.Controls.Add(this.label2);
            this.checkGroupBox_Layout.Controls.Add(this.label6);
            this.checkGroupBox_Layout.Name = "checkGroupBox_Layout";
            this.checkGroupBox_Layout.TabStop = false;
            // 
            // textBox_LayoutFileExt
            // 
            resources.ApplyResources(this.textBox_LayoutFileExt, "textBox_LayoutFileExt");
            this.textBox_LayoutFileExt.Name = "textBox_LayoutFileExt";
            // 
            // numericUpDown_LayoutCount
            // 
            resources.ApplyResources(this.numericUpDown_LayoutCount, "numericUpDown_LayoutCount");
            this.numericUpDown_LayoutCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_LayoutCount.Name = "numericUpDown_LayoutCount";
            this.numericUpDown_LayoutCount.ValueChanged += new System.EventHandler(this.numericUpDown_LayoutCount_ValueChanged);
            // 
            // checkGroupBox_LayoutMulti
            // 
            resources.ApplyResources(this.checkGroupBox_LayoutMulti, "checkGroupBox_LayoutMulti");
            this.checkGroupBox_LayoutMulti.Controls.Add(this.textBox_FileSplittingOptimization);
            this.checkGroupBox_LayoutMulti.Controls.Add(this.label4);
            this.checkGroupBox_LayoutMulti.Controls.Add(this.button_OutputSeparationCountSetting);
            this.checkGroupBox_LayoutMulti.Controls.Add(this.textBox_ImpositionFileCount);
            this.checkGroupBox_LayoutMulti.Controls.Add(this.label_ImpositionFileCount);
            this.checkGroupBox_LayoutMulti.Controls.Add(this.numericUpDown_LayoutMultiCount);
            this.checkGroupBox_LayoutMulti.Controls.Add(this.label3);
            this.checkGroupBox_LayoutMulti.Name = "checkGroupBox_LayoutMulti";
            this.checkGroupBox_LayoutMulti.TabStop = false;
            this.checkGroupBox_LayoutMulti.Tag = "";
            // 
            // textBox_FileSplittingOptimization
            // 
            resources.ApplyResources(this.textBox_FileSplittingOptimization, "textBox_FileSplittingOptimization");
            this.textBox_FileSplittingOptimization.Name = "textBox_FileSplittingOptimization";
            this.textBox_FileSplittingOptimization.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // button_OutputSeparationCountSetting
            // 
            resources.ApplyResources(this.button_OutputSeparationCountSetting, "button_OutputSeparationCountSetting");
            this.button_OutputSeparationCountSetting.Name = "button_OutputSeparationCountSetting";
            this.button_OutputSeparationCountSetting.UseVisualStyleBackColor = true;
            this.button_OutputSeparationCountSetting.Click += new System.EventHandler(this.button_OutputSeparationCountSetting_Click);
            // 
            // textBox_ImpositionFileCount
            // 
            resources.ApplyResources(this.textBox_ImpositionFileCount, "textBox_ImpositionFileCount");
            this.textBox_ImpositionFileCount.Name = "textBox_ImpositionFileCount";
            this.textBox_ImpositionFileCount.ReadOnly = true;
            // 
            // label_ImpositionFileCount
            // 
            resources.ApplyResources(this.label_ImpositionFileCount, "label_ImpositionFileCount");
            this.label_ImpositionFileCount.Name = "label_ImpositionFileCount";
            // 
            // numericUpDown_LayoutMultiCount
            // 
            resources.ApplyResources(this.numericUpDown_LayoutMultiCount, "numericUpDown_LayoutMultiCount");
            this.numericUpDown_LayoutMultiCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_LayoutMultiCount.Name = "numericUpDown_LayoutMultiCount";
            this.numericUpDown_LayoutMultiCount.ValueChanged += new System.EventHandler(this.numericUpDown_LayoutMultiCount_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.comboBox_Illustrator_Version);
            this.groupBox1.Controls.Add(this.checkBox_saveIN);
            this.groupBox1.Controls.Add(this.checkBox_saveAI);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // comboBox_Illustrator_Version
            // 
            resources.ApplyResources(this.comboBox_Illustrator_Version, "comboBox_Illustrator_Version");
            this.comboBox_Illustrator_Version.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Illustrator_Version.FormattingEnabled = true;
            this.comboBox_Illustrator_Version.Name = "comboBox_Illustrator_Version";
            // 
            // checkBox_saveIN
            // 
            resources.ApplyResources(this.checkBox_saveIN, "checkBox_saveIN");
            this.checkBox_saveIN.Name = "checkBox_saveIN";
            this.checkBox_saveIN.UseVisualStyleBackColor = true;
            // 
            // checkBox_saveAI
            // 
            resources.ApplyResources(this.checkBox_saveAI, "checkBox_saveAI");
            this.checkBox_saveAI.Name = "checkBox_saveAI";
            this.checkBox_saveAI.UseVisualStyleBackColor = true;
            // 
            // checkGroupBox_outputFileType
            // 
            resources.ApplyResources(this.checkGroupBox_outputFileType, "checkGroupBox_outputFileType");
            this.checkGroupBox_outputFileType.Controls.Add(this.numericUpDown_OutputSeparationCount);
            this.checkGroupBox_outputFileType.Controls.Add(this.label20);
            this.checkGroupBox_outputFileType.Name = "checkGroupBox_outputFileType";
            this.checkGroupBox_outputFileType.TabStop = false;
            // 
            // numericUpDown_OutputSeparationCount
            // 
            resources.ApplyResources(this.numericUpDown_OutputSeparationCount, "numericUpDown_OutputSeparationCount");
            this.numericUpDown_OutputSeparationCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_OutputSeparationCount.Name = "numericUpDown_OutputSeparationCount";
            this.numericUpDown_OutputSeparationCount.ValueChanged += new System.EventHandler(this.numericUpDown_OutputSeparationCount_ValueChanged);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // button_WorkPathDirBtn
            // 
            resources.ApplyResources(this.button_WorkPathDirBtn, "button_WorkPathDirBtn");
            this.button_WorkPathDirBtn.Name = "button_WorkPathDirBtn";
            this.button_WorkPathDirBtn.UseVisualStyleBackColor = true;
            this.button_WorkPathDirBtn.Click += new System.EventHandler(this.button_WorkPathDirBtn_Click);
            // 
            // textBox_SavePath
            // 
            resources.ApplyResources(this.textBox_SavePath, "textBox_SavePath");
            this.textBox_SavePath.Name = "textBox_SavePath";
            // 
            // button_reloadSheet
            // 
            resources.ApplyResources(this.button_reloadSheet, "button_reloadSheet");
            this.button_reloadSheet.BackgroundImage = global::SydaVia.Properties.Resources.refresh_2;
            this.button_reloadSheet.Name = "button_reloadSheet";
            this.button_reloadSheet.UseVisualStyleBackColor = true;
            this.button_reloadSheet.Click += new System.EventHandler(this.button_reloadSheet_Click);
            // 
            // objectListView_columnInfo
            // 
            resources.ApplyResources(this.objectListView_columnInfo, "objectListView_columnInfo");
            this.objectListView_columnInfo.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.SingleClick;
            this.objectListView_columnInfo.CellEditUseWholeCell = false;
            this.objectListView_columnInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListView_columnInfo.FullRowSelect = true;
            this.objectListView_columnInfo.GridLines = true;
            this.objectListView_columnInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.objectListView_columnInfo.MultiSelect = false;
            this.objectListView_columnInfo.Name = "objectListView_columnInfo";
            this.objectListView_columnInfo.OverlayText.Text = resources.GetString("resource.Text");
            this.objectListView_columnInfo.SelectAllOnControlA = false;
            this.objectListView_columnInfo.ShowGroups = false;
            this.objectListView_columnInfo.ShowImagesOnSubItems = true;
            this.objectListView_columnInfo.UseCompatibleStateImageBehavior = false;
            this.objectListView_columnInfo.UseSubItemCheckBoxes = true;
            this.objectListView_columnInfo.View = System.Windows.Forms.View.Details;
            // 
            // checkBox_Process_All
            // 
            resources.ApplyResources(this.checkBox_Process_All, "checkBox_Process_All");
            this.checkBox_Process_All.Name = "checkBox_Process_All";
            this.checkBox_Process_All.UseVisualStyleBackColor = true;
            this.checkBox_Process_All.CheckedChanged += new System.EventHandler(this.checkBox_Process_All_CheckedChanged);
            // 
            // checkBox_Image_All
            // 
            resources.ApplyResources(this.checkBox_Image_All, "checkBox_Image_All");
            this.checkBox_Image_All.Name = "checkBox_Image_All";
            this.checkBox_Image_All.UseVisualStyleBackColor = true;
            this.checkBox_Image_All.CheckedChanged += new System.EventHandler(this.checkBox_Image_All_CheckedChanged);
            // 
            // UserControl_AiXML_conv
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_Image_All);
            this.Controls.Add(this.checkBox_Process_All);
            this.Controls.Add(this.objectListView_columnInfo);
            this.Controls.Add(this.button_reloadSheet);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_WorkPathDirBtn);
            this.Controls.Add(this.checkGroupBox_outputFileType);
            this.Controls.Add(this.textBox_SavePath);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkGroupBox_Layout);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.license_msg);
            this.Controls.Add(this.version);
            this.Controls.Add(this.label_WorkSheet);
            this.Controls.Add(this.comboBox_DataSheet);
            this.Name = "UserControl_AiXML_conv";
            this.checkGroupBox_Layout.ResumeLayout(false);
            this.checkGroupBox_Layout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LayoutCount)).EndInit();
            this.checkGroupBox_LayoutMulti.ResumeLayout(false);
            this.checkGroupBox_LayoutMulti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LayoutMultiCount)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.checkGroupBox_outputFileType.ResumeLayout(false);
            this.checkGroupBox_outputFileType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OutputSeparationCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectListView_columnInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private IContainer components;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.OpenFileDialog openFileDialog_open;
        private System.Windows.Forms.Label license_msg;
        private System.Windows.Forms.Label version;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_save;
        private System.Windows.Forms.Label label_WorkSheet;
        private System.Windows.Forms.ComboBox comboBox_DataSheet;
        private UIToolbox.CheckGroupBox checkGroupBox_Layout;
        private System.Windows.Forms.TextBox textBox_LayoutFileExt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_LayoutCount;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_Illustrator_Version;
        private System.Windows.Forms.CheckBox checkBox_saveIN;
        private System.Windows.Forms.CheckBox checkBox_saveAI;
        private UIToolbox.CheckGroupBox checkGroupBox_outputFileType;
        private System.Windows.Forms.NumericUpDown numericUpDown_OutputSeparationCount;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_WorkPathDirBtn;
        private System.Windows.Forms.TextBox textBox_SavePath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_reloadSheet;
        private UIToolbox.CheckGroupBox checkGroupBox_LayoutMulti;
        private System.Windows.Forms.NumericUpDown numericUpDown_LayoutMultiCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_ImpositionFileCount;
        private System.Windows.Forms.Label label_ImpositionFileCount;
        private System.Windows.Forms.TextBox textBox_FileSplittingOptimization;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_OutputSeparationCountSetting;
        /// <summary>
        /// Grid whose rows are the column items. UseSubItemCheckBoxes draws the process and image
        /// cells as checkboxes, and a single click starts a cell edit.
        /// </summary>
        private BrightIdeasSoftware.ObjectListView objectListView_columnInfo;
        private System.Windows.Forms.CheckBox checkBox_Process_All;
        private System.Windows.Forms.CheckBox checkBox_Image_All;
    }
}
