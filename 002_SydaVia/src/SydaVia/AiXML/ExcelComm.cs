/*
 * Reads and writes Excel workbooks through COM interop, and fills WinForms controls with sheet
 * names and header names. openExcelFile starts an Excel instance, opens the file and keeps the
 * application, workbook and first sheet together in an ExcelConfig. The read helpers fetch a whole
 * worksheet row at a time via Range.Value or Range.Value2 and copy its 1-based cells into 0-based
 * string arrays. Sheet extents come from a reverse Find for any value. closeExcelFile must run
 * when work is done: it closes the workbook, quits Excel and releases each COM object.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Excel;

namespace SydaVia.AiXML
{
    public class ExcelComm
    {
        /// <summary>
        /// Selectors for the in_GetType parameters: 2 reads Range.Value2, which has no Date or
        /// Currency conversion, and any other value reads Range.Value.
        /// </summary>
        public static int _Def_GetType_Value = 1;
        public static int _Def_GetType_Value2 = 2;

        /// <summary>
        /// 필드명(헤더) 행 번호. The data rows start on the row after it.
        /// </summary>
        public static int rowHeader = 1;

        /// <summary>
        /// Excel 파일 열기
        /// Opens the workbook in its own Excel instance and takes its first sheet. Returns null
        /// when the file cannot be opened; closeExcelFile releases what it returns.
        /// </summary>
        /// <param name="in_FileName"></param>
        /// <returns></returns>
        public static SydaVia.AiXML.ExcelConfig openExcelFile(string in_FileName)
        {
            SydaVia.AiXML.ExcelConfig config = new SydaVia.AiXML.ExcelConfig(in_FileName);
            try
            {
                // Each call starts its own Excel application. DisplayAlerts is turned off so
                // dialogs cannot block the automation.
                config._excelApp = new Microsoft.Office.Interop.Excel.Application();
                config._excelApp.DisplayAlerts = false;
                config._Workbook = config._excelApp.Workbooks.Open(in_FileName);
                // Excel sheet indexes are 1-based, so Sheets[1] is the first sheet.
                config._Worksheet = (Worksheet)config._Workbook.Sheets[1];
                return config;
            }
            catch
            {
                // If any step fails, the objects already created are released, so a half-opened
                // Excel instance is not left running.
                closeExcelFile(config);
                return null;
            }
        }

        /// <summary>
        /// Excel 종료
        /// </summary>
        /// <param name="in_Config"></param>
        public static void closeExcelFile(SydaVia.AiXML.ExcelConfig in_Config)
        {
            if (in_Config == null)
            {
                return;
            }

            try
            {
                // Missing.Value fills the optional COM parameters of Workbook.Close.
                object PIA_Missing = System.Reflection.Missing.Value;
                // Returning here still runs the finally block, which releases any worksheet or
                // workbook that was set.
                if (in_Config._excelApp == null)
                {
                    return;
                }
                in_Config._excelApp.DisplayAlerts = false;
                if (in_Config._Workbook != null)
                {
                    ((Microsoft.Office.Interop.Excel._Workbook)in_Config._Workbook).Close(false, PIA_Missing, PIA_Missing);
                }
                in_Config._excelApp.Quit();

            }
            finally
            {
                // Objects are released child first (worksheet, workbook, application). Each field
                // is set to null so a second call does not release it again.
                if (in_Config._Worksheet != null)
                {
                    ReleaseExcelObject(in_Config._Worksheet);
                    in_Config._Worksheet = null;
                }
                if (in_Config._Workbook != null)
                {
                    ReleaseExcelObject(in_Config._Workbook);
                    in_Config._Workbook = null;
                }
                if (in_Config._excelApp != null )
                {
                    ReleaseExcelObject(in_Config._excelApp);
                    in_Config._excelApp = null;
                }
            }
        }

        /// <summary>
        /// 엑셀객체 종료
        /// </summary>
        /// <param name="obj"></param>
        public static void ReleaseExcelObject(object obj)
        {
            try
            {
                if (obj != null && Marshal.IsComObject(obj))
                {
                    // ReleaseComObject decrements the runtime callable wrapper's reference count.
                    // Assigning obj afterwards affects only this local copy.
                    Marshal.ReleaseComObject(obj);
                    obj = null;
                }
            }
            catch (Exception ex)
            {
                obj = null;
                // The exception reaches the caller only after the finally block has run.
                throw ex;
            }
            finally
            {
                // Runs on every call, even for null or non-COM objects, so closeExcelFile can
                // trigger up to three full collections.
                GC.Collect();
            }
        }

        /// <summary>
        /// 해더정보를 가져옴
        /// </summary>
        /// <param name="in_sheet"></param>
        /// <param name="in_GetType"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public static string[] getColumns(Worksheet in_sheet, int in_GetType, int row)
        {
            // The column count is the sheet's rightmost used column, not this row's own width. A
            // sheet whose last value is in column D gives 4 cells per row.
            int columnCount = getColumnCount(in_sheet);
            int rowCount = getRowCount(in_sheet);
            string[] columnDatas = new string[columnCount];
            // Rows[row] is the full worksheet row. Its multi-cell value is a 2-D array indexed
            // from 1, so cell i+1 of row 1 lands in slot i.
            Range range = (Range)in_sheet.Rows[row];
            dynamic values = range.Value;
            if (in_GetType == _Def_GetType_Value2)
            {
                values = range.Value2;
            }

            for (int i = 0; i < columnCount; i++)
            {
                columnDatas[i] = Convert.ToString( values[1, i + 1] ) ;
            }
            return columnDatas;
        }

        /// <summary>
        /// 컬럼정보를  FieldList 로 변환
        /// </summary>
        /// <param name="in_sheet"></param>
        /// <param name="in_GetType"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public static List<fieldType> getColumnsToFieldList(Worksheet in_sheet, int in_GetType, int row)
        {
            List<fieldType> fields = new List<fieldType>(); 
            int columnCount = getColumnCount(in_sheet);
            int rowCount = getRowCount(in_sheet);
            Range range = (Range)in_sheet.Rows[row];
            dynamic values = range.Value;
            if (in_GetType == _Def_GetType_Value2)
            {
                values = range.Value2;
            }

            for (int i = 0; i < columnCount; i++)
            {
                string currentCol = Convert.ToString(values[1, i + 1]);
                // Every column becomes a TEXT field, whatever its cell contents. Its position is
                // the 0-based column index.
                fields.Add(new fieldType(i, currentCol, "TEXT", evneZo.comm._Def_DB_FieldDataType_TEXT));
            }
            return fields;
        }

        /// <summary>
        /// 해더정보를 가져옴
        /// </summary>
        /// <param name="in_sheet"></param>
        /// <param name="in_GetType"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public static bool getColumns_Buffer(Worksheet in_sheet, string[] in_dataList, int in_GetType, int row)
        {
            // The buffer's length, not the sheet's extent, decides how many columns are read, so
            // the caller sizes it.
            for(int i =0; i < in_dataList.Length; i++)
            {
                in_dataList[i] = "";
            }

            Range range = (Range)in_sheet.Rows[row];
            dynamic values = range.Value;
            if (in_GetType == _Def_GetType_Value2)
            {
                values = range.Value2;
            }

            for (int i = 0; i < in_dataList.Length; i++)
            {
                in_dataList[i] = Convert.ToString(values[1, i + 1]);
            }

            // True when every entry is null or empty, so a caller can detect a blank row, for
            // example the end of the data.
            return IsData_null(in_dataList);
        }


        /// <summary>
        /// 총행의 항목수
        /// </summary>
        /// <param name="in_sheet"></param>
        /// <returns></returns>
        public static int getColumnCount(Worksheet in_sheet)
        {
            // Find for "*" searching backwards by columns wraps from the start cell to the last
            // used column. On a sheet with no values Find returns null and reading .Column throws.
            return in_sheet.Cells.Find("*", Type.Missing, XlFindLookIn.xlValues,
                                XlLookAt.xlWhole, XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious, false,
                                false, Type.Missing).Column;
        }

        /// <summary>
        /// 필드명을 찾아서 데이터를 리턴함.  필드명이 없으면 필드명을 리턴.
        /// </summary>
        /// <param name="in_columnNames"></param>
        /// <param name="in_columnDatas"></param>
        /// <param name="in_columnName"></param>
        /// <returns></returns>
        public static string getColumnData(string[] in_columnNames, string[] in_columnDatas, string in_columnName)
        {
            // Names and data are matched by index, and the first exact match wins. With names
            // {"A","B"} and the request "C", the result is "C" itself.
            for (int i = 0; i < in_columnNames.Length; i++)
            {
                if (in_columnNames[i] == in_columnName)
                {
                    return in_columnDatas[i];
                }
            }

            return in_columnName;
        }

        /// <summary>
        /// The trimmed value of the last column whose name is one of in_keys, or "" when none is.
        /// </summary>
        public static string getKeyColumnData(string[] in_columnNames, string[] in_columnDatas, string[] in_keys)
        {
            string data = "";
            // Loops over the data array's length while indexing the names, so the names array must
            // be at least as long. A later matching key overwrites an earlier one.
            for (int i = 0; i < in_columnDatas.Length; i++)
            {
                if (Array.IndexOf(in_keys, in_columnNames[i]) > -1)
                {
                    data = (in_columnDatas[i] == null) ? "" : in_columnDatas[i].Trim();
                }
            }
            return data;
        }

        /// <summary>
        /// 총열의 항목수
        /// </summary>
        /// <param name="in_sheet"></param>
        /// <returns></returns>
        public static int getRowCount(Worksheet in_sheet)
        {
            // Same reverse search, but by rows. If the header is on row 1 and the last value is on
            // row 10, the result is 10.
            return in_sheet.Cells.Find("*", Type.Missing, XlFindLookIn.xlValues,
                                XlLookAt.xlWhole, XlSearchOrder.xlByRows, XlSearchDirection.xlPrevious, false,
                                false, Type.Missing).Row;
        }

        /// <summary>
        /// Reads with Range.Value, and the width comes from the sheet's last used column.
        /// </summary>
        public static string[] getRowData(Worksheet in_sheet, int row)
        {
            return getColumns(in_sheet, _Def_GetType_Value, row);
        }

        public static bool getRowData_Buffer(Worksheet in_sheet, string[] in_dataList, int in_GetType, int row)
        {
            for (int i = 0; i < in_dataList.Length; i++)
            {
                in_dataList[i] = "";
            }

            Range range = (Range)in_sheet.Rows[row];
            dynamic values = range.Value;
            if (in_GetType == _Def_GetType_Value2)
            {
                values = range.Value2;
            }

            for (int i = 0; i < in_dataList.Length; i++)
            {
                in_dataList[i] = Convert.ToString( values[1, i + 1]);
            }
            return IsData_null(in_dataList);
        }

        /// <summary>
        /// 현재 워크시트의 Sheet값을 리턴합니다.
        /// </summary>
        /// <param name="in_sheet"></param>
        /// <returns></returns>
        public static List<string[]> getDataList(Worksheet in_sheet, int in_GetType, int startRow)
        {
            List<string[]> cellDataList = new List<string[]>();
            int cCount = getColumnCount(in_sheet);
            int rCount = getRowCount(in_sheet);

            // Reads rCount-1 rows starting at sheet row startRow+1. With rCount 10 and startRow 1,
            // rows 2 through 10 are read, which is 9 arrays.
            for (int r = 1; r < rCount; r++)
            {
                string[] datas = new string[cCount];
                for (int c = 0; c < cCount; c++)
                {
                    datas[c] = "";
                }

                Range range = (Range)in_sheet.Rows[r + startRow];
                dynamic values = range.Value;
                // The type choice is made again for each row, because each row is fetched as its
                // own range.
                if (in_GetType == _Def_GetType_Value2)
                {
                    values = range.Value2;
                }

                for (int i = 0; i < cCount; i++)
                {
                    datas[i] = Convert.ToString(values[1, i + 1]);
                }
                cellDataList.Add(datas);
            }

            return cellDataList;
        }



        public static bool setRowData(Worksheet in_sheet, int in_row, int in_col, string in_data)
        {
            try
            {
                // Cells is 1-based, and the string is written as the cell's raw value. Only
                // InvalidCastException becomes false; any other COM exception propagates.
                in_sheet.Cells[in_row, in_col].Value2 = in_data;
                return true;
            }
            catch (System.InvalidCastException)
            {
                return false;
            }

        }


        /// <summary>
        /// Row데이터를 가져온다.
        /// </summary>
        /// <param name="in_sheet"></param>
        /// <returns></returns>
        public static bool getRowData_Buffer_Count(Worksheet in_sheet, string[,] in_dataList, int in_GetType, int in_startRow, int in_RowCount, int in_columnCount)
        {
            // The array must be at least [in_RowCount, in_columnCount]. Every slot is reset so
            // cells not read never keep old values.
            for (int r = 0; r < in_RowCount; r++)
            {
                for (int i = 0; i < in_columnCount; i++)
                {
                    in_dataList[r,i] = "";
                }
            }

            


            for (int r = 0; r < in_RowCount; r++)
            {
                // Buffer row r comes from sheet row in_startRow + r. A start of 2 and a count of 3
                // read rows 2, 3 and 4, one COM call per row.
                Range range = (Range)in_sheet.Rows[in_startRow + r]; //1행이 필드 제목줄
                dynamic values = range.Value;
                if (in_GetType == _Def_GetType_Value2)
                {
                    values = range.Value2;
                }

                for (int i = 0; i < in_columnCount; i++)
                {
                    in_dataList[r,i] = Convert.ToString(values[1, i+1]);
                }

            }

            // Emptiness is judged from the first cell of the first row only; other cells are not
            // checked. Convert.ToString of an empty (dynamic null) cell gives null, not "".
            if (string.IsNullOrEmpty(in_dataList[0,0]))
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// 워크시트의 이름으로 워크시트접근
        /// </summary>
        /// <param name="in_Workbook"></param>
        /// <param name="in_name"></param>
        /// <returns></returns>
        public static Worksheet getWorksheet(Workbook in_Workbook, string in_name)
        {
            // The name comparison is exact and case-sensitive. The result is null when no sheet
            // matches.
            Worksheet ws = null;

            foreach (Worksheet w in in_Workbook.Sheets)
            {
                if (w.Name == in_name)
                {
                    ws = w;
                    break;
                }
            }

            return ws;
        }

        /// <summary>
        /// 워크시트 리스트를  ComboBox로 전환합니다.
        /// </summary>
        /// <param name="in_ComboBox"></param>
        /// <param name="in_Workbook"></param>
        public static void getColumnComboBox_SheetList(System.Windows.Forms.ComboBox in_ComboBox, Workbook in_Workbook)
        {
            in_ComboBox.Items.Clear();

            foreach (Worksheet w in in_Workbook.Sheets)
            {
                // Each entry keeps the Worksheet object next to its name, so a selection can be
                // used without another lookup.
                in_ComboBox.Items.Add(new SheetItem(w.Name, w));
            }

            // Setting SelectedIndex selects the first sheet and raises the ComboBox's
            // selection-changed event if the index changes.
            in_ComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 워크시트의 필드명을 ComboBox로 전환합니다.
        /// </summary>
        /// <param name="in_ComboBox"></param>
        /// <param name="in_sheet"></param>
        public static void getColumnComboBox_Worksheet(System.Windows.Forms.ComboBox in_ComboBox, Worksheet in_sheet)
        {
            // The header is read from row 1 directly, not from rowHeader.
            string[] workBook_column = getColumns(in_sheet, _Def_GetType_Value, 1);
            in_ComboBox.Items.Clear();
            in_ComboBox.Items.AddRange(workBook_column);
        }

        /// <summary>
        /// 워크시트의 필드명을 ListView로 전환합니다.
        /// </summary>
        /// <param name="in_ListView"></param>
        /// <param name="in_sheet"></param>
        /// <param name="in_columnsList"></param>
        public static void getColumnListView_Worksheet(System.Windows.Forms.ListView in_ListView, Worksheet in_sheet, string[] in_columnsList)
        {
            string[] workBook_column = getColumns(in_sheet, _Def_GetType_Value, 1);

            in_ListView.Items.Clear();
            in_ListView.Columns.Add("Image Column", 250, HorizontalAlignment.Left);

            
            // Any exception while adding items is ignored, which can leave the list partly filled.
            try
            {
                foreach (string text_column in workBook_column)
                {
                    in_ListView.Items.Add(new ListViewItem(new string[] { text_column }));
                }
            }
            catch
            {
            }
            
            if (in_columnsList != null)
            {
                // Each requested name checks only the first item with that text, because of the
                // break. Names not found are skipped.
                foreach (String column in in_columnsList)
                {
                    for (int ij = 0; ij < in_ListView.Items.Count; ij++)
                    {
                        if (in_ListView.Items[ij].Text == column)
                        {
                            in_ListView.Items[ij].Checked = true;
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Whitespace counts as data, and an empty array returns true.
        /// </summary>
        public static bool IsData_null(string[] rowValues)
        {
            for (int kk = 0; kk < rowValues.Length; kk++)
            {
                if (rowValues[kk] != null && rowValues[kk] != "")
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// in_RangeValues must span several cells, because a single cell's Value is a scalar and
        /// cannot be indexed. Only the first in_checkCount cells of its first row are checked.
        /// </summary>
        public static bool IsData_null_Range(Range in_RangeValues, int in_checkCount, int in_GetType)
        {
            string value;

            dynamic values = in_RangeValues.Value;
            if (in_GetType == _Def_GetType_Value2)
            {
                values = in_RangeValues.Value2;
            }

            for (int kk = 0; kk < in_checkCount; kk++)
            {
                value = Convert.ToString(values[1, kk + 1]);
                if (value != null && value != "")
                {
                    return false;
                }
            }

            return true;
        }
    }

}
