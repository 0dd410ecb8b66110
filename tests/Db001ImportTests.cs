using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenneVel.Froms;
using static ZenneVel.Tests.Db001Data;

namespace ZenneVel.Tests
{
    /// <summary>001 Registration: rows imported from Excel, CSV, XML and AiXML files into the working table.</summary>
    public class Db001ImportTests
    {
        private static string xlsx(string in_Dir)
        {
            var excel = new Microsoft.Office.Interop.Excel.Application();
            var book = excel.Workbooks.Add();
            Microsoft.Office.Interop.Excel.Worksheet sheet = book.ActiveSheet;
            object[][] rows = { new object[] { "name", "code" }, new object[] { "Choi", "E5" }, new object[] { "Jung", "F6" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < 2; c++)
                    sheet.Cells[r + 1, c + 1].Value = rows[r][c];
            string file = Path.Combine(in_Dir, "people.xlsx");
            book.SaveAs(file);
            return file;
        }

        private static string aiXml(string in_Dir)
        {
            // as the add-in's AiXML conversion writes it
            return Csv(in_Dir, "people_ai.xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>",
                "<!DOCTYPE svg PUBLIC \"-//W3C//DTD SVG 20001102//EN\" \"http://www.w3.org/TR/2000/CR-SVG-20001102/DTD/svg-20001102.dtd\" [",
                "<!ENTITY ns_vars \"http://ns.adobe.com/Variables/1.0/\">",
                "<!ENTITY ns_flows \"http://ns.adobe.com/Flows/1.0/\">",
                "]>",
                "<svg>",
                "\t<variableSets  xmlns=\"&ns_vars;\">",
                "\t\t<variableSet  varSetName=\"binding1\" locked=\"none\">",
                "\t\t\t<variables>",
                "\t\t\t\t<variable varName=\"name\" trait=\"textcontent\" category=\"&ns_flows;\"></variable>",
                "\t\t\t\t<variable varName=\"code\" trait=\"textcontent\" category=\"&ns_flows;\"></variable>",
                "\t\t\t</variables>",
                "\t\t\t<v:sampleDataSets  xmlns:v=\"http://ns.adobe.com/Variables/1.0/\" xmlns=\"http://ns.adobe.com/GenericCustomNamespace/1.0/\">",
                "\t\t\t\t<v:sampleDataSet dataSetName=\"Yoon\"><name><p>Yoon</p></name><code><p>G7</p></code></v:sampleDataSet>",
                "\t\t\t\t<v:sampleDataSet dataSetName=\"Han\"><name><p>Han</p></name><code><p>H8</p></code></v:sampleDataSet>",
                "\t\t\t</v:sampleDataSets>",
                "\t\t</variableSet>",
                "\t</variableSets>",
                "</svg>");
        }

        [Fact]
        public void Import_FromEachSourceType_AddsItsRowsToTheWorkingTable()
        {
            string dir = Ui.TempDir();
            string db = MakeDb(dir, "people", "name", "code");
            string csv = Csv(dir, "people.csv", "name,code", "Kim,A1", "Lee,B2");
            string xml = Csv(dir, "people.xml", "<records><record><name>Park</name><code>C3</code></record><record><name>Kang</name><code>D4</code></record></records>");
            string excel = xlsx(dir);
            string ai = aiXml(dir);
            Ui.Run(() =>
            {
                var main = mainOn(db, "people");
                MenuClick(main, "addCSV_ToolStripMenuItem");
                MenuClick(main, "addXML_ToolStripMenuItem");
                MenuClick(main, "addAiXML_ToolStripMenuItem");
                Find<Button>(main, "button_Registration").PerformClick();
                main.Close();
            }, All(
                On<Form_Select_CSV>(f => { TypeEnter(Find<TextBox>(f, "textBox_DB_Name"), csv); Find<Button>(f, "button_OK").PerformClick(); }),
                On<Form_Select_XML>(f => { TypeEnter(Find<TextBox>(f, "textBox_DB_Name"), xml); Find<Button>(f, "button_OK").PerformClick(); }),
                On<Form_Select_AiXML>(f => { TypeEnter(Find<TextBox>(f, "textBox_DB_Name"), ai); Find<Button>(f, "button_OK").PerformClick(); }),
                On<Form_Add_Main>(f =>
                {
                    Find<TextBox>(f, "textBox_DB_Name").Text = db;
                    Find<TextBox>(f, "textBox_Table_Name").Text = "people";
                    Find<Button>(f, "button_add_Excel").PerformClick();
                }),
                On<Form_Select_Excel>(f =>
                {
                    TypeEnter(Find<TextBox>(f, "textBox_DB_Name"), excel);
                    Find<ComboBox>(f, "comboBox_Sheet").SelectedIndex = 0;
                    Find<Button>(f, "button_OK").PerformClick();
                })));
            Assert.Equal(new[] { "Choi|E5", "Han|H8", "Jung|F6", "Kang|D4", "Kim|A1", "Lee|B2", "Park|C3", "Yoon|G7" },
                Rows(db, "select name, code from people order by name").Select(r => string.Join("|", r)));
        }

        [Fact]
        public void Import_IntoATableTheDbLacks_SaysSoAndAddsNothing()
        {
            string dir = Ui.TempDir();
            string db = MakeDb(dir, "people", "name", "code");
            string csv = Csv(dir, "p.csv", "name,code", "Kim,A1");
            Ui.Run(() => { var main = mainOn(db, "nosuch"); MenuClick(main, "addCSV_ToolStripMenuItem"); main.Close(); },
                On<Form_Select_CSV>(f => { TypeEnter(Find<TextBox>(f, "textBox_DB_Name"), csv); Find<Button>(f, "button_OK").PerformClick(); }));
            Assert.Contains("Table not found : nosuch", Ui.Messages);
            Assert.Empty(Rows(db, "select * from people"));
        }
    }
}
