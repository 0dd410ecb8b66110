/*
 * Drives the layout pane end to end. Each test starts the add-in on a header plus data rows, fills
 * the pane's key column, type, X and Y counts and output folder, presses Save, and inspects the
 * .mult.xml written to the temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using SydaVia.Forms;
using Xunit;

namespace ZenneVel.Tests
{
    public class AddInLayoutTests
    {
        /// <summary>The layout pane writes the .mult.xml of the sheet's names in sets of X × Y.</summary>
        private static string Layout(object[][] in_rows, int in_x, int in_y, string in_type = "Text")
        {
            string dir = Ui.TempDir();
            Ui.Run(() =>
            {
                var panel = AddIn.Start(in_rows, dir).Panel<UserControl_Layout>();
                panel.Controls.Find("textBox_columnKey", true)[0].Text = "name";
                ((ComboBox)panel.Controls.Find("comboBox_type", true)[0]).SelectedItem = in_type;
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
            string xml = Layout(new[] { new object[] { "name", "code" }, new object[] { "Kim.png", "A1" },
                new object[] { "Lee.png", "A2" }, new object[] { "Kang & Co.png", "A3" } }, 2, 1, "Image");
            // 3 file names in sets of 2: two data sets, the last one padded with the no-image file.
            var doc = new XmlDocument { XmlResolver = null };
            // DTDs are parsed but never resolved from outside, and elements are matched by
            // local-name() below, so a doctype or namespace prefix in the written file does not
            // change what is selected.
            doc.Load(new XmlTextReader(new StringReader(xml)) { DtdProcessing = DtdProcessing.Parse, XmlResolver = null });
            var sets = doc.SelectNodes("//*[local-name()='sampleDataSet']").Cast<XmlElement>().ToList();
            Assert.Equal(new[] { "mult_1", "mult_2" }, sets.Select(s => s.GetAttribute("dataSetName")));
            string noImage = Path.Combine(Environment.GetEnvironmentVariable("USERPROFILE"), "AiXML", "non_image.png");
            // Worked: three names in sets of X×Y = 2×1 = 2 give sets of 2 and 1, and the second
            // set is padded with the no-image path. The name holding an ampersand is compared by
            // InnerText, so it must come back intact through XML escaping.
            Assert.Equal(new[] { "Kim.png", "Lee.png", "Kang & Co.png", noImage }, sets.SelectMany(s => s.ChildNodes.OfType<XmlElement>()).Select(e => e.InnerText));
            Assert.True(File.Exists(noImage));
        }

        [Fact]
        public void Layout_AnExactMultipleOfXTimesY_MakesNoBlankExtraSet()
        {
            string xml = Layout(new[] { new object[] { "name", "code" }, new object[] { "Kim", "A1" }, new object[] { "Lee", "A2" },
                new object[] { "Park", "A3" }, new object[] { "Choi", "A4" } }, 2, 2);
            // Four names with 2×2 = 4 per set fill exactly one set. The first check matches the
            // writer's raw attribute spacing, and the second shows no second set name occurs
            // anywhere.
            Assert.Contains("dataSetName = \"mult_1\"", xml);
            Assert.DoesNotContain("mult_2", xml);
        }
    }
}
