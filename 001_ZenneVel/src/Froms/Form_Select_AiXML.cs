/*
 * Lets the user pick an AiXML file, then lists its field names and types in one grid and previews
 * its data rows in another. Choosing a file through the dialog or pressing Enter in the path box
 * both call initData, which resets both grids and the public _Columnlist and _DataList before
 * reading the file. OK and Cancel only set _isOK and close, leaving those lists for the caller to
 * read. The UI culture is chosen from _mCfg's language setting while the form is built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Windows.Forms;

using SydaVia.AiXML;
using XPTable.Models;
using XPTable.Renderers;
using System.Threading;
using System.Globalization;

namespace ZenneVel.Froms
{
    public class Form_Select_AiXML : Form
    {
        /// <summary>
        /// Created inline so init_Language can read its language setting during construction.
        /// </summary>
        public mainConfig _mCfg     = new mainConfig();

        private ResourceManager _myResource;
        #region 2017-08-28
        /// <summary>
        /// True only after OK; _Columnlist and _DataList are null when no file was read or reading
        /// failed.
        /// </summary>
        public bool _isOK;
        public List<fieldType> _Columnlist;
        public List<string[]> _DataList;
        #endregion

        public Form_Select_AiXML()
        {
            InitializeComponent();

            // Called after InitializeComponent, so the designer resources are applied before the
            // culture is switched.
            init_Language();

            // 시작시 1번만 실행
            initFielsSelect();
        }

        #region "언어별 리소스 사용"
        public void init_Language()
        {
            // English selects "en"; every other language value falls back to "ko-KR".
            if ( _mCfg._LanguageType == evneZo.comm._Def_Language_English )
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");
            }

            _myResource = new ResourceManager(typeof(Form_Select_AiXML).FullName, typeof(Form_Select_XML).Assembly);
        }
        #endregion

        /// <summary>
        /// The field grid has fixed name/type columns; the data grid's columns are replaced for
        /// each file by initData, so only its header renderer is set here.
        /// </summary>
        public void initFielsSelect()
        {
            TextColumn c1 = new TextColumn("name", 100);
            TextColumn c2 = new TextColumn("type", 100);
            table_Field.ColumnModel = new ColumnModel(new Column[] { c1, c2 });
            table_Field.TableModel.RowHeight = 21;
            //-----------------------------------------------
            table_Field.HeaderRenderer = new GradientHeaderRenderer();
            table_Data.HeaderRenderer = new GradientHeaderRenderer();
        }
        //=========================================================================
        public void initData(string in_FileName)
        {
            // Both grids and both lists are reset first, so a missing file leaves empty grids and
            // null lists.
            Cursor = Cursors.WaitCursor;
            table_Field.TableModel.Rows.Clear();
            table_Data.TableModel.Rows.Clear();
            _Columnlist = null;
            _DataList = null;
            if ( !File.Exists(in_FileName) )
            {
                // This early return happens before the try, so the cursor has to be restored here.
                Cursor = Cursors.Default;
                return;
            }

            try
            {
                _Columnlist = AiXMLComm.getColumnsToFieldList(in_FileName);

                // 필드명 가지고 오기
                for ( int i = 0; i < _Columnlist.Count; i++ )
                {
                    table_Field.TableModel.Rows.Add(new Row());
                    table_Field.TableModel.Rows[i].Cells.Add(new Cell(_Columnlist[i]._Name));
                    table_Field.TableModel.Rows[i].Cells.Add(new Cell(_Columnlist[i]._Type));
                }

                // 데이타 리스트 가지고 오기
                Column[] cs = new Column[_Columnlist.Count];

                for ( int i = 0; i < _Columnlist.Count; i++ )
                {
                    // One data column per field, headed by the field name with width 100.
                    cs[i] = new TextColumn(_Columnlist[i]._Name, 100);
                }

                table_Data.ColumnModel = new ColumnModel(cs);


                // 데이타 파일 조회
                _DataList = AiXMLComm.getDataList(in_FileName);

                // _DataList keeps every row, but the preview returns after index 11 (i > 10), so
                // at most 12 rows appear; the finally block still restores the cursor.
                for ( int i = 0; i < _DataList.Count; i++ )
                {
                    string[] ss = _DataList[i];
                    table_Data.TableModel.Rows.Add(new Row());

                    for ( int j = 0; j < ss.Length;  j++)
                    {
                        table_Data.TableModel.Rows[i].Cells.Add(new Cell(ss[j]));
                    }

                    // 10건만 보여주기
                    if ( i > 10 ) return;
                }


            }
            catch
            {
                // On any read error both lists become null so the caller sees no usable result.
                _Columnlist = null;
                _DataList = null;
            }

            finally
            {
                // Runs on every exit from the try, including errors that the catch swallows.
                Cursor = Cursors.Default;
            }

        }
        //---------------------------------------------------------------------
        private void button_SelFile_Click(object sender, EventArgs e)
        {
            try
            {
                string curPathName = Application.StartupPath;
                using ( OpenFileDialog dlg = new OpenFileDialog() )
                {
                    dlg.Title = "AiXML file";
                    dlg.Filter =
                      "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                    dlg.FilterIndex = 1;
                    dlg.Multiselect = false;
                    dlg.InitialDirectory =
                        System.Environment.SpecialFolder.MyComputer.ToString();
                    if ( dlg.ShowDialog() == DialogResult.OK )
                    {
                        textBox_DB_Name.Text = dlg.FileName;
                        // The chosen file is loaded immediately.
                        initData(textBox_DB_Name.Text);
                    }
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show("Open failed because " + ex.Message + " , please try again later.");
            }
        }
        //--------------------------------------------------------------
        private void button_OK_Click(object sender, EventArgs e)
        {
            _isOK = true;
            Close();
        }
        //----------------------------------------
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            _isOK = false;
            Close();
        }
        //----------------------------------------

        private void textBox_DB_Name_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter reloads from the typed path, the same as choosing a file through the dialog.
            if ( e.KeyCode == Keys.Return )
            {
                initData(textBox_DB_Name.Text);
            }
        }
        //----------------------------------------

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Select_AiXML));
            this.table_Field = new XPTable.Models.Table();
            this.columnModel_Field = new XPTable.Models.ColumnModel();
            this.tableModel_Field = new XPTable.Models.TableModel();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_SelFile = new System.Windows.Forms.Button();
            this.textBox_DB_Name = new System.Windows.Forms.TextBox();
            this.label_FileName = new System.Windows.Forms.Label();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.table_Data = new XPTable.Models.Table();
            this.columnModel_Data = new XPTable.Models.ColumnModel();
            this.tableModel_Data = new XPTable.Models.TableModel();
            this.label2 = new System.Windows.Forms.Label();
            this.label_field = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.table_Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // table_Field
            // 
            resources.ApplyResources(this.table_Field, "table_Field");
            this.table_Field.ColumnModel = this.columnModel_Field;
            this.table_Field.GridLines = XPTable.Models.GridLines.Rows;
            this.table_Field.Name = "table_Field";
            this.table_Field.TableModel = this.tableModel_Field;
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
            // table_Data
            // 
            resources.ApplyResources(this.table_Data, "table_Data");
            this.table_Data.ColumnModel = this.columnModel_Data;
            this.table_Data.GridLines = XPTable.Models.GridLines.Rows;
            this.table_Data.Name = "table_Data";
            this.table_Data.TableModel = this.tableModel_Data;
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
            // Form_Select_AiXML
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.table_Field);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_SelFile);
            this.Controls.Add(this.textBox_DB_Name);
            this.Controls.Add(this.label_FileName);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.table_Data);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_field);
            this.Name = "Form_Select_AiXML";
            ((System.ComponentModel.ISupportInitialize)(this.table_Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table_Data)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// table_Field lists each field's name and type; table_Data previews rows under columns
        /// built from those names.
        /// </summary>
        private XPTable.Models.Table table_Field;
        private XPTable.Models.ColumnModel columnModel_Field;
        private XPTable.Models.TableModel tableModel_Field;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_SelFile;
        private System.Windows.Forms.TextBox textBox_DB_Name;
        private System.Windows.Forms.Label label_FileName;
        private System.Windows.Forms.Button button_Cancel;
        private XPTable.Models.Table table_Data;
        private XPTable.Models.ColumnModel columnModel_Data;
        private XPTable.Models.TableModel tableModel_Data;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_field;
    }
}
