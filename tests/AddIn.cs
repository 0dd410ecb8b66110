using System;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using SydaVia;

namespace ZenneVel.Tests
{
    /// <summary>Starts the add-in as the Excel host does, on a workbook holding the given rows.</summary>
    public static class AddIn
    {
        public static ThisAddIn Start(object[][] in_rows, string in_dir = null)
        {
            var excel = new Microsoft.Office.Interop.Excel.Application();
            Workbook book = excel.Workbooks.Add();
            Worksheet sheet = book.ActiveSheet;
            for (int r = 0; r < in_rows.Length; r++)
                for (int c = 0; c < in_rows[r].Length; c++)
                    sheet.Cells[r + 1, c + 1].Value = in_rows[r][c];
            book.SaveAs(Path.Combine(in_dir ?? Ui.TempDir(), "book.xlsx"));
            var addIn = new ThisAddIn(excel);
            addIn.ThisAddIn_Startup(excel, EventArgs.Empty);
            return addIn;
        }

        /// <summary>The panel of type T, found among the add-in's task panes.</summary>
        public static T Panel<T>(this ThisAddIn in_addIn)
        {
            return in_addIn.CustomTaskPanes.Select(p => p.Control).OfType<T>().First();
        }
    }
}
