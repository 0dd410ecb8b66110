using System.IO;
using System.Windows.Forms;
using SydaVia.Forms;
using Xunit;

namespace ZenneVel.Tests
{
    public class AddInLayoutTests
    {
        /// <summary>The layout pane writes the .mult.xml of the sheet's names in sets of X × Y.</summary>
        private static string Layout(object[][] in_rows, int in_x, int in_y)
        {
            string dir = Ui.TempDir();
            Ui.Run(() =>
            {
                var panel = AddIn.Start(in_rows, dir).Panel<UserControl_Layout>();
                panel.Controls.Find("textBox_columnKey", true)[0].Text = "name";
                ((ComboBox)panel.Controls.Find("comboBox_type", true)[0]).SelectedItem = evneZo.comm._Def_Text_Eng;
                ((NumericUpDown)panel.Controls.Find("numericUpDown_LayoutCount_X", true)[0]).Value = in_x;
                ((NumericUpDown)panel.Controls.Find("numericUpDown_LayoutCount_Y", true)[0]).Value = in_y;
                panel.Controls.Find("textBox_LayoutPath", true)[0].Text = dir;
                ((ComboBox)panel.Controls.Find("comboBox_Illustrator_Version", true)[0]).SelectedItem = evneZo.comm._Def_Adobe_IllustratorVersion_ENG;
                ((Button)panel.Controls.Find("Save", true)[0]).PerformClick();
            }, AddInPrintTests.closeProcess);
            return File.ReadAllText(Path.Combine(dir, "book.xlsx.mult.xml"));
        }

        [Fact]
        public void Layout_WritesTheMultXml_WithTheKeyColumnInSetsOfXTimesY()
        {
            string xml = Layout(new[] { new object[] { "name", "code" }, new object[] { "Kim", "A1" },
                new object[] { "Lee", "A2" }, new object[] { "Park", "A3" } }, 2, 1);
            // 3 names in sets of 2: two data sets, the last one padded.
            Assert.Contains("dataSetName = \"mult_1\"", xml);
            Assert.Contains("dataSetName = \"mult_2\"", xml);
            Assert.DoesNotContain("mult_3", xml);
            Assert.True(xml.IndexOf("Kim") < xml.IndexOf("Lee") && xml.IndexOf("Lee") < xml.IndexOf("Park"));
        }

        [Fact]
        public void Layout_AnExactMultipleOfXTimesY_MakesNoBlankExtraSet()
        {
            string xml = Layout(new[] { new object[] { "name", "code" }, new object[] { "Kim", "A1" }, new object[] { "Lee", "A2" },
                new object[] { "Park", "A3" }, new object[] { "Choi", "A4" } }, 2, 2);
            Assert.Contains("dataSetName = \"mult_1\"", xml);
            Assert.DoesNotContain("mult_2", xml);
        }
    }
}
