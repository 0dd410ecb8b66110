/*
 * Shows a dialog that previews a CSV file. The file's column names and types go into one grid and
 * its first data rows into a second. A file is loaded either by the browse button or by pressing
 * Enter in the path box, and both call initData, which also keeps the parsed columns and rows in
 * public fields. OK and Cancel only set _isOK and close, so a caller reads _isOK, _Columnlist and
 * _DataList after the dialog is gone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SydaVia;
using SydaVia.AiXML;
using System.IO;
using evneZo;
using System.Data.SQLite;

namespace ZenneVel.Froms
{
    public partial class Form_Select_CSV : Form
    {
        /// <summary>
        /// Created by init_Language for this form's resources, matching the UI culture set there.
        /// </summary>
        private System.Resources.ResourceManager _myResource;
        /// <summary>
        /// Created together with the form; its _LanguageType is read once in the constructor
        /// through init_Language.
        /// </summary>
        public mainConfig _mCfg =new mainConfig();
        /// <summary>
        /// Set true only by OK and false by Cancel; closing the window any other way leaves its
        /// initial false.
        /// </summary>
        public bool _isOK = false;

        public Form_Select_CSV()
        {
            // initFielsSelect sets column models and renderers on tables created here, so it has
            // to come after InitializeComponent.
            InitializeComponent();
            init_Language();
            initFielsSelect();
        }

        public void init_Language()
        {
            // Any language value other than the English constant falls back to Korean.
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                // 언어 설정
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                // The culture is set on the current thread, so later resource lookups on this UI
                // thread use it as well.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
            }
            // 언어 파일(xxx.ko-KR.resx)의 위치 설정
            _myResource = new System.Resources.ResourceManager(typeof(Form_Select_CSV).FullName, typeof(Form_Select_CSV).Assembly);
            return ;
        }
        
        public void initFielsSelect()
        {
            XPTable.Models.TextColumn fileds_Name_Column = new XPTable.Models.TextColumn("name", 100);
            XPTable.Models.TextColumn fileds_Type_Column = new XPTable.Models.TextColumn("type", 100);

            // Replaces the designer's column model with two text columns; initData fills each row
            // with exactly two cells, name then type.
            this.table_Field.ColumnModel = new XPTable.Models.ColumnModel(new XPTable.Models.Column[] { fileds_Name_Column, fileds_Type_Column });

            table_Field.TableModel.RowHeight = 21;
            table_Field.HeaderRenderer = new XPTable.Renderers.GradientHeaderRenderer();

            table_Data.HeaderRenderer = new XPTable.Renderers.GradientHeaderRenderer();

        }        

        /// <summary>
        /// Each call starts by clearing both grids and nulling the public lists, so a missing file
        /// or a failed parse leaves them null or partly filled rather than holding the previous
        /// file.
        /// </summary>
        public void initData(string in_FileName)
        {
            this.Cursor = Cursors.WaitCursor;
            
            table_Field.TableModel.Rows.Clear();
            table_Data.TableModel.Rows.Clear();
            _Columnlist = null;
            _DataList = null;
                        
            // A path that does not exist returns with empty grids; the cursor is reset here
            // because this return is outside the try.
            if (File.Exists (in_FileName) == false )
            {
                this.Cursor = Cursors.Default;
                return ;
            }

            try
            {
                // _Columnlist and _DataList are public so the caller can read them after the
                // dialog closes. They are null until a file loads.
                _Columnlist = SydaVia.AiXML.CSVComm.getColumnsToFieldList(in_FileName);

                // Rows are added and then addressed as Rows[i]; this relies on the grid having
                // been cleared above so each new row's index equals i.
                for(int i=0; i<_Columnlist.Count; i++)
                {
                    table_Field.TableModel.Rows.Add(new XPTable.Models.Row());
                    table_Field.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(_Columnlist[i]._Name));
                    table_Field.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(_Columnlist[i]._Type));

                }

                XPTable.Models.Column[] dataCoulmn;

                // The preview grid's columns are rebuilt for every file, one text column of width
                // 100 per field.
                dataCoulmn = new XPTable.Models.Column[_Columnlist.Count];

                for (int i = 0; i < _Columnlist.Count; i++)
                {
                    dataCoulmn[i] = new XPTable.Models.TextColumn(_Columnlist[i]._Name, 100);
                }


                this.table_Data.ColumnModel = new XPTable.Models.ColumnModel(dataCoulmn);


                // The whole data list is kept in _DataList even though only a few rows are shown.
                _DataList = SydaVia.AiXML.CSVComm.getDataList(in_FileName);

                for (int i = 0; i < _DataList.Count; i++)
                {
                    string[] _item = _DataList[i];

                    table_Data.TableModel.Rows.Add(new XPTable.Models.Row());

                    // Cells follow the row's own length, so a row with more or fewer values than
                    // there are columns is shown as it is.
                    for (int j = 0; j < _item.Length; j++)
                    {
                        table_Data.TableModel.Rows[i].Cells.Add(new XPTable.Models.Cell(_item[j]));

                    }

                    // Stops the preview after the row with index 11 is added, so at most twelve
                    // rows appear; for a file of 50 rows, rows 0 to 11 are shown while _DataList
                    // still holds all 50.
                    if (i > 10)
                    {
                        return;
                    }

                }

            }
            catch
            {
                // Any exception while reading ends loading silently, keeping whatever rows were
                // already added.
                return;
            }
            finally
            {
                // Runs on every exit from the try, including the early return at the row limit, so
                // the wait cursor is always reset.
                this.Cursor = Cursors.Default;
            }

        }

        private void button_SelFile_Click(object sender, EventArgs e)
        {
            try
            {
                string dirAppPath = Application.StartupPath;
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Title = "CSV file";
                    ofd.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                    ofd.FilterIndex = 1;
                    ofd.Multiselect = false;
                    ofd.InitialDirectory = Environment.SpecialFolder.MyComputer.ToString();

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        this.textBox_DB_Name.Text = ofd.FileName;

                        // The path is written to the text box and read back from it, the same
                        // source the Enter key handler uses.
                        initData(this.textBox_DB_Name.Text);

                       
                    }

                }

            }
            catch (Exception ex)
            {
                // Errors escaping the dialog or initData are shown in a message box instead of
                // leaving the handler.
                MessageBox.Show("Open failed because " + ex.Message + " , please try again later.");
            }
        }

        public List<fieldType> _Columnlist;
        public List<string[]> _DataList;

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Only the flag is set; the lists stay as initData left them for the caller.
            _isOK = true;
            this.Close();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            _isOK = false;
            this.Close();
        }

        private void textBox_DB_Name_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter reloads from whatever path was typed, without checking the extension.
            if (e.KeyCode == Keys.Return)
            {
                initData(this.textBox_DB_Name.Text);
            }
        }
    }
}
