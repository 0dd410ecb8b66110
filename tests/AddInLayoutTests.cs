using System.IO;
using System.Windows.Forms;
using SydaVia.Forms;
using Xunit;

namespace ZenneVel.Tests
{
    public class AddInLayoutTests
    {
        [Fact]
        public void Layout_WritesTheMultXml_WithTheKeyColumnInSetsOfXTimesY()
        {
            string dir = Ui.TempDir();
            Ui.Run(() =>
            {
                var addIn = AddIn.Start(new[] { new object[] { "name", "code" }, new object[] { "Kim", "A1" },
                    new object[] { "Lee", "A2" }, new object[] { "Park", "A3" } }, dir);
                var panel = addIn.Panel<UserControl_Layout>();
                panel.Controls.Find("textBox_columnKey", true)[0].Text = "name";
                ((ComboBox)panel.Controls.Find("comboBox_type", true)[0]).SelectedItem = evneZo.comm._Def_Text_Eng;
                ((NumericUpDown)panel.Controls.Find("numericUpDown_LayoutCount_X", true)[0]).Value = 2;
                ((NumericUpDown)panel.Controls.Find("numericUpDown_LayoutCount_Y", true)[0]).Value = 1;
                panel.Controls.Find("textBox_LayoutPath", true)[0].Text = dir;
                ((ComboBox)panel.Controls.Find("comboBox_Illustrator_Version", true)[0]).SelectedItem = evneZo.comm._Def_Adobe_IllustratorVersion_ENG;
                ((Button)panel.Controls.Find("Save", true)[0]).PerformClick();
            }, AddInPrintTests.closeProcess);
            string xml = File.ReadAllText(Path.Combine(dir, "book.xlsx.mult.xml"));
            // 3 names in sets of 2: two data sets, the last one padded.
            Assert.Contains("dataSetName = \"mult_1\"", xml);
            Assert.Contains("dataSetName = \"mult_2\"", xml);
            Assert.DoesNotContain("mult_3", xml);
            Assert.True(xml.IndexOf("Kim") < xml.IndexOf("Lee") && xml.IndexOf("Lee") < xml.IndexOf("Park"));
        }

        [Fact]
        public void Layout_AnExactMultipleOfXTimesY_MakesNoBlankExtraSet()
        {
            string dir = Ui.TempDir();
            Ui.Run(() =>
            {
                var addIn = AddIn.Start(new[] { new object[] { "name", "code" }, new object[] { "Kim", "A1" }, new object[] { "Lee", "A2" },
                    new object[] { "Park", "A3" }, new object[] { "Choi", "A4" } }, dir);
                var panel = addIn.Panel<UserControl_Layout>();
                panel.Controls.Find("textBox_columnKey", true)[0].Text = "name";
                ((ComboBox)panel.Controls.Find("comboBox_type", true)[0]).SelectedItem = evneZo.comm._Def_Text_Eng;
                ((NumericUpDown)panel.Controls.Find("numericUpDown_LayoutCount_X", true)[0]).Value = 2;
                ((NumericUpDown)panel.Controls.Find("numericUpDown_LayoutCount_Y", true)[0]).Value = 2;
                panel.Controls.Find("textBox_LayoutPath", true)[0].Text = dir;
                ((ComboBox)panel.Controls.Find("comboBox_Illustrator_Version", true)[0]).SelectedItem = evneZo.comm._Def_Adobe_IllustratorVersion_ENG;
                ((Button)panel.Controls.Find("Save", true)[0]).PerformClick();
            }, AddInPrintTests.closeProcess);
            string xml = File.ReadAllText(Path.Combine(dir, "book.xlsx.mult.xml"));
            Assert.Contains("dataSetName = \"mult_1\"", xml);
            Assert.DoesNotContain("mult_2", xml);
        }
    }
}
