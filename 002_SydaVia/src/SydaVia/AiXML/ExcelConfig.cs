/*
 * Holds an Excel file name together with interop handles for its application, workbook and
 * worksheet; the constructor stores only the name and leaves the handles null.
 */
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;
using excel = Microsoft.Office.Interop.Excel;

using evneZo;
using AMS.Profile;

namespace SydaVia.AiXML
{
    public class ExcelConfig
    {
        public string _FileName = "";
        public excel.Application _excelApp = null;
        public excel.Workbook _Workbook = null;
        public excel.Worksheet _Worksheet = null;
        public ExcelConfig(string in_FileName)
            : base()
        {
            _FileName = in_FileName;
        }
    }
}
