/*
 * Exercises the main window's setup paths through real dialogs: choosing the working DB and table,
 * creating a DB from CSV, Excel, XML and AiXML sources, saving settings, trying a licence key and
 * reading the about box. Each test opens the main window, clicks a menu item or button, and lets a
 * handler answer the dialog that opens. Results are then checked through new config objects, the
 * shown messages, or SQL queries on the written file. createDb is shared by the creation tests and
 * walks the creation dialog's pages in a fixed order.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SydaVia.AiXML;
using Xunit;
using ZenneVel.Froms;
using static ZenneVel.Tests.Db001Work;

namespace ZenneVel.Tests
{
    /// <summary>001 main window, Home menu and DB choice: select DB, create DB, settings, licence, about.</summary>
    public class Db001SetupTests
    {
        [Fact]
        public void SelectDB_FromMainWindow_SetsTheBoxesAndSavesThemInTheConfig()
        {
            // Make puts the file in the configured data folder, and the handler below finds it in
            // the chooser's file list by its file name.
            string db = Make("people", "name", "code");
            string picked = null;
            string[] boxes = null;
            Run(() =>
            {
                var main = Main();
                Click(main, "button_selectDB");
                boxes = new[] { Field<TextBox>(main, "textBox_DB_Name").Text, Field<TextBox>(main, "textBox_Table_Name").Text };
                main.Close();
            }, f =>
            {
                var files = Field<XPTable.Models.Table>(f, "table_DB_Files");
                // Rows carry a FileInfo in their Tag; matching by Name alone relies on Make's
                // random file name being unique in the list.
                int row = files.TableModel.Rows.ToList().FindIndex(r => ((FileInfo)r.Tag).Name == Path.GetFileName(db));
                picked = ((FileInfo)files.TableModel.Rows[row].Tag).FullName;
                files.TableModel.Selections.SelectCell(row, 0);
                // The selection is set on the model first, then the table's click handler runs
                // through OnClick, as a user's click would.
                Click(f, "table_DB_Files");
                Field<ComboBox>(f, "comboBox_Table").SelectedItem = "people";
                Click(f, "button_OK");
                return true;
            });
            // Worked: the boxes must hold the full path of the chosen file, not just its name,
            // plus the table picked in the combo box.
            Assert.Equal(new[] { picked, "people" }, boxes);
            var cfg = new mainConfig();
            Assert.Equal(picked, cfg._defaultWorkDBFileName);
            Assert.Equal("people", cfg._defaultWorkTableName);
        }

        /// <summary>Home > Create DB, walking the dialog's pages with a source of the type and its rows.</summary>
        private static void createDb(string in_Source, string in_Db, string in_Table, bool in_CheckFields, string in_Type = "CSV")
        {
            Run(() =>
            {
                var main = Main();
                Click(main, "create_DBToolStripMenuItem");
                main.Close();
            }, f =>
            {
                Field<ComboBox>(f, "comboBox_DataFileType").SelectedItem = in_Type;
                Field<TextBox>(f, "textBox_ExcelFileName").Text = in_Source;
                Click(f, "button_GetSheet");
                // Without button_selAll no field is checked, which the refusal test relies on.
                if (in_CheckFields) Click(f, "button_selAll");
                Click(f, "button_next1");
                Click(f, "button_next2");
                Field<TextBox>(f, "textBox_DB_FileName").Text = in_Db;
                Field<TextBox>(f, "textBox_DatabaseTableName").Text = in_Table;
                Field<CheckBox>(f, "checkBox_IncludeMaterials").Checked = true;
                Click(f, "button_MakeData");
                return true;
            });
        }

        [Fact]
        public void CreateDB_FromCsv_MakesAnEncryptedDbWithTheRowsAndInformationTables()
        {
            string dir = Ui.TempDir();
            string csv = SourceFile(dir, "members.csv", "name,code", "Kim,A1", "Lee,B2", "Park,C3");
            string db = Path.Combine(dir, "members.db");
            createDb(csv, db, "members", true);

            Assert.Contains("make DB Done", Ui.Messages);
            Assert.True(File.Exists(db));
            Assert.Equal(new[] { "Kim/A1", "Lee/B2", "Park/C3" }, Rows(db, "select name, code from members order by name"));
            var tables = Rows(db, "select name from sqlite_master where type='table'");
            // Besides the data table, the new file must hold the three extra tables named by these
            // constants.
            Assert.Contains(evneZo.comm._Def_DB_InforTableName, tables);
            Assert.Contains(evneZo.comm._Def_DB_FormTableName, tables);
            Assert.Contains(evneZo.comm._Def_DB_FormFieldDataInfo, tables);
            // without the password the file is not a database
            using (var conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + db + ";Version=3;"))
            {
                // Open alone is not asserted to fail; only the first query on the connection
                // without a password is expected to throw.
                conn.Open();
                Assert.ThrowsAny<System.Exception>(() => new System.Data.SQLite.SQLiteCommand("select count(*) from sqlite_master", conn).ExecuteScalar());
            }
        }

        [Fact]
        public void CreateDB_FromExcel_ReadsTheWorkbookThroughItsSheet()
        {
            string dir = Ui.TempDir();
            string xlsx = Xlsx(dir, "staff.xlsx", new object[] { "name", "code" }, new object[] { "Kim", "A1" });
            string db = Path.Combine(dir, "staff.db");
            createDb(xlsx, db, "staff", true, evneZo.comm._Def_DataType_Excel);

            Assert.Contains("make DB Done", Ui.Messages);
            Assert.Equal(new[] { "Kim/A1" }, Rows(db, "select name, code from staff"));
        }

        [Fact]
        public void CreateDB_FromXmlAndFromAiXml_ReadsTheirFieldsAndRecords()
        {
            string dir = Ui.TempDir();
            string xml = SourceFile(dir, "people.xml", "<records><record><name>Park</name><code>C3</code></record><record><name>Kang</name></record></records>");
            string xmlDb = Path.Combine(dir, "xml.db"), aiDb = Path.Combine(dir, "ai.db");
            createDb(xml, xmlDb, "people", true, evneZo.comm._Def_DataType_Info);
            createDb(AiXml(dir), aiDb, "people", true, evneZo.comm._Def_DataType_AiXML);

            // The second XML record has no code element. Rows turns a NULL or empty value into an
            // empty string, so that record reads with a trailing slash.
            Assert.Equal(new[] { "Kang/", "Park/C3" }, Rows(xmlDb, "select name, code from people order by name"));
            // Both records come from the sampleDataSet elements of the AiXML file, not from its
            // variable list.
            Assert.Equal(new[] { "Han/H8", "Yoon/G7" }, Rows(aiDb, "select name, code from people order by name"));
        }

        [Fact]
        public void CreateDB_WithNoFieldChecked_RefusesAndMakesNoFile()
        {
            string dir = Ui.TempDir();
            string csv = SourceFile(dir, "none.csv", "name,code", "Kim,A1");
            string db = Path.Combine(dir, "none.db");
            // Passing false leaves every field unchecked, so the dialog must refuse with its
            // message, never report success, and write no file.
            createDb(csv, db, "none", false);

            Assert.Contains("Enter the DB file name and the table name, and check the fields.", Ui.Messages);
            Assert.DoesNotContain("make DB Done", Ui.Messages);
            Assert.False(File.Exists(db));
        }

        [Fact]
        public void Settings_SavedThroughTheHomeMenu_AreReadByANewConfig()
        {
            string dir = Ui.TempDir();
            // Read before the dialog saves, so the checks below can show that saving two paths
            // leaves the language and default DB untouched.
            var before = new mainConfig();
            Run(() =>
            {
                var main = Main();
                Click(main, "config_ToolStripMenuItem");
                main.Close();
            }, f =>
            {
                Field<TextBox>(f, "textBox_DBPath").Text = Path.Combine(dir, "data");
                Field<TextBox>(f, "textBox_DB_Backup").Text = Path.Combine(dir, "backup");
                Click(f, "Save");
                return true;
            });
            var cfg = new mainConfig();
            Assert.Equal(Path.Combine(dir, "data"), cfg._DB_Data);
            Assert.Equal(Path.Combine(dir, "backup"), cfg._DB_Backup);
            Assert.Equal(before._LanguageType, cfg._LanguageType);
            Assert.Equal(before._defaultWorkDBFileName, cfg._defaultWorkDBFileName);
        }

        [Fact]
        public void LicenceKey_RegisteredOffline_IsRefusedAndNoKeyIsWritten()
        {
            string label = null;
            Run(() =>
            {
                var main = Main();
                Click(main, "config_ToolStripMenuItem");
                main.Close();
            }, f =>
            {
                // The config dialog's register button opens the licence dialog from inside this
                // handler. Run answers that nested dialog in turn, and the label is read once the
                // register click returns.
                if (f is Form_IDCard_Config)
                {
                    Click(f, "button_registerKey");
                    label = Field<Label>(f, "license_msg").Text;
                }
                else if (f is evneZo.License.Form_license)
                {
                    // The licence boxes are taken in Controls order: first the key, then the user
                    // name.
                    var boxes = f.Controls.OfType<TextBox>().ToList();
                    boxes[0].Text = "ABCD-EFGH-IJKL";
                    boxes[1].Text = "tester";
                    Click(f, "button_Register");
                }
                return true;
            });
            Assert.Contains("The license could not be registered.", Ui.Messages);
            Assert.Equal("NOT REGISTERED", label);
            // After the refused registration, the stored licence info still has an empty key.
            Assert.Equal("", evneZo.License.license.getLicenseInfo()._licenseKey);
        }

        [Fact]
        public void About_ShowsTheAssemblyVersion()
        {
            string[] texts = null;
            Run(() =>
            {
                var main = Main();
                Click(main, "aboutUS_ToolStripMenuItem");
                main.Close();
            }, f => { texts = f.Controls.OfType<Label>().Select(l => l.Text).ToArray(); return true; });
            // The handler gathers only the about dialog's direct child labels; one of them must
            // read Version plus the program assembly's version.
            Assert.Contains("Version " + typeof(Form_IDCard_Main).Assembly.GetName().Version, texts);
        }

        [Fact]
        public void CreateDB_FromCsvWithAnImageColumn_NamesTheFieldWithoutItsMark()
        {
            string dir = Ui.TempDir();
            // The header marks the photo column with @, and the created table must name it photo,
            // as the query below selects it.
            string csv = SourceFile(dir, "photos.csv", "name,@photo", "Kim,kim.png");
            string db = Path.Combine(dir, "photos.db");
            createDb(csv, db, "photos", true);

            Assert.Equal(new[] { "Kim/kim.png" }, Rows(db, "select name, photo from photos"));
        }
    }
}
