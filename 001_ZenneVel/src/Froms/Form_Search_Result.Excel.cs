using System;
using System.Windows.Forms;
using excel = Microsoft.Office.Interop.Excel;

namespace ZenneVel.Froms
{
    /// <summary>
    /// The result window's config and its export of the shown rows to an Excel file.
    /// </summary>
    public partial class Form_Search_Result
    {
        /// <summary>
        /// The search's config: connection, query, result rows, table and DB file.
        /// </summary>
        public SydaVia.AiXML.ToSQLite_Config _config;

        /// <summary>
        /// The values of the query's parameters @p0, @p1, ..., bound again on each reload.
        /// </summary>
        public object[] _QueryValues;

        //------------------------------------------------------------------------------
        /// <summary>
        /// 엑셀로 저장: the field names in row 1 and the result rows below them, saved to the
        /// chosen file, which is then opened when "view" is ticked.
        /// </summary>
        public void saveToExcel()
        {
            SaveConfig();
            string fileName = _config._SaveExcelFilename_Full;
            if (_config.listQueryResult == null || _config.listQueryResult._FieldNames == null) return;
            if (string.IsNullOrWhiteSpace(fileName))
            {
                MessageBox.Show("Select the Excel file to save");
                return;
            }

            object PIA_Missing = System.Reflection.Missing.Value;
            excel.Application app = new excel.Application();
            try
            {
                app.DisplayAlerts = false;
                excel.Workbook wb = app.Workbooks.Add();
                excel.Worksheet ws = (excel.Worksheet)wb.Worksheets[1];
                string[] names = _config.listQueryResult._FieldNames;
                for (int c = 0; c < names.Length; c++)
                {
                    ws.Cells[1, c + 1].Value = names[c];
                }
                progressBar_total.Minimum = 0;
                progressBar_total.Maximum = Math.Max(1, _config.listQueryResult._Datas.Count);
                progressBar_total.Value = 0;
                for (int r = 0; r < _config.listQueryResult._Datas.Count; r++)
                {
                    string[] row = _config.listQueryResult._Datas[r];
                    for (int c = 0; c < row.Length; c++)
                    {
                        ws.Cells[r + 2, c + 1].Value = row[c];
                    }
                    progressBar_total.Value = r + 1;
                }
                wb.SaveAs(fileName);
                ((excel._Workbook)wb).Close(false, PIA_Missing, PIA_Missing);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save Excel failed because " + ex.Message + " , please try again later.");
                return;
            }
            finally
            {
                app.Quit();
            }

            if (checkBox_ViewExcelFile.Checked)
            {
                try
                {
                    System.Diagnostics.Process.Start(fileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
