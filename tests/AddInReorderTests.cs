/*
 * Tests the reorder pane's bundle sort. Each test starts the add-in on a header plus generated
 * rows, sets the sort type and the L, M and P counts, presses OK, and looks for the sheet the sort
 * adds beside the data sheet.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using SydaVia.Forms;
using Xunit;

namespace ZenneVel.Tests
{
    public class AddInReorderTests
    {
        /// <summary>
        /// Header name/code plus rows r1/c1 … rN/cN, so a row's position after sorting shows which
        /// record it came from.
        /// </summary>
        static object[][] rows(int in_count)
        {
            return new[] { new object[] { "name", "code" } }
                .Concat(Enumerable.Range(1, in_count).Select(i => new object[] { "r" + i, "c" + i })).ToArray();
        }

        static Worksheet runReorder(int in_rows, int in_L, int in_M, int in_P, out Workbook out_book)
        {
            var addIn = AddIn.Start(rows(in_rows));
            out_book = addIn.Application.ActiveWorkbook;
            Worksheet data = out_book.ActiveSheet;
            var panel = addIn.Panel<UserControl_Reorder>();
            ((ComboBox)panel.Controls.Find("comboBox_SortType", true)[0]).SelectedIndex = evneZo.comm._Def_ReorderType_BoundleSort;
            ((NumericUpDown)panel.Controls.Find("numericUpDown_count_L", true)[0]).Value = in_L;
            ((NumericUpDown)panel.Controls.Find("numericUpDown_count_M", true)[0]).Value = in_M;
            ((NumericUpDown)panel.Controls.Find("numericUpDown_count_P", true)[0]).Value = in_P;
            foreach (string t in new[] { "textBox_ImageField", "textBox_IndexField", "textBox_IndexField_Str" })
                panel.Controls.Find(t, true)[0].Text = "";
            ((Button)panel.Controls.Find("button_OK", true)[0]).PerformClick();
            // Any sheet other than the data sheet counts as the result; this is null when the
            // add-in added none.
            return out_book.Worksheets.Cast<Worksheet>().FirstOrDefault(w => w.Name != data.Name);
        }

        [Fact]
        public void BundleSort_WritesANewSheetInCutAndStackOrder()
        {
            Ui.Run(() =>
            {
                // 2x1 items a sheet, 3 sheets a bundle: 12 rows make 2 bundles of 6. Sheet j, place i
                // holds record i*3+j, so that each cut stack reads in order.
                Worksheet made = runReorder(12, 2, 1, 3, out _);
                Assert.NotNull(made);
                Assert.Equal("name", (string)made.Cells[1, 1].Value);
                // Worked: L×M = 2 places a sheet and P = 3 sheets a bundle, so each bundle holds 6
                // records. Sheet 1 gets records 1 and 4, sheet 2 gets 2 and 5, and sheet 3 gets 3
                // and 6, read sheet by sheet; the second bundle repeats this offset by 6.
                int[] expected = { 1, 4, 2, 5, 3, 6, 7, 10, 8, 11, 9, 12 };
                for (int i = 0; i < expected.Length; i++)
                {
                    Assert.Equal("r" + expected[i], (string)made.Cells[i + 2, 1].Value);
                    Assert.Equal("c" + expected[i], (string)made.Cells[i + 2, 2].Value);
                }
            });
        }

        [Fact]
        public void BundleSort_WithAZeroCount_IsRefusedAndAddsNoSheet()
        {
            Ui.Run(() =>
            {
                // With P = 0 the count of places is zero, so the pane refuses, and the workbook
                // keeps its single data sheet.
                Worksheet made = runReorder(12, 2, 1, 0, out Workbook book);
                Assert.Null(made);
                Assert.Equal(1, book.Worksheets.Count);
                Assert.Contains("Please enter the number to place.", Ui.Messages);
            });
        }

        [Fact]
        public void MoreThan50Rows_Unlicensed_IsRefusedAndWritesNothing()
        {
            bool orderShown = false;
            Ui.Run(() =>
            {
                // The refusal test needs the over-limit sheet: 55 data rows.
                Worksheet made = runReorder(55, 2, 1, 3, out _);
                // The cells are read directly, so the test expects a second sheet to exist yet to
                // hold neither the header nor the first data row.
                Assert.Null(made.Cells[1, 1].Value);
                Assert.Null(made.Cells[2, 1].Value);
            }, f => orderShown |= f is Form_Order);
            Assert.True(orderShown);
        }
    }
}
