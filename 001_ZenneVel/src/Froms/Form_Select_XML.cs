/*
 * Dialog that lets the user pick an XML file, lists its fields with their types and previews some
 * of its rows in two XPTable tables. The file name comes either from an open-file dialog or from
 * the text box on Enter, and both paths load through initData. initData fills the public
 * _Columnlist and _DataList, and OK or Cancel sets _isOK before closing, so the caller reads these
 * fields after the dialog returns.
 */
using System;
using System.Windows.Forms;
using SydaVia.AiXML;

namespace ZenneVel.Froms
{
    public class Form_Select_XML : System.Windows.Forms.Form
    {
        System.Resources.ResourceManager _myResource;
        /// <summary>
        /// Set only by the OK and Cancel buttons; closing the form any other way leaves its current
        /// value, false on a new form.
        /// </summary>
        public bool _isOK;
        /// <summary>
        /// Filled by initData and reset to null at the start of every load, so it stays null if the
        /// file is missing or reading fails before it is set.
        /// </summary>
        public System.Collections.Generic.List<fieldType> _Columnlist;
        /// <summary>
        /// Holds every row read from the file, not just the rows shown in the preview table.
        /// </summary>
        public System.Collections.Generic.List<string[]> _DataList;

        #region 언어
        public void init_Language()
        {
            // The culture is set on the current thread, so it also applies to resource lookups
            // made later on that thread outside this form.
            if (_mCfg._LanguageType == evneZo.comm._Def_Language_English)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
            }
            _myResource = new System.Resources.ResourceManager(typeof(Form_Select_XML).FullName, typeof(Form_Select_XML).Assembly);
        }

        #endregion

        #region 초기화

        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();

        public Form_Select_XML()
        {
            InitializeComponent();

            //설정 가져오기
            init_Language();

            initFielsSelect();
        }

        public void initFielsSelect()
        {
            XPTable.Models.TextColumn dc_Name;
            XPTable.Models.TextColumn dc_Type;
            dc_Name = new XPTable.Models.TextColumn("name", 100);
            dc_Type = new XPTable.Models.TextColumn("type", 100);

            // Two fixed columns, field name and field type, each 100 wide; initData adds one row
            // per field into them.
            table_Field.ColumnModel = new XPTable.Models.ColumnModel(new XPTable.Models.Column[] { dc_Name, dc_Type });

            this.table_Field.TableModel.RowHeight = 21;
            this.table_Field.HeaderRenderer = new XPTable.Renderers.GradientHeaderRenderer();
            this.table_Data.HeaderRenderer = new XPTable.Renderers.GradientHeaderRenderer();

        }

        /// <summary>
        /// Loads the field list and a preview of the rows. A missing file returns with the field
        /// rows and both lists cleared. Any failure while reading ends loading silently. The finally block
        /// always restores the cursor.
        /// </summary>
        public void initData(String in_FileName)
        {
            this.Cursor = Cursors.WaitCursor;

            // Clearing first keeps Rows[i] pointing at the row added in the same loop pass below.
            table_Field.TableModel.Rows.Clear();
            _Columnlist = null;
            _DataList = null;

            if (!System.IO.File.Exists(in_FileName))
            {
                this.Cursor = Cursors.Default;
                return;
            }

            try
            {
                _Columnlist = SydaVia.AiXML.XmlComm.getColumnsToFieldList(in_FileName);

                for(int i=0;i<_Columnlist.Count ; i++)
                {
                    table_Field.TableModel.Rows.Add(new XPTable.Models.Row());
                    table_Field.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(_Columnlist[i]._Name));
                    table_Field.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(_Columnlist[i]._Type));
                    
                }
                // The preview table gets one text column per field, titled with the field name,
                // replacing the column model of any earlier file.
                XPTable.Models.TextColumn[] tc = new XPTable.Models.TextColumn[_Columnlist.Count];
                for (int i = 0; i < _Columnlist.Count; i++)
                {
                    tc[i] = new XPTable.Models.TextColumn(_Columnlist[i]._Name, 100);
                }

                table_Data.ColumnModel = new XPTable.Models.ColumnModel(tc);
                // Cleared for the same reason as the field table: row i of _DataList is written
                // into Rows[i].
                table_Data.TableModel.Rows.Clear();

                _DataList = SydaVia.AiXML.XmlComm.getDataList(in_FileName);

                for (int i = 0; i < _DataList.Count; i++)
                {
                    String[] data = _DataList[i];
                    table_Data.TableModel.Rows.Add(new XPTable.Models.Row());
                    // Each row gets as many cells as its string array holds, whatever the column
                    // count is.
                    for (int j = 0; j < data.Length; j++)
                    {
                        table_Data.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(data[j]));

                    }
                    // The check runs after the row is filled, so the loop breaks once index 11 is
                    // added and the preview shows at most 12 rows. Example: with 20 rows read,
                    // rows 0 to 11 appear.
                    if (i > 10)
                        break;
                }
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region 이벤트

        private void button_SelFile_Click(object sender, EventArgs e)
        {
            try
            {
                using (var fileDialog = new OpenFileDialog())
                {
                    fileDialog.Title = "XML file";
                    fileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                    fileDialog.FilterIndex = 1;
                    fileDialog.Multiselect = false;

                    fileDialog.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
                    // Only a confirmed choice loads the file; the path is also put in the text
                    // box, so pressing Enter there reloads the same file.
                    if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        textBox_DB_Name.Text = fileDialog.FileName;
                        initData(textBox_DB_Name.Text);

                    }


                }
            }
            catch (Exception ex)
            {
                // Errors while reading the file are caught inside initData's try block, so they do
                // not reach this message.
                MessageBox.Show("Open failed because " + ex.Message + " , please try again later.");
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            _isOK = true;
            Close();
            
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            _isOK = false;
            Close();
        }

        /// <summary>
        /// Lets the user type or paste a path and load it with Enter instead of using the open-file
        /// dialog.
        /// </summary>
        private void textBox_DB_Name_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                initData(textBox_DB_Name.Text);
            }
        }
        #endregion

        private System.ComponentModel.IContainer components;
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Select_XML));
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
            this.table_Field.ColumnModel = this.columnModel_Field;
            this.table_Field.GridLines = XPTable.Models.GridLines.Rows;
            resources.ApplyResources(this.table_Field, "table_Field");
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
            this.table_Data.ColumnModel = this.columnModel_Data;
            this.table_Data.GridLines = XPTable.Models.GridLines.Rows;
            resources.ApplyResources(this.table_Data, "table_Data");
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
            // Form_Select_XML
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
            this.Name = "Form_Select_XML";
            ((System.ComponentModel.ISupportInitialize)(this.table_Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table_Data)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
