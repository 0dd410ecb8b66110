// The Excel host example: does Excel's part for the add-in. It opens the workbook named on the
// command line through the Excel stand-in, starts ThisAddIn, and shows the ribbon's buttons, the
// active sheet's cells and the visible task panes; on closing it saves the workbook back.
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using SydaVia;

namespace ExcelHost
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Without a workbook argument it prints usage and exits before Excel is created.
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ExcelHost.exe workbook.xlsx");
                return;
            }
            var excel = new Microsoft.Office.Interop.Excel.Application();
            // The workbook is opened before startup because ThisAddIn_Startup reads
            // Application.ActiveWorkbook and hands it to every panel.
            Workbook workbook = excel.Workbooks.Open(System.IO.Path.GetFullPath(args[0]));
            var addIn = new ThisAddIn(excel);
            addIn.ThisAddIn_Startup(excel, EventArgs.Empty);
            System.Windows.Forms.Application.Run(new HostWindow(addIn, workbook));
        }
    }

    public class HostWindow : Form
    {
        private readonly Workbook _workbook;
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true };

        public HostWindow(ThisAddIn in_addIn, Workbook in_workbook)
        {
            _workbook = in_workbook;
            Text = "Excel host - " + in_workbook.Name;
            Width = 1400;
            Height = 900;
            var ribbon = new ToolStrip { Dock = DockStyle.Top };
            foreach (RibbonButton rb in in_addIn._Ribbon.Buttons)
            {
                // Copied so each click handler calls its own button.
                RibbonButton button = rb;
                // The grid is redrawn after the button's handler, so any change it made to the
                // active sheet is shown.
                ribbon.Items.Add(button.Label, null, (s, e) => { button.PerformClick(); showSheet(); });
            }
            ribbon.Items.Add("Refresh sheet", null, (s, e) => showSheet());
            Controls.Add(_grid);
            foreach (CustomTaskPane pane in in_addIn.CustomTaskPanes)
            {
                // Each task pane becomes a right-docked panel of the pane's width that follows the
                // pane's Visible through VisibleChanged, which is how show_toggle shows or hides
                // it.
                var dock = new Panel { Dock = DockStyle.Right, Width = pane.Width, Visible = pane.Visible, AutoScroll = true };
                dock.Controls.Add(pane.Control);
                pane.VisibleChanged += (s, e) => dock.Visible = pane.Visible;
                Controls.Add(dock);
            }
            Controls.Add(ribbon);
            showSheet();
        }

        /// <summary>Shows the active sheet's used cells.</summary>
        private void showSheet()
        {
            Worksheet sheet = _workbook.ActiveSheet;
            _grid.Rows.Clear();
            _grid.Columns.Clear();
            int rows, cols;
            // When either count throws NullReferenceException, the grid is left cleared and empty.
            try
            {
                rows = SydaVia.AiXML.ExcelComm.getRowCount(sheet);
                cols = SydaVia.AiXML.ExcelComm.getColumnCount(sheet);
            }
            catch (NullReferenceException)
            {
                return;
            }
            for (int c = 1; c <= cols; c++)
                _grid.Columns.Add("c" + c, ((char)('A' + (c - 1) % 26)).ToString());
            for (int r = 1; r <= rows; r++)
            {
                object[] values = new object[cols];
                for (int c = 1; c <= cols; c++)
                    values[c - 1] = sheet.Cells[r, c].Value;
                _grid.Rows.Add(values);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saves to the same path on every close, whether or not anything changed, before the
            // base closing handling runs.
            _workbook.SaveAs(_workbook.FullName);
            base.OnFormClosing(e);
        }
    }
}
