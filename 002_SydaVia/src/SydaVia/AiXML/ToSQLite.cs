using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace SydaVia.AiXML
{
    /// <summary>
    /// Puts source data (Excel, CSV, Infor(XML), AiXML) into the SQLite ID card DB: creates a DB
    /// and its table (MakeDB) and adds rows to a table (insertToDB).
    /// </summary>
    public class ToSQLite
    {
        /// <summary>
        /// Column types the SQLiteComm query builders write; any other type is written as TEXT.
        /// </summary>
        private static string[] _Def_QueryTypes = { "INTEGER", "DOUBLE", "FLOAT", "REAL", "NUMERIC", "BOOL", "CHAR", "TEXT", "VARCHAR", "DATETIME" };

        public ToSQLite()
        {
        }

        #region Excel 원본
        public bool isOpenExcelFile(ToSQLite_Config in_config)
        {
            return in_config._ExcelConfig != null && in_config._Workbook != null;
        }

        /// <summary>
        /// Opens _SourceFileName (closing a workbook still open) and takes its first sheet as
        /// _Worksheet. False when it cannot be opened.
        /// </summary>
        public bool openExcelFile(ToSQLite_Config in_config)
        {
            closeExcelFile(in_config);
            in_config._ExcelConfig = ExcelComm.openExcelFile(in_config._SourceFileName);
            if (in_config._ExcelConfig == null)
            {
                MessageBox.Show("Excel file open error : " + in_config._SourceFileName);
                return false;
            }
            in_config._Workbook = in_config._ExcelConfig._Workbook;
            in_config._Worksheet = in_config._ExcelConfig._Worksheet;
            return true;
        }

        public void closeExcelFile(ToSQLite_Config in_config)
        {
            if (in_config._ExcelConfig != null)
            {
                ExcelComm.closeExcelFile(in_config._ExcelConfig);
            }
            in_config._ExcelConfig = null;
            in_config._Workbook = null;
            in_config._Worksheet = null;
        }
        #endregion

        #region DB 생성
        /// <summary>
        /// Makes the DB file and the table of the checked ExcelColumns (encrypted with _Password,
        /// with the __ information tables), then with _IncludeMaterials inserts the source rows,
        /// matched to the table's columns by name through _sourceColumnlist_ORG.
        /// </summary>
        public bool MakeDB(ToSQLite_Config in_config)
        {
            List<fieldObject> columns = new List<fieldObject>();
            foreach (fieldObject fo in in_config.ExcelColumns)
            {
                if (fo._Check && fo._Key != null && fo._Key.Trim().Length > 0) columns.Add(fo);
            }
            if (in_config.DataBaseFileNameFull.Trim().Length == 0 || in_config.TABLE_name.Trim().Length == 0 || columns.Count == 0)
            {
                MessageBox.Show("Enter the DB file name and the table name, and check the fields.");
                return false;
            }

            if (!SQLiteComm.makeDBFile(in_config.DataBaseFileNameFull)) return false;
            if (!SQLiteComm.makeTable_idcard(in_config.DataBaseFileNameFull, in_config.TABLE_name, in_config._Password, columns, true, true))
            {
                MessageBox.Show("Make Table Error : " + in_config.TABLE_name);
                return false;
            }
            SqliteActionLog.log("make DB", string.Format("DBfile={0}, table={1}", in_config.DataBaseFileNameFull, in_config.TABLE_name));

            if (!in_config._IncludeMaterials) return true;

            List<string[]> rows = getSourceDataList(in_config);
            List<fieldType> sourceColumns = in_config._sourceColumnlist_ORG ?? new List<fieldType>();
            if (in_config._progressBar != null)
            {
                in_config._progressBar.Minimum = 0;
                in_config._progressBar.Maximum = Math.Max(rows.Count, 1);
                in_config._progressBar.Value = 0;
            }

            bool ret = true;
            using (SQLiteConnection conn = in_config.Connection = SQLiteComm.openDB(in_config.DataBaseFileNameFull, in_config._Password))
            {
                try
                {
                    string fieldNames = SQLiteComm.makeInsertFieldsSQLString(columns);
                    for (int ii = 0; ii < rows.Count; ii++)
                    {
                        string[] row = fitRow(rows[ii], sourceColumns.Count);
                        string query = string.Format("insert into \"{0}\" {1} values ({2})", in_config.TABLE_name, fieldNames,
                            SQLiteComm.makeQuerySQLString(columns, sourceColumns, row));
                        SQLiteComm.Query_NonReturn(conn, query);
                        if (in_config._progressBar != null)
                        {
                            in_config._progressBar.Value = ii + 1;
                            in_config._progressBar.Update();
                        }
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show("Insert Error : " + e.Message);
                    ret = false;
                }
                finally
                {
                    SQLiteComm.closeDB(conn);
                    in_config.Connection = null;
                }
            }
            return ret;
        }

        /// <summary>
        /// The data rows of the source named by _SourceDataType / _SourceFileName (Excel: the open
        /// sheet, from its second row).
        /// </summary>
        private List<string[]> getSourceDataList(ToSQLite_Config in_config)
        {
            string type = in_config._SourceDataType;
            if (type == evneZo.comm._Def_DataType_Excel)
            {
                if (!isOpenExcelFile(in_config) && !openExcelFile(in_config)) return new List<string[]>();
                return ExcelComm.getDataList(in_config._Worksheet, ExcelComm._Def_GetType_Value, 1);
            }
            if (type == evneZo.comm._Def_DataType_CSV) return CSVComm.getDataList(in_config._SourceFileName);
            if (type == evneZo.comm._Def_DataType_Info) return XmlComm.getDataList(in_config._SourceFileName);
            if (type == evneZo.comm._Def_DataType_AiXML) return AiXMLComm.getDataList(in_config._SourceFileName);
            return new List<string[]>();
        }

        /// <summary>
        /// The row cut or padded with "" to in_Count values, one per source column.
        /// </summary>
        private static string[] fitRow(string[] in_Row, int in_Count)
        {
            string[] row = new string[in_Count];
            for (int ii = 0; ii < in_Count; ii++)
            {
                row[ii] = (in_Row != null && ii < in_Row.Length && in_Row[ii] != null) ? in_Row[ii] : "";
            }
            return row;
        }
        #endregion

        #region 데이터 추가
        /// <summary>
        /// Inserts each row (value i for column i) into the table, one INSERT per row. Columns the
        /// table does not have are left out; the input and modified date columns named in the
        /// table's additional information get the time of the insert. Returns the rows inserted.
        /// </summary>
        public static int insertToDB(string in_DBfile, string in_TableName, List<fieldType> in_Columnlist, List<string[]> in_DataList)
        {
            int count = 0;
            if (in_Columnlist == null || in_DataList == null) return count;

            ToSQLite_Config cfg = new ToSQLite_Config();
            cfg.DataBaseFileNameFull = in_DBfile;
            cfg.TABLE_name = in_TableName;
            cfg.getAdditionalInformation_Config();

            using (SQLiteConnection conn = cfg.Connection = SQLiteComm.openDB(in_DBfile, cfg._Password))
            {
                try
                {
                    List<fieldType> tableFields = SQLiteComm.getTableFields(conn, in_TableName);
                    if (tableFields.Count == 0)
                    {
                        MessageBox.Show("Table not found : " + in_TableName);
                        return count;
                    }
                    foreach (string[] row in in_DataList)
                    {
                        List<selectObject> items = new List<selectObject>();
                        foreach (selectObject so in ToSQLite_Config.makeSelectItems(in_Columnlist, row))
                        {
                            if (findField(tableFields, so._Key)) items.Add(so);
                        }
                        addDateField(items, tableFields, cfg.insertFieldName_DateTime);
                        addDateField(items, tableFields, cfg.updateFieldName_DateTime);
                        if (items.Count == 0) continue;
                        SQLiteComm.setFieldType(items, tableFields);
                        foreach (selectObject so in items)
                        {
                            if (Array.IndexOf(_Def_QueryTypes, so._Type) < 0) so._Type = "TEXT";
                        }
                        string query = string.Format("insert into \"{0}\" {1} values ({2})", in_TableName,
                            SQLiteComm.makeInsertFieldsSQLString(items), SQLiteComm.makeQuerySQLString(items));
                        SQLiteComm.Query_NonReturn(conn, query);
                        count++;
                    }
                    SqliteActionLog.log("insert", string.Format("DBfile={0}, table={1}, rows={2}", in_DBfile, in_TableName, count));
                }
                catch (Exception e)
                {
                    MessageBox.Show("Insert Error : " + e.Message);
                }
                finally
                {
                    SQLiteComm.closeDB(conn);
                }
            }
            return count;
        }

        /// <summary>
        /// Adds the date column (empty DATETIME: the builders write datetime('now')) when it is named,
        /// is a column of the table and is not in the row already.
        /// </summary>
        private static void addDateField(List<selectObject> in_Items, List<fieldType> in_TableFields, string in_FieldName)
        {
            if (in_FieldName == null || in_FieldName == "") return;
            if (!findField(in_TableFields, in_FieldName) || SQLiteComm.findField(in_Items, in_FieldName)) return;
            in_Items.Add(new selectObject(in_FieldName, "DATETIME", "", "", true, false));
        }

        private static bool findField(List<fieldType> in_Fields, string in_Name)
        {
            foreach (fieldType ft in in_Fields)
            {
                if (ft._Name == in_Name) return true;
            }
            return false;
        }
        #endregion
    }
}
