/*
 * Checks the registration dialogs that import rows into the working table. The main window starts
 * on a saved DB and table, its menu items and buttons open source pickers, and a dialog handler
 * answers each picker in turn before the rows are read back with SQL.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenneVel.Froms;
using static ZenneVel.Tests.Db001Work;

namespace ZenneVel.Tests
{
    /// <summary>001 Registration: rows imported from Excel, CSV, XML and AiXML files into the working table.</summary>
    public class Db001ImportTests
    {
        /// <summary>The source picker's answer: the file typed into its box, then OK.</summary>
        private static void pick(Form in_Picker, string in_File)
        {
            TypeEnter(Field<TextBox>(in_Picker, "textBox_DB_Name"), in_File);
            Click(in_Picker, "button_OK");
        }

        [Fact]
        public void Import_FromEachSourceType_AddsItsRowsToTheWorkingTable()
        {
            string dir = Ui.TempDir();
            string db = Make("people", "name", "code");
            string csv = SourceFile(dir, "people.csv", "name,code", "Kim,A1", "Lee,B2");
            string xml = SourceFile(dir, "people.xml", "<records><record><name>Park</name><code>C3</code></record><record><name>Kang</name><code>D4</code></record></records>");
            string excel = Xlsx(dir, "people.xlsx", new object[] { "name", "code" }, new object[] { "Choi", "E5" }, new object[] { "Jung", "F6" });
            string ai = AiXml(dir);
            // Counts how often the AiXML picker opens, so the two menu clicks get different
            // answers.
            int aiPicks = 0;
            Run(() =>
            {
                var main = Main(db, "people");
                Click(main, "addCSV_ToolStripMenuItem");
                Click(main, "addXML_ToolStripMenuItem");
                Click(main, "addAiXML_ToolStripMenuItem");
                Click(main, "addAiXML_ToolStripMenuItem");
                Click(main, "button_Registration");
                main.Close();
            }, f =>
            {
                if (f is Form_Select_CSV) pick(f, csv);
                else if (f is Form_Select_XML) pick(f, xml);
                else if (f is Form_Select_AiXML)
                {
                    // The second pick loads the file, then its path is changed to a missing one: OK adds nothing.
                    if (aiPicks++ == 1) TypeEnter(Field<TextBox>(f, "textBox_DB_Name"), ai);
                    // Worked: on the first picker aiPicks goes from 0 to 1, so the real file is
                    // picked. On the second, the condition above sees 1, so the real path is typed
                    // with Enter; aiPicks is then 2, and OK is pressed on the missing path.
                    pick(f, aiPicks == 1 ? ai : ai + ".missing");
                }
                else if (f is Form_Add_Main) Click(f, "button_add_Excel");   // the hub starts on the working DB and table
                else if (f is Form_Select_Excel)
                {
                    TypeEnter(Field<TextBox>(f, "textBox_DB_Name"), excel);
                    Field<ComboBox>(f, "comboBox_Sheet").SelectedIndex = 0;
                    Click(f, "button_OK");
                }
                return true;
            });
            // Worked: two rows each from CSV, XML, Excel and the first AiXML pick make eight. The
            // second AiXML pick adds none, so no record repeats.
            Assert.Equal(new[] { "Choi/E5", "Han/H8", "Jung/F6", "Kang/D4", "Kim/A1", "Lee/B2", "Park/C3", "Yoon/G7" },
                Rows(db, "select name, code from people order by name"));
        }

        [Fact]
        public void Import_IntoATableTheDbLacks_SaysSoAndAddsNothing()
        {
            string db = Make("people", "name", "code");
            string csv = SourceFile(Ui.TempDir(), "p.csv", "name,code", "Kim,A1");
            // The table name is saved as the default even though the DB lacks it, so the CSV pick
            // reaches the table check. The handler answers any dialog as if it were a CSV picker.
            Run(() => { var main = Main(db, "nosuch"); Click(main, "addCSV_ToolStripMenuItem"); main.Close(); }, f => { pick(f, csv); return true; });
            Assert.Contains("Table not found : nosuch", Ui.Messages);
            Assert.Empty(Rows(db, "select * from people"));
        }
    }
}
