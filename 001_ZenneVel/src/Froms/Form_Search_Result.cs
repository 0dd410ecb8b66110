/*
 * Shows a query result held in a shared config as an XPTable grid and lets the user add, change or
 * delete rows of the SQLite table behind it. The constructor stores the config, fills the Excel
 * path box, then builds columns from the result's field names and rows from its data;
 * setData(QueryResult) repeats that for a new result. Modify and Delete first turn the single
 * selected row into field/value items on the config, open an edit dialog, and after the change
 * re-run the stored query and redraw only the rows. ActionDesignMode picks which dialogs Insert
 * and Modify open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using XPTable.Events;
using XPTable.Models;

namespace ZenneVel.Froms
{
    /// <summary>
    /// 조회 결과 화면
    /// </summary>
    public partial class Form_Search_Result : Form
    {
        /// <summary>
        /// Chooses the dialog style: list mode uses Form_Add_Main or Form_InsertModifyDelete, form
        /// mode uses Form_DB_InsertModify_Form; with any other value Insert opens nothing. Delete
        /// ignores it.
        /// </summary>
        public int ActionDesignMode { get => _ActionDesignMode; set => _ActionDesignMode = value; }
        private int _ActionDesignMode;

        //====================================================================================
        public Form_Search_Result(SydaVia.AiXML.ToSQLite_Config in_config)
        {
            _config = new SydaVia.AiXML.ToSQLite_Config();
            // Starts in list mode; callers can switch ActionDesignMode after construction.
            _ActionDesignMode = evneZo.comm._Def_FormType_List;
            _config = in_config;
            // Controls must exist before setVal and initData write into the text box and the grid.
            InitializeComponent();
            setVal();
            // If the config carries no result yet, initData returns and the grid stays empty until
            // setData is called.
            initData();
        }
        //====================================================================================
        public void setData(SydaVia.AiXML.QueryResult in_retQueryResult)
        {
            // Replaces the shared result and rebuilds columns as well as rows, since a new result
            // may have different fields.
            _config.listQueryResult = in_retQueryResult;
            initData();
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 화면 초기 셋팅
        /// </summary>
        public void initData()
        {
            // Without a result there is nothing to show, and any existing columns are left in
            // place.
            if ( _config.listQueryResult == null ) return;
            table_Search.ColumnModel.Columns.Clear();
            foreach ( string f in _config.listQueryResult._FieldNames )
            {
                // Width grows with the header text, 16 per character, so a field named "name" gets
                // a width of 64.
                TextColumn c = new TextColumn(f, f.Length * 16);
                // Cells are read-only in the grid; changes go through the Insert, Modify and
                // Delete dialogs.
                c.Editable = false;
                table_Search.ColumnModel.Columns.Add(c);
            }
            // Rows are filled after the columns so each value lands under the column of the same
            // index.
            setData();
        }
        //------------------------------------------------------------------------------
        /// <summary>
        /// 데이타 표시하기
        /// </summary>
        public void setData()
        {
            // Precondition: listQueryResult must be non-null; initData and reLoadFromDB check this
            // before calling here.
            table_Search.TableModel.Rows.Clear();
            for ( int i = 0; i < _config.listQueryResult._Datas.Count; i++ )
            {
                // The row is added before its cells so that Rows[i] refers to it, which holds
                // because all rows were cleared first.
                table_Search.TableModel.Rows.Add(new Row());
                for ( int j = 0; j < _config.listQueryResult._Datas[i].Length; j++ )
                {
                    table_Search.TableModel.Rows[i].Cells.Add(new Cell(_config.listQueryResult._Datas[i][j]));
                }
            }
            table_Search.Update();
            // Shows the number of data rows, e.g. three rows give "Search Count = 3".
            label_resultCount.Text = "Search Count = " + _config.listQueryResult._Datas.Count.ToString();
            // Whole-row selection matches getSelectItem, which reads every cell of the one
            // selected row.
            table_Search.FullRowSelect = true;
        }
        //------------------------------------------------------------------------------
        /// <summary>
        /// 화면 셋팅
        /// </summary>
        public void setVal()
        {
            try
            {
                // Any failure is swallowed and leaves the text box as it was.
                textBox_saveExcelFile.Text = _config._SaveExcelFilename_Full;
            }
            catch
            {

            }
        }
        //------------------------------------------------------------------------------
        /// <summary>
        /// 화면 => 클래스
        /// </summary>
        public void getToVal()
        {
            try
            {
                // Copies the possibly edited path back to the config; errors are ignored.
                _config._SaveExcelFilename_Full = textBox_saveExcelFile.Text;
            }
            catch
            {
                // nothings..
            }
        }
        //------------------------------------------------------------------------------
        private void SaveConfig()
        {
            // The text box is read first so the saved settings carry the path the user typed.
            getToVal();

            _config.saveConfig();
        }
        //====================================================================================
        /// <summary>
        /// 저장 할 엑셀파일 지정하기
        /// </summary>
        public void selectExecFile()
        {
            try
            {
                string curPathName = Application.StartupPath;
                using ( SaveFileDialog dlg = new SaveFileDialog() )
                {
                    dlg.Title = "Excel file";
                    dlg.Filter =
                      "xlsx files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                    dlg.FilterIndex = 1;
                    dlg.InitialDirectory =
                        System.Environment.SpecialFolder.MyComputer.ToString();
                    if ( dlg.ShowDialog() == DialogResult.OK )
                    {
                        // Only the text box changes here; the config receives the path once
                        // getToVal runs.
                        textBox_saveExcelFile.Text = dlg.FileName;
                    }
                }
            }
            catch ( Exception ex )
            {
                // Dialog errors are shown to the user instead of reaching the click handler.
                MessageBox.Show("Save Excel failed because " + ex.Message + " , please try again later.");
            }
        }
        //------------------------------------------------------------------------------

        /// <summary>
        /// 선택한 Row의 데이타 가지고 리턴
        /// </summary>
        /// <returns></returns>
        private List<SydaVia.AiXML.selectObject> getSelectItem()
        {
            List<SydaVia.AiXML.selectObject> l = new List<SydaVia.AiXML.selectObject>();
            // Get selected rows
            Row[] rows = table_Search.TableModel.Selections.SelectedItems;

            // Exactly one selected row is required; none or several give an empty list, which
            // Modify and Delete treat as nothing to do.
            if ( rows.Count() != 1 ) return l;

            // Cell i is paired with _FieldNames[i] and _FieldTypes[i], so the row may not have
            // more cells than the result has fields; fields (id, name) with cells ("7", "apple")
            // give two items, id=7 and name=apple.
            for ( int i = 0; i < rows[0].Cells.Count; i++ )
            {
                l.Add(new SydaVia.AiXML.selectObject(_config.listQueryResult._FieldNames[i],
                                                       _config.listQueryResult._FieldTypes[i],
                                                       "",                                      // condition
                                                       rows[0].Cells[i].Text,                    // value
                                                       true,                                    // bOr
                                                       false));
            }
            return l;
        }

        //====================================================================================

        private void Insert()
        {
            // List mode opens Form_Add_Main without passing it the config.
            if ( ActionDesignMode == evneZo.comm._Def_FormType_List )
            {
                Form_Add_Main f = new Form_Add_Main();
                f.ShowDialog(this);
            }
            else if ( ActionDesignMode == evneZo.comm._Def_FormType_Form )
            {
                // A fresh config carrying only the database file and table name, so the shared
                // _config's selection and mode stay as they are.
                SydaVia.AiXML.ToSQLite_Config config = new SydaVia.AiXML.ToSQLite_Config();
                config._mode = SydaVia.AiXML.ToSQLite_Config._Def_Mode_Insert;
                config.DataBaseFileNameFull = _config.DataBaseFileNameFull;
                config.TABLE_name = _config.TABLE_name;

                Form_DB_InsertModify_Form d = new Form_DB_InsertModify_Form(config, SydaVia.AiXML.ToSQLite_Config._Def_Mode_Insert);
                d.ShowDialog(this);
            }

        }

        private void Modify()
        {
            // The selection is stored on the shared config, which the edit dialog receives.
            _config.selectItems = getSelectItem();
            if ( _config.selectItems.Count == 0 ) return;

            if ( ActionDesignMode == evneZo.comm._Def_FormType_List )
            {
                _config._mode = SydaVia.AiXML.ToSQLite_Config._Def_Mode_Modify;

                // 수정 화면 띄우기
                Form_InsertModifyDelete f = new Form_InsertModifyDelete(_config, SydaVia.AiXML.ToSQLite_Config._Def_Mode_Modify);
                f.ShowDialog();
                // Only when the dialog reports an accepted action is the user asked to confirm.
                if ( f._retAction )
                {
                    if ( MessageBox.Show("Do you really want to modify it?", "Modify"
                            , MessageBoxButtons.YesNo) == DialogResult.Yes )
                    {
                        // 데이타 가져오기(수정 한 값을 셋팅 )
                        f.getData();

                        // The update is limited to one record by rowid, e.g. _rowID 12 gives "
                        // where rowid=12", handed to makeQuery together with the config whose mode
                        // is Modify.
                        string where = string.Format(" where rowid={0}", _config._rowID);

                        string query = SydaVia.AiXML.SQLiteComm.makeQuery(_config, where);

                        // The query's return value is not used; the grid is refreshed by
                        // re-running the stored query below.
                        SydaVia.AiXML.SQLiteComm.Query(_config.Connection, query);

                        // 다시 조회해서 보여주기
                        reLoadFromDB();
                    }
                }
            }
            else if ( ActionDesignMode == evneZo.comm._Def_FormType_Form )
            {
                // In form mode there is no confirmation, and the grid is reloaded whatever the
                // dialog returned.
                _config._mode = SydaVia.AiXML.ToSQLite_Config._Def_Mode_Modify;

                Form_DB_InsertModify_Form d = new Form_DB_InsertModify_Form(_config, SydaVia.AiXML.ToSQLite_Config._Def_Mode_Modify);
                d.ShowDialog();

                // 다시 조회해서 보여주기
                reLoadFromDB();
            }
        }

        private void Delete()
        {
            // Unlike Insert and Modify, Delete always uses Form_InsertModifyDelete regardless of
            // ActionDesignMode.
            _config.selectItems = getSelectItem();
            if ( _config.selectItems.Count == 0 ) return;

            // 삭제 화면 띄우기
            Form_InsertModifyDelete f = new Form_InsertModifyDelete(_config, SydaVia.AiXML.ToSQLite_Config._Def_Mode_Delete);
            f.ShowDialog(this);

            if ( f._retAction )
            {
                if ( MessageBox.Show("Are you sure you want to delete?", "Delete"
                        , MessageBoxButtons.YesNo) == DialogResult.Yes )
                {
                    // Removes the record identified by the config's table name and _rowID.
                    SydaVia.AiXML.SQLiteComm.deletedRow(_config.Connection, _config.TABLE_name, _config._rowID);
                    // 다시 조회해서 보여주기
                    reLoadFromDB();
                }
            }

        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 현재 조회 조건에 따라 다시 조회 처리
        /// </summary>
        public void reLoadFromDB()
        {
            // 다시 조회해서 보여주기
            _config.listQueryResult = SydaVia.AiXML.SQLiteComm.Query(_config.Connection
                , _config._Query, _QueryValues);

            // A failed or field-less result leaves the previous rows on screen; setData keeps the
            // current columns, so the re-run query is expected to return the same fields.
            if ( _config.listQueryResult == null || _config.listQueryResult._FieldNames == null ) return;

            setData();
        }
        //------------------------------------------------------------------------------

        private void button_saveExcelFileDir_Click(object sender, EventArgs e)
        {
            selectExecFile();
        }
        //------------------------------------------------------------------------------
        private void button_ToExcel_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown while the export runs.
            Cursor = Cursors.WaitCursor;
            saveToExcel();
            Cursor = Cursors.Default;
        }
        //------------------------------------------------------------------------------
        private void button_Insert_Click(object sender, EventArgs e)
        {
            Insert();
        }
        //------------------------------------------------------------------------------
        private void button_Modify_Click(object sender, EventArgs e)
        {
            Modify();
        }
        //------------------------------------------------------------------------------
        private void button_Delete_Click(object sender, EventArgs e)
        {
            Delete();
        }
        //------------------------------------------------------------------------------

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        //------------------------------------------------------------------------------
    }
}
