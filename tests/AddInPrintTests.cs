using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using PdfSharp.Pdf.IO;
using SydaVia.AiXML;
using SydaVia.Forms;
using Xunit;

namespace ZenneVel.Tests
{
    public class AddInPrintTests
    {
        static T Get<T>(UserControl_DesignPrint in_panel, string in_name)
        {
            return (T)typeof(UserControl_DesignPrint).GetField(in_name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(in_panel);
        }

        /// <summary>The result window that ends a run is closed with its own button.</summary>
        internal static bool closeProcess(Form in_form)
        {
            if (in_form is evneZo.Form_process)
                ((Button)in_form.Controls.Find("button_Cancel", true)[0]).PerformClick();
            return false;
        }

        /// <summary>
        /// Starts the add-in on 3 records, adds a design sheet, links column "name" to the given design
        /// cells and sets merged PDF output into in_dir, as a user does in the design-print pane.
        /// </summary>
        static UserControl_DesignPrint setUp(string in_dir, int in_direction, string[] in_cells, out Worksheet out_design)
        {
            var addIn = AddIn.Start(new[] { new object[] { "name", "code" }, new object[] { "Kim", "A1" },
                new object[] { "Lee", "A2" }, new object[] { "Park", "A3" } }, in_dir);
            Workbook book = addIn.Application.ActiveWorkbook;
            var panel = addIn.Panel<UserControl_DesignPrint>();
            // Shown in a window as the host shows its task panes (a list selects rows only when shown).
            var host = new Form { Width = 1000, Height = 900 };
            host.Controls.Add(panel);
            host.Show();
            Get<ComboBox>(panel, "comboBox_DataSheet").SelectedIndex = 0;
            Get<ComboBox>(panel, "comboBox_DesignSheet").SelectedIndex = 0;
            out_design = book.Worksheets.Add();
            out_design.Name = "design";
            Get<ToolStripButton>(panel, "toolStripButton_reload").PerformClick();
            Get<ComboBox>(panel, "comboBox_DesignSheet").SelectedItem = "design";
            Get<ComboBox>(panel, "comboBox_direction").SelectedIndex = in_direction;
            ListView list = Get<ListView>(panel, "listViewEx_List");
            Assert.Equal(new[] { "name", "code" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            list.Items[0].Selected = true;
            Get<TextBox>(panel, "textBox_DesignPos").Text = "";
            // Several places are linked through the position pop-up (opened by double-clicking the
            // row's position editor): each linked cell is appended.
            typeof(UserControl_DesignPrint).GetMethod("textBox_DesignPos_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(panel, new object[] { Get<TextBox>(panel, "textBox_DesignPos"), System.EventArgs.Empty });
            foreach (string cell in in_cells)
            {
                out_design.Range[cell].Select();
                Get<ToolStripButton>(panel, "toolStripButton_link").PerformClick();
            }
            Get<Button>(panel, "button_DesignPos_Ok").PerformClick();
            Get<ComboBox>(panel, "comboBox_output").SelectedItem = "PDF";
            Get<TextBox>(panel, "textBox_PDF_SavePath").Text = in_dir;
            Get<CheckBox>(panel, "checkBox_PDF_MergeFileName").Checked = true;
            Get<TextBox>(panel, "textBox_PDF_MergeFileName").Text = "merged";
            panel._dpjFileFullPathName = Path.Combine(in_dir, "job.dpj");
            return panel;
        }

        [Fact]
        public void MergedPdf_OneToOne_HasAPagePerRecord()
        {
            string dir = Ui.TempDir();
            Ui.Run(() =>
            {
                var panel = setUp(dir, DesignPrint_Config._Def_direction_direction_12N, new[] { "B2" }, out Worksheet design);
                Assert.Equal("B2", Get<ListView>(panel, "listViewEx_List").Items[0].SubItems[2].Text);
                Get<Button>(panel, "button_OK").PerformClick();
                Assert.Equal("Park", (string)design.Range["B2"].Value);
            }, closeProcess);
            Assert.Equal(3, PdfReader.Open(Path.Combine(dir, "merged.pdf"), PdfDocumentOpenMode.Import).PageCount);
        }

        [Fact]
        public void MergedPdf_NToN_EndsAtTheLastRecord()
        {
            string dir = Ui.TempDir();
            Ui.Run(() =>
            {
                // Two records a page: 3 records give 2 pages, the second with one empty place.
                var panel = setUp(dir, DesignPrint_Config._Def_direction_direction_N2N, new[] { "B2", "B3" }, out Worksheet design);
                Assert.Equal("B2,B3", Get<ListView>(panel, "listViewEx_List").Items[0].SubItems[2].Text);
                Get<Button>(panel, "button_OK").PerformClick();
                Assert.Equal("Park", (string)design.Range["B2"].Value);
            }, closeProcess);
            Assert.Equal(2, PdfReader.Open(Path.Combine(dir, "merged.pdf"), PdfDocumentOpenMode.Import).PageCount);
        }

        [Fact]
        public void Project_SavedAndReopened_KeepsItsSettings()
        {
            string dir = Ui.TempDir();
            Ui.Run(() =>
            {
                var panel = setUp(dir, DesignPrint_Config._Def_direction_direction_N2N, new[] { "C4", "C5" }, out Worksheet design);
                Get<ToolStripButton>(panel, "toolStripButton_Save").PerformClick();
                Assert.True(File.Exists(Path.Combine(dir, "job.dpj")));
                // Change the pane, then reopen the project: it brings the saved settings back.
                Get<ComboBox>(panel, "comboBox_direction").SelectedIndex = 0;
                Get<CheckBox>(panel, "checkBox_PDF_MergeFileName").Checked = false;
                Get<TextBox>(panel, "textBox_PDF_MergeFileName").Text = "";
                Get<ComboBox>(panel, "comboBox_output").SelectedItem = "Print";
                panel.openProject(Path.Combine(dir, "job.dpj"));
                Assert.Equal("Sheet1", (string)Get<ComboBox>(panel, "comboBox_DataSheet").SelectedItem);
                Assert.Equal("design", (string)Get<ComboBox>(panel, "comboBox_DesignSheet").SelectedItem);
                Assert.Equal(DesignPrint_Config._Def_direction_direction_N2N, Get<ComboBox>(panel, "comboBox_direction").SelectedIndex);
                Assert.Equal("PDF", (string)Get<ComboBox>(panel, "comboBox_output").SelectedItem);
                Assert.True(Get<CheckBox>(panel, "checkBox_PDF_MergeFileName").Checked);
                Assert.Equal("merged", Get<TextBox>(panel, "textBox_PDF_MergeFileName").Text);
                Assert.Equal(dir, Get<TextBox>(panel, "textBox_PDF_SavePath").Text);
                ListViewItem row = Get<ListView>(panel, "listViewEx_List").Items[0];
                Assert.Equal("C4,C5", row.SubItems[2].Text);
                Assert.Equal("2", row.SubItems[4].Text);
                // Its design sheet renamed, the project still opens, with no design sheet chosen.
                design.Name = "renamed";
                Get<ToolStripButton>(panel, "toolStripButton_reload").PerformClick();
                Get<ComboBox>(panel, "comboBox_DesignSheet").SelectedItem = "renamed";
                panel.openProject(Path.Combine(dir, "job.dpj"));
                Assert.Null(Get<ComboBox>(panel, "comboBox_DesignSheet").SelectedItem);
            });
        }

        /// <summary>
        /// Named by the code column (the first column's empty cell ends N:N's data): 1:1 (direction 0)
        /// names the file of an empty cell after its row, N:N (direction 1, two records a page) after its set.
        /// </summary>
        [Theory]
        [InlineData(0, new[] { "B2" }, new[] { "2.pdf", "A2.pdf", "A3.pdf" })]
        [InlineData(1, new[] { "B2", "B3" }, new[] { "1.pdf", "A3.pdf" })]
        public void SeparatePdfs_AnEmptyNameCellTakesItsOwnRunningNumber(int in_direction, string[] in_cells, string[] in_files)
        {
            string dir = Ui.TempDir();
            Ui.Run(() =>
            {
                var panel = setUp(dir, in_direction, in_cells, out Worksheet design);
                design.Parent.Worksheets["Sheet1"].Cells[2, 2].Value = "";
                Get<CheckBox>(panel, "checkBox_PDF_MergeFileName").Checked = false;
                Get<ComboBox>(panel, "comboBox_FileName_Column").SelectedItem = "code";
                Get<Button>(panel, "button_OK").PerformClick();
            }, closeProcess);
            Assert.Equal(in_files, Directory.GetFiles(dir, "*.pdf").Select(Path.GetFileName).OrderBy(f => f));
        }
    }
}
