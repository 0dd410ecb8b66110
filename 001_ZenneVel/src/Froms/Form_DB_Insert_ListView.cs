/*
 * Shows a three-column grid of a table's fields (name, type and an editable data cell) and inserts
 * one row built from the data cells. After construction, setDBinfo must be called: it reads the
 * fields, fills the grid and builds _Columnlist in the same order. On OK, button_OK_Click gathers
 * the data cells into one string array in row order. insertToDB then turns the column list and
 * that array into an insert query, runs it on the same database and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ZenneVel.Froms
{
    using System.Collections.Generic;
    using evneZo;
    using SydaVia;
    using SydaVia.AiXML;
    using System.Globalization;
    using System.Threading;

    public class Form_DB_Insert_ListView : Form
    {
        ResourceManager _myResource;

        /// <summary>
        /// Set only by setDBinfo; insertToDB uses them to open the database and to name the table.
        /// </summary>
        private string _DBFileName = "";
        private string _TableName = "";

        public bool _isOK = false;

        /// <summary>
        /// Filled in setDBinfo in field order, so entry i matches grid row i. _DataList holds
        /// arrays of values to insert, and button_OK_Click fills it with a single array.
        /// </summary>
        public List<fieldType> _Columnlist = null;
        public List<string[]> _DataList = null;

        public mainConfig _mCfg = new mainConfig();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_Cancel;
        private XPTable.Models.TableModel tableModel_Data;
        private XPTable.Models.ColumnModel columnModel_Data;
        private XPTable.Models.Table table_Data;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_Table_Name;
        private System.Windows.Forms.Label label_Table_FileName;
        private System.Windows.Forms.TextBox textBox_DB_Name;
        private System.Windows.Forms.Label label_DB_FileName;
        private System.Windows.Forms.Button button_OK;

        public Form_DB_Insert_ListView()
        {
            this.InitializeComponent();
            init_Language();
            initFielsSelect();
        }

        public void init_Language()
        {
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture =
                    new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture =
                    new CultureInfo("ko-KR");
            }

            _myResource = new ResourceManager(typeof(Form_DB_Insert_ListView).FullName, typeof(Form_DB_Insert_ListView).Assembly);
        }

        /// <summary>
        /// Replaces the designer's column model. Name and type are not editable, so only the
        /// 400-pixel data column can be changed.
        /// </summary>
        public void initFielsSelect()
        {
            XPTable.Models.TextColumn field_key = new XPTable.Models.TextColumn("name", 100);
            field_key.Editable = false;
            XPTable.Models.TextColumn field_type = new XPTable.Models.TextColumn("type", 70);
            field_type.Editable = false;
            XPTable.Models.TextColumn field_data = new XPTable.Models.TextColumn("data", 400);

            table_Data.ColumnModel = new XPTable.Models.ColumnModel(new XPTable.Models.Column[] { field_key,
                                                                                                  field_type,
                                                                                                  field_data });
            table_Data.HeaderRenderer = new XPTable.Renderers.GradientHeaderRenderer();

        }

        public void setDBinfo(string in_DBFileName, string in_TableName)
        {
            this._DBFileName = in_DBFileName;
            this.textBox_DB_Name.Text = in_DBFileName;
            this._TableName = in_TableName;
            this.textBox_Table_Name.Text = in_TableName;

            // Fields are read using comm._Def_AiXMLDB_Password, while insertToDB opens the file
            // with the config's _Password.
            List<fieldObject> fieldsef = SQLiteComm.getTableFields_FieldObject(SQLiteComm.openDB(this._DBFileName, evneZo.comm._Def_AiXMLDB_Password), this._TableName);

            this._Columnlist = new List<fieldType>();

            table_Data.TableModel.Rows.Clear();

            // fNo indexes the row while its cells are added and is incremented before the
            // fieldType is built, so the first field gets 1 and the second gets 2.
            int fNo = 0;
            foreach (fieldObject field in fieldsef)
            {
                // XPTable Action (Insert data Here)
                table_Data.TableModel.Rows.Add(new XPTable.Models.Row());
                table_Data.TableModel.Rows[fNo].Cells.Add(new XPTable.Models.Cell(field._Key));
                table_Data.TableModel.Rows[fNo].Cells.Add(new XPTable.Models.Cell(field._Type));
                table_Data.TableModel.Rows[fNo].Cells.Add(new XPTable.Models.Cell(""));
                fNo++;

                // data action
                this._Columnlist.Add(new fieldType(fNo, field._Key, field._Type, field._DataType));

            }

            table_Data.Update();
        }

        /// <summary>
        /// The mode is insert and no where clause is passed to makeQuery. The form closes after the
        /// query, whether it succeeded or failed.
        /// </summary>
        public void insertToDB()
        {
            ToSQLite_Config config = new ToSQLite_Config();

            config.setData(this._Columnlist, this._DataList, ToSQLite_Config._Def_Mode_Insert);

            config.DataBaseFileNameFull = this._DBFileName;
            config.TABLE_name = this._TableName;
            config.getAdditionalInformation_Config();

            string query = SQLiteComm.makeQuery(config, "");

            using (SQLiteConnection DataBase = config.Connection = SQLiteComm.openDB(this._DBFileName, config._Password))
            {
                try
                {
                    SQLiteComm.Query(config.Connection, query);
                    MessageBox.Show("Insert OK!");
                }
                catch
                {
                    MessageBox.Show("Insert Error");
                }
                finally
                {
                    SQLiteComm.closeDB(config.Connection);
                }

            }

            this.Close();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this._DataList = new List<string[]>();
            // One slot per grid row, and Cells[2] is the data column. Row order follows
            // _Columnlist, so value i belongs to column i; a table with no fields gives an empty
            // array.
            string[] cellVal = new string[table_Data.TableModel.Rows.Count];

            for (int ia = 0; ia < table_Data.TableModel.Rows.Count; ia++)
            {
                cellVal[ia] = table_Data.TableModel.Rows[ia].Cells[2].Text;
            }

            this._DataList.Add(cellVal);

            this.insertToDB();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Editing starts only with the Return key, because EditStartAction is CustomKey and
        /// CustomEditKey is Return. initFielsSelect later swaps out the column model set here.
        /// </summary>
        private void InitializeComponent()
        {
            XPTable.Models.DataSourceColumnBinder dataSourceColumnBinder1 = new XPTable.Models.DataSourceColumnBinder();
            XPTable.Renderers.DragDropRenderer dragDropRenderer1 = new XPTable.Renderers.DragDropRenderer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DB_Insert_ListView));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_Table_Name = new System.Windows.Forms.TextBox();
            this.label_Table_FileName = new System.Windows.Forms.Label();
            this.textBox_DB_Name = new System.Windows.Forms.TextBox();
            this.label_DB_FileName = new System.Windows.Forms.Label();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.tableModel_Data = new XPTable.Models.TableModel();
            this.columnModel_Data = new XPTable.Models.ColumnModel();
            this.table_Data = new XPTable.Models.Table();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table_Data)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_Table_Name);
            this.groupBox2.Controls.Add(this.label_Table_FileName);
            this.groupBox2.Controls.Add(this.textBox_DB_Name);
            this.groupBox2.Controls.Add(this.label_DB_FileName);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(670, 53);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Database";
            // 
            // textBox_Table_Name
            // 
            this.textBox_Table_Name.Enabled = false;
            this.textBox_Table_Name.Location = new System.Drawing.Point(431, 21);
            this.textBox_Table_Name.Name = "textBox_Table_Name";
            this.textBox_Table_Name.ReadOnly = true;
            this.textBox_Table_Name.Size = new System.Drawing.Size(225, 21);
            this.textBox_Table_Name.TabIndex = 20;
            // 
            // label_Table_FileName
            // 
            this.label_Table_FileName.AutoSize = true;
            this.label_Table_FileName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Table_FileName.Location = new System.Drawing.Point(377, 25);
            this.label_Table_FileName.Name = "label_Table_FileName";
            this.label_Table_FileName.Size = new System.Drawing.Size(45, 12);
            this.label_Table_FileName.TabIndex = 19;
            this.label_Table_FileName.Text = "Table :";
            // 
            // textBox_DB_Name
            // 
            this.textBox_DB_Name.Enabled = false;
            this.textBox_DB_Name.Location = new System.Drawing.Point(76, 20);
            this.textBox_DB_Name.Name = "textBox_DB_Name";
            this.textBox_DB_Name.ReadOnly = true;
            this.textBox_DB_Name.Size = new System.Drawing.Size(292, 21);
            this.textBox_DB_Name.TabIndex = 18;
            // 
            // label_DB_FileName
            // 
            this.label_DB_FileName.AutoSize = true;
            this.label_DB_FileName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_DB_FileName.Location = new System.Drawing.Point(17, 24);
            this.label_DB_FileName.Name = "label_DB_FileName";
            this.label_DB_FileName.Size = new System.Drawing.Size(53, 12);
            this.label_DB_FileName.TabIndex = 17;
            this.label_DB_FileName.Text = "DB File :";
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(349, 570);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(74, 37);
            this.button_Cancel.TabIndex = 31;
            this.button_Cancel.Text = "Close";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // tableModel_Data
            // 
            this.tableModel_Data.RowHeight = 21;
            // 
            // columnModel_Data
            // 
            this.columnModel_Data.HeaderHeight = 22;
            // 
            // table_Data
            // 
            this.table_Data.BorderColor = System.Drawing.Color.Black;
            this.table_Data.ColumnModel = this.columnModel_Data;
            this.table_Data.Cursor = System.Windows.Forms.Cursors.Default;
            this.table_Data.CustomEditKey = System.Windows.Forms.Keys.Return;
            this.table_Data.DataMember = null;
            this.table_Data.DataSourceColumnBinder = dataSourceColumnBinder1;
            dragDropRenderer1.ForeColor = System.Drawing.Color.Red;
            this.table_Data.DragDropRenderer = dragDropRenderer1;
            this.table_Data.EditStartAction = XPTable.Editors.EditStartAction.CustomKey;
            this.table_Data.GridLines = XPTable.Models.GridLines.Columns | XPTable.Models.GridLines.RowsOnlyParent;
            this.table_Data.GridLinesContrainedToData = false;
            this.table_Data.Location = new System.Drawing.Point(11, 23);
            this.table_Data.Name = "table_Data";
            this.table_Data.Size = new System.Drawing.Size(650, 452);
            this.table_Data.TabIndex = 14;
            this.table_Data.TableModel = this.tableModel_Data;
            this.table_Data.UnfocusedBorderColor = System.Drawing.Color.Black;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.table_Data);
            this.groupBox3.Location = new System.Drawing.Point(12, 71);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(670, 489);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Table Information";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(269, 570);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(74, 37);
            this.button_OK.TabIndex = 33;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // Form_DB_Insert_ListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 615);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_DB_Insert_ListView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table_Data)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
