/*
 * Lets the user pick an Excel workbook and sheet, previews that sheet's fields and first rows, and
 * hands the parsed columns and rows back to the caller. Picking a file by dialog, or pressing
 * Enter in the path box, calls openExcel. It closes any earlier workbook, opens the new one
 * through ExcelComm and fills the sheet list. Choosing a sheet then runs initData, which rebuilds
 * both tables along with _Columnlist and _DataList. OK and Cancel both close the workbook and set
 * _isOK, and _Columnlist and _DataList stay readable after the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Models;
using XPTable.Renderers;
using SydaVia.AiXML;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Globalization;
using System.Resources;
using SydaVia.Forms;
using evneZo;

namespace ZenneVel.Froms
{
    public partial class Form_Select_Excel : Form
    {
        private ResourceManager _myResource;

        /// <summary>
        /// 환경설정의 값
        /// </summary>
        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();

        /// <summary>
        /// true: 확인
        /// false: 취소
        /// </summary>
        public bool _isOK;
        /// <summary>
        /// Columns of the chosen sheet, set by initData; null before a sheet is chosen or when the
        /// worksheet is null.
        /// </summary>
        public List<fieldType> _Columnlist;
        /// <summary>
        /// Every data row read from the sheet, not only the rows previewed in table_Data.
        /// </summary>
        public List<string[]> _DataList;
        /// <summary>
        /// The single open workbook shared by openExcel and the close buttons. It is null when none
        /// is open and is closed before being replaced.
        /// </summary>
        public ExcelConfig _ExcelConfig;

        public Form_Select_Excel()
        {
            InitializeComponent();

            init_Language();
            // Sets up the fixed two-column field table; data table columns are built per sheet in
            // initData.
            initFielsSelect();
        }

        /// <summary>
        /// 언어 리소스 초기화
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

            this._myResource = new ResourceManager(typeof(Form_Select_Excel).FullName, typeof(Form_Select_Excel).Assembly);
        }

        /// <summary>
        /// 필드 설정의 값들의 초기화를 한다.
        /// </summary>
        public void initFielsSelect()
        {
            TextColumn col00 = new TextColumn("name", 100);
            TextColumn col01 = new TextColumn("type", 100);

            // Each field row shows a name and a type, each column 100 pixels wide.
            table_Field.ColumnModel = new ColumnModel(new Column[] { col00, col01 });
            table_Field.TableModel.RowHeight = 21;

            table_Field.HeaderRenderer = new GradientHeaderRenderer();
            // Both tables get the gradient header, including table_Data, whose columns are
            // replaced later.
            table_Data.HeaderRenderer = new GradientHeaderRenderer();
        }

        /// <summary>
        /// 엑셀를 오픈한다.
        /// </summary>
        /// <param name="in_FileName">엑셀 파일</param>
        public void openExcel(String in_FileName)
        {
            // The progress box is shown without blocking so the Excel work below can run. Both
            // return paths close it.
            Form_MessageBox formMB = new Form_MessageBox("Get Sheet Information ........");
            formMB.StartPosition = FormStartPosition.CenterParent;
            formMB.Show(this);
            formMB.positionCenter(this);

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // For a missing file, the method returns before closing the current workbook, so the
            // earlier workbook and sheet list stay as they were.
            if (!System.IO.File.Exists(in_FileName))
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                formMB.Close();
                return;
            }

            // The earlier workbook is closed and its reference dropped before the new one opens.
            // GC.Collect then lets the runtime reclaim the dropped objects.
            ExcelComm.closeExcelFile(this._ExcelConfig);
            this._ExcelConfig = null;
            GC.Collect();

            this._ExcelConfig = ExcelComm.openExcelFile(in_FileName);

            // If opening fails and returns null, the sheet list is not refilled.
            if (this._ExcelConfig != null)
            {
                ExcelComm.getColumnComboBox_SheetList(this.comboBox_Sheet, this._ExcelConfig._Workbook);
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;

            formMB.Close();
        }

        /// <summary>
        /// 필드 정보를 오픈한다.
        /// </summary>
        /// <param name="in_Worksheet"></param>
        public void initData(Worksheet in_Worksheet)
        {
            this.Cursor = Cursors.WaitCursor;

            // Clearing happens before the null check, so a null worksheet leaves both tables empty
            // and both lists null.
            table_Field.TableModel.Rows.Clear();
            table_Data.TableModel.Rows.Clear();
            this._Columnlist = null;
            this._DataList = null;

            if (in_Worksheet == null) return;

            try
            {
                // 필드 정보
                this._Columnlist = ExcelComm.getColumnsToFieldList(in_Worksheet, ExcelComm._Def_GetType_Value, 1);

                // Rows are addressed by i, which lines up with the new rows because the table was
                // cleared above.
                for (int i = 0; i < this._Columnlist.Count; i++)
                {
                    table_Field.TableModel.Rows.Add(new XPTable.Models.Row());
                    table_Field.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(this._Columnlist[i]._Name));
                    table_Field.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(this._Columnlist[i]._Type));
                }

                // 데이터 보기
                Column[] cols = new Column[this._Columnlist.Count];
                for (int i = 0; i < this._Columnlist.Count; i++)
                {
                    // One text column per field, headed by the field name, 100 pixels wide.
                    cols[i] = new TextColumn(this._Columnlist[i]._Name, 100);
                }
                table_Data.ColumnModel = new ColumnModel(cols);

                // The whole sheet is read into _DataList even though only part of it is shown.
                this._DataList = ExcelComm.getDataList(in_Worksheet, ExcelComm._Def_GetType_Value, 1);
                for (int i = 0; i < this._DataList.Count; i++)
                {
                    string[] vObject = this._DataList[i];

                    table_Data.TableModel.Rows.Add(new XPTable.Models.Row());
                    for (int j = 0; j < vObject.Length; j++)
                    {
                        table_Data.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(vObject[j]));
                    }

                    // Caps the preview: after row index 11 is added, the method returns, so at
                    // most 12 rows appear while _DataList keeps them all. The finally block still
                    // restores the cursor.
                    if (i > 10) return;
                }
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_SelFile_Click(object sender, EventArgs e)
        {
            try
            {
                String vDirFile = System.Windows.Forms.Application.StartupPath;

                using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
                {
                    openFileDialog1.Title = "EXCEL file";
                    openFileDialog1.Filter = "EXCEL files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                    openFileDialog1.FilterIndex = 1;
                    openFileDialog1.Multiselect = false;
                    openFileDialog1.InitialDirectory = Environment.SpecialFolder.MyComputer.ToString();

                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.textBox_DB_Name.Text = openFileDialog1.FileName;

                        // The chosen path is shown in the text box, and that text is what gets
                        // opened.
                        openExcel(this.textBox_DB_Name.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Open failed because " + ex.Message + " , please try again later.");
            }
        }

        private void comboBox_Sheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each sheet-list item is expected to be a SheetItem wrapping a Worksheet.
            SheetItem vSheetItem = (SheetItem)this.comboBox_Sheet.SelectedItem;
            initData((Worksheet)vSheetItem._Object);
        }

        private void textBox_DB_Name_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reopens whatever path is typed, so a hand-edited path can be loaded
                // without the dialog.
                openExcel(textBox_DB_Name.Text);
            }
        }

        /// <summary>
        /// 설정값 저장 후 폼닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Tells the caller the selection was accepted. The workbook is released next, while
            // the parsed lists stay set.
            this._isOK = true;

            ExcelComm.closeExcelFile(this._ExcelConfig);
            this._ExcelConfig = null;
            GC.Collect();

            Close();
        }

        /// <summary>
        /// 폼닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Same cleanup as OK, but the caller sees false and should ignore the lists.
            this._isOK = false;

            ExcelComm.closeExcelFile(this._ExcelConfig);
            this._ExcelConfig = null;
            GC.Collect();

            Close();
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Select_Excel));
            this.label2 = new System.Windows.Forms.Label();
            this.label_field = new System.Windows.Forms.Label();
            this.table_Data = new XPTable.Models.Table();
            this.columnModel_Data = new XPTable.Models.ColumnModel();
            this.tableModel_Data = new XPTable.Models.TableModel();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_SelFile = new System.Windows.Forms.Button();
            this.textBox_DB_Name = new System.Windows.Forms.TextBox();
            this.label_FileName = new System.Windows.Forms.Label();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.table_Field = new XPTable.Models.Table();
            this.columnModel_Field = new XPTable.Models.ColumnModel();
            this.tableModel_Field = new XPTable.Models.TableModel();
            this.comboBox_Sheet = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.table_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table_Field)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label_field
            // 
            resources.ApplyResources(this.label_field, "label_field");
            this.label_field.Name = "label_field";
            // 
            // table_Data
            // 
            resources.ApplyResources(this.table_Data, "table_Data");
            this.table_Data.ColumnModel = this.columnModel_Data;
            this.table_Data.GridLines = XPTable.Models.GridLines.Both;
            this.table_Data.Name = "table_Data";
            this.table_Data.TableModel = this.tableModel_Data;
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_SelFile
            // 
            resources.ApplyResources(this.button_SelFile, "button_SelFile");
            this.button_SelFile.Name = "button_SelFile";
            this.button_SelFile.UseVisualStyleBackColor = true;
            this.button_SelFile.Click += new System.EventHandler(this.button_SelFile_Click);
            // 
            // textBox_DB_Name
            // 
            resources.ApplyResources(this.textBox_DB_Name, "textBox_DB_Name");
            this.textBox_DB_Name.Name = "textBox_DB_Name";
            this.textBox_DB_Name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_DB_Name_KeyUp);
            // 
            // label_FileName
            // 
            resources.ApplyResources(this.label_FileName, "label_FileName");
            this.label_FileName.Name = "label_FileName";
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // table_Field
            // 
            resources.ApplyResources(this.table_Field, "table_Field");
            this.table_Field.ColumnModel = this.columnModel_Field;
            this.table_Field.GridLines = XPTable.Models.GridLines.Both;
            this.table_Field.Name = "table_Field";
            this.table_Field.TableModel = this.tableModel_Field;
            // 
            // comboBox_Sheet
            // 
            resources.ApplyResources(this.comboBox_Sheet, "comboBox_Sheet");
            this.comboBox_Sheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sheet.FormattingEnabled = true;
            this.comboBox_Sheet.Name = "comboBox_Sheet";
            this.comboBox_Sheet.SelectedIndexChanged += new System.EventHandler(this.comboBox_Sheet_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // Form_Select_Excel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_Sheet);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_field);
            this.Controls.Add(this.table_Data);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_SelFile);
            this.Controls.Add(this.textBox_DB_Name);
            this.Controls.Add(this.label_FileName);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.table_Field);
            this.Name = "Form_Select_Excel";
            ((System.ComponentModel.ISupportInitialize)(this.table_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table_Field)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_field;
        private Table table_Data;
        private ColumnModel columnModel_Data;
        private TableModel tableModel_Data;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_SelFile;
        private System.Windows.Forms.TextBox textBox_DB_Name;
        private System.Windows.Forms.Label label_FileName;
        private System.Windows.Forms.Button button_Cancel;
        private Table table_Field;
        private ColumnModel columnModel_Field;
        private TableModel tableModel_Field;
        private System.Windows.Forms.ComboBox comboBox_Sheet;
        private System.Windows.Forms.Label label6;

    }
}
