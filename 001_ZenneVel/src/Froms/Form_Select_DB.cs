/*
 * Shows a dialog for choosing a SQLite database file and one of its tables. The file list comes
 * from the program's DB data folder. Clicking a row, browsing for a file or pressing Enter in the
 * path box calls initTable, which opens the file through the shared _Connection and binds its
 * table names to the combo box. Changing the selected table runs initField, which lists that
 * table's fields and keeps them in _Columnlist. OK copies the chosen file and table names into
 * public fields, and both OK and Cancel close the connection before closing the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SydaVia;
using SydaVia.AiXML;
using System.IO;
using System.Collections;
using evneZo;
using System.Data.SQLite;

namespace ZenneVel.Froms
{
    public partial class Form_Select_DB : Form
    {
        private System.Resources.ResourceManager _myResource;

        /// <summary>
        /// Read in the constructor for the language and in initList for the default work DB file
        /// that gets preselected.
        /// </summary>
        public mainConfig _mCfg = new mainConfig();
        public bool _isOK = false;
        /// <summary>
        /// Filled only by OK, from the text box and combo box as they stand at that moment; Cancel
        /// leaves them empty.
        /// </summary>
        public string _selectDBFileName = "";
        public string _selectTableName = "";

        /// <summary>
        /// _Columnlist is set by initField for the table last selected in the combo box.
        /// </summary>
        public List<fieldType> _Columnlist;
        public List<string[]> _DataList;

        public Form_Select_DB()
        {
            InitializeComponent();
            init_Language();
            // initList may already open the default DB through a simulated click, so table_Field
            // can get rows before initFiels sets up its three columns.
            initList();
            initFiels();
        }

        public void init_Language()
        {
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                // 언어 설정
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
            }
            // 언어 파일(xxx.ko-KR.resx)의 위치 설정
            _myResource = new System.Resources.ResourceManager(typeof(Form_Select_DB).FullName, typeof(Form_Select_DB).Assembly);
            return;
        }

        public void initList()
        {
            // Each listed file becomes a row whose Tag holds its FileInfo, which
            // table_DB_Files_Click reads back.
            FileInfo[] fileList = SydaVia.AiXML.DiskControl.getFileList(comm.getFolder(comm._Def_getFolder_DB_Data)); 

            XPTable.Models.TextColumn fileds_Name_Column = new XPTable.Models.TextColumn("DB File", 300);
            fileds_Name_Column.Editable = false;

            XPTable.Models.TextColumn size_Column = new XPTable.Models.TextColumn("size", 100);
            size_Column.Editable = false;

            this.table_DB_Files.ColumnModel = new XPTable.Models.ColumnModel(new XPTable.Models.Column[] { fileds_Name_Column, size_Column });

            table_DB_Files.TableModel.RowHeight = 21;
            table_DB_Files.HeaderRenderer = new XPTable.Renderers.GradientHeaderRenderer();

            foreach (FileInfo fi in fileList)
            {
                XPTable.Models.Row aRow = new XPTable.Models.Row();
                aRow.Tag = fi;

                XPTable.Models.Cell n = new XPTable.Models.Cell(fi.FullName);
                XPTable.Models.Cell t = new XPTable.Models.Cell(fi.Length.ToString());
                // Rows.Add returns the new row's index, which is used both to add the cells and to
                // select the row.
                int index = this.table_DB_Files.TableModel.Rows.Add(aRow) ;

                this.table_DB_Files.TableModel.Rows[index].Cells.Add(n);
                this.table_DB_Files.TableModel.Rows[index].Cells.Add(t);

                // A file whose full path equals the configured default work DB is selected and
                // opened at once, as if it had been clicked.
                if (fi.FullName == _mCfg._defaultWorkDBFileName)
                {
                    table_DB_Files.TableModel.Selections.SelectCell(index, 0);
                    table_DB_Files_Click(null, null);
                }
            }

        }

        /// <summary>
        /// Shared by initTable, initField and closeDB; at most one connection is held because
        /// openDB closes the old one first.
        /// </summary>
        public SQLiteConnection _Connection;

        public void openDB(string in_DBFileName)
        {
            // Closing first means switching files never leaves the previous connection open.
            closeDB();
            _Connection = SydaVia.AiXML.SQLiteComm.openDB( in_DBFileName , comm._Def_AiXMLDB_Password);            
        }

        public void closeDB()
        {
            if (_Connection != null)
            {
                SydaVia.AiXML.SQLiteComm.closeDB(_Connection);
                // Nulling the field makes any later closeDB call do nothing.
                _Connection = null; ;
            }
            
        }



        public void initTable(string in_DBFileName)
        {
            openDB(in_DBFileName);

            ArrayList arrayList = SydaVia.AiXML.SQLiteComm.GetTables(_Connection);
            
            // Clearing the data source drops the old table list before the new one is bound;
            // binding a non-empty list selects its first entry, which raises SelectedIndexChanged
            // and runs initField against the new connection.
            this.comboBox_Table.DataSource = null ;

            this.comboBox_Table.DataSource = arrayList;

        }

        public void initField()
        {          
            // Clearing first keeps Rows[i] below in step with the i-th field.
            table_Field.TableModel.Rows.Clear();

            // The table name is the combo box's current text, so this needs initTable to have
            // bound the list and opened _Connection.
            _Columnlist = SydaVia.AiXML.SQLiteComm.getTableFields(_Connection, this.comboBox_Table.Text); 
            
            for (int i = 0; i < _Columnlist.Count; i++)
            {
                table_Field.TableModel.Rows.Add(new XPTable.Models.Row());
                table_Field.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(_Columnlist[i]._Name));
                table_Field.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(_Columnlist[i]._Type));
                // Three cells per row, matching the name, type and datatype columns set up in
                // initFiels.
                table_Field.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(_Columnlist[i]._DataType));
                                
            }
        }


        public void initFiels()
        {

            XPTable.Models.TextColumn fileds_Name_Column = new XPTable.Models.TextColumn("name", 100);
            XPTable.Models.TextColumn fileds_Type_Column = new XPTable.Models.TextColumn("type", 100);
            XPTable.Models.TextColumn fileds_DataType_Column = new XPTable.Models.TextColumn("datatype", 100);

            this.table_Field.ColumnModel = new XPTable.Models.ColumnModel(new XPTable.Models.Column[] { fileds_Name_Column, fileds_Type_Column, fileds_DataType_Column });

            table_Field.TableModel.RowHeight = 21;
            table_Field.HeaderRenderer = new XPTable.Renderers.GradientHeaderRenderer();

        }


        private void button_DB_FileName_Dir_Click(object sender, EventArgs e)
        {
            try
            {
                string dirAppPath = Application.StartupPath;
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Title = "DB file";
                    ofd.Filter = "All files (*.*)|*.*";
                    ofd.FilterIndex = 1;
                    ofd.Multiselect = false;
                    ofd.InitialDirectory = Environment.SpecialFolder.MyComputer.ToString();

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        this.textBox_DB_FileName.Text = ofd.FileName;

                        // Failures opening the file or reading its tables go to the catch below
                        // and are shown in a message box.
                        initTable(this.textBox_DB_FileName.Text);

                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Import failed because " + ex.Message + " , please try again later.");
            }
        }

        private void comboBox_Table_SelectedIndexChanged(object sender, EventArgs e)
        {
            initField();
        }

        private void textBox_DB_FileName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                initTable(this.textBox_DB_FileName.Text);
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // The values are taken from the controls before closeDB, so they remain after the
            // connection is closed.
            _selectDBFileName = this.textBox_DB_FileName.Text; 
            _selectTableName = this.comboBox_Table.Text;

            closeDB();

            this._isOK = true;
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            closeDB();

            this._isOK = false;
            this.Close();
        }

        private void table_DB_Files_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, SelectedItems[0] throws and the catch clears the path; the
                // same happens if opening the file fails inside initTable.
                FileInfo _FileInfo = (FileInfo)table_DB_Files.SelectedItems[0].Tag;

                if (_FileInfo != null)
                {
                    textBox_DB_FileName.Text = _FileInfo.FullName ;

                    initTable(this.textBox_DB_FileName.Text);

                }
                else
                {
                    // A row without a FileInfo tag clears the path instead of opening anything.
                    textBox_DB_FileName.Text = "";
                }

            }
            catch
            {
                textBox_DB_FileName.Text = "";


            }
        }
    }
}
