using System.IO;
using System.Linq;
using System.Windows.Forms;
using SydaVia.AiXML;
using Xunit;
using ZenneVel.Froms;
using static ZenneVel.Tests.Db001Data;

namespace ZenneVel.Tests
{
    /// <summary>001 main window, Home menu and DB choice: select DB, create DB, settings, licence, about.</summary>
    public class Db001SetupTests
    {
        [Fact]
        public void SelectDB_FromMainWindow_SetsTheBoxesAndSavesThemInTheConfig()
        {
            evneZo.comm.makeDefaultFolder_DB();
            string db = MakeDb(evneZo.comm.getFolder(evneZo.comm._Def_getFolder_DB_Data), "people", "name", "code");
            string picked = null;
            string[] boxes = null;
            Ui.Run(() =>
            {
                var main = new Form_IDCard_Main();
                main.Show();
                Find<Button>(main, "button_selectDB").PerformClick();
                boxes = new[] { Find<TextBox>(main, "textBox_DB_Name").Text, Find<TextBox>(main, "textBox_Table_Name").Text };
                main.Close();
            }, On<Form_Select_DB>(f =>
            {
                var files = Find<XPTable.Models.Table>(f, "table_DB_Files");
                int row = files.TableModel.Rows.ToList().FindIndex(r => ((FileInfo)r.Tag).Name == Path.GetFileName(db));
                picked = ((FileInfo)files.TableModel.Rows[row].Tag).FullName;
                files.TableModel.Selections.SelectCell(row, 0);
                Click(files);
                var tables = Find<ComboBox>(f, "comboBox_Table");
                tables.SelectedItem = "people";
                Find<Button>(f, "button_OK").PerformClick();
            }));
            Assert.Equal(new[] { picked, "people" }, boxes);
            var cfg = new mainConfig();
            Assert.Equal(picked, cfg._defaultWorkDBFileName);
            Assert.Equal("people", cfg._defaultWorkTableName);
        }
    
        /// <summary>Home > Create DB, walking the dialog's pages with a CSV source and its rows.</summary>
        private static void createDb(string in_Source, string in_Db, string in_Table, bool in_CheckFields, string in_Type = "CSV")
        {
            Ui.Run(() =>
            {
                var main = new Form_IDCard_Main();
                main.Show();
                MenuClick(main, "create_DBToolStripMenuItem");
                main.Close();
            }, On<Form_DB_Create>(f =>
            {
                Find<ComboBox>(f, "comboBox_DataFileType").SelectedItem = in_Type;
                Find<TextBox>(f, "textBox_ExcelFileName").Text = in_Source;
                Find<Button>(f, "button_GetSheet").PerformClick();
                if (in_CheckFields) Find<Button>(f, "button_selAll").PerformClick();
                Find<Button>(f, "button_next1").PerformClick();
                Find<Button>(f, "button_next2").PerformClick();
                Find<TextBox>(f, "textBox_DB_FileName").Text = in_Db;
                Find<TextBox>(f, "textBox_DatabaseTableName").Text = in_Table;
                Find<CheckBox>(f, "checkBox_IncludeMaterials").Checked = true;
                Find<Button>(f, "button_MakeData").PerformClick();
            }));
        }

        [Fact]
        public void CreateDB_FromCsv_MakesAnEncryptedDbWithTheRowsAndInformationTables()
        {
            string dir = Ui.TempDir();
            string csv = Csv(dir, "members.csv", "name,code", "Kim,A1", "Lee,B2", "Park,C3");
            string db = Path.Combine(dir, "members.db");
            createDb(csv, db, "members", true);

            Assert.Contains("make DB Done", Ui.Messages);
            Assert.True(File.Exists(db));
            Assert.Equal(new[] { "Kim|A1", "Lee|B2", "Park|C3" },
                Rows(db, "select name, code from members order by name").Select(r => string.Join("|", r)));
            var tables = Rows(db, "select name from sqlite_master where type='table'").Select(r => r[0]).ToList();
            Assert.Contains(evneZo.comm._Def_DB_InforTableName, tables);
            Assert.Contains(evneZo.comm._Def_DB_FormTableName, tables);
            Assert.Contains(evneZo.comm._Def_DB_FormFieldDataInfo, tables);
            // without the password the file is not a database
            using (var conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + db + ";Version=3;"))
            {
                conn.Open();
                Assert.ThrowsAny<System.Exception>(() => new System.Data.SQLite.SQLiteCommand("select count(*) from sqlite_master", conn).ExecuteScalar());
            }
        }

        [Fact]
        public void CreateDB_FromExcel_ReadsTheWorkbookThroughItsSheet()
        {
            string dir = Ui.TempDir();
            var excel = new Microsoft.Office.Interop.Excel.Application();
            var book = excel.Workbooks.Add();
            Microsoft.Office.Interop.Excel.Worksheet sheet = book.ActiveSheet;
            sheet.Cells[1, 1].Value = "name"; sheet.Cells[1, 2].Value = "code";
            sheet.Cells[2, 1].Value = "Kim"; sheet.Cells[2, 2].Value = "A1";
            string xlsx = Path.Combine(dir, "staff.xlsx");
            book.SaveAs(xlsx);
            string db = Path.Combine(dir, "staff.db");
            createDb(xlsx, db, "staff", true, evneZo.comm._Def_DataType_Excel);

            Assert.Contains("make DB Done", Ui.Messages);
            Assert.Equal(new[] { "Kim|A1" }, Rows(db, "select name, code from staff").Select(r => string.Join("|", r)));
        }

        [Fact]
        public void CreateDB_WithNoFieldChecked_RefusesAndMakesNoFile()
        {
            string dir = Ui.TempDir();
            string csv = Csv(dir, "none.csv", "name,code", "Kim,A1");
            string db = Path.Combine(dir, "none.db");
            createDb(csv, db, "none", false);

            Assert.Contains("Enter the DB file name and the table name, and check the fields.", Ui.Messages);
            Assert.DoesNotContain("make DB Done", Ui.Messages);
            Assert.False(File.Exists(db));
        }
    
        [Fact]
        public void Settings_SavedThroughTheHomeMenu_AreReadByANewConfig()
        {
            string dir = Ui.TempDir();
            var before = new mainConfig();
            Ui.Run(() =>
            {
                var main = new Form_IDCard_Main();
                main.Show();
                MenuClick(main, "config_ToolStripMenuItem");
                main.Close();
            }, On<Form_IDCard_Config>(f =>
            {
                Find<TextBox>(f, "textBox_DBPath").Text = Path.Combine(dir, "data");
                Find<TextBox>(f, "textBox_DB_Backup").Text = Path.Combine(dir, "backup");
                Find<Button>(f, "Save").PerformClick();
            }));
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
            Ui.Run(() =>
            {
                var main = new Form_IDCard_Main();
                main.Show();
                MenuClick(main, "config_ToolStripMenuItem");
                main.Close();
            }, All(
                On<Form_IDCard_Config>(f =>
                {
                    Find<Button>(f, "button_registerKey").PerformClick();
                    label = Find<Label>(f, "license_msg").Text;
                }),
                On<evneZo.License.Form_license>(f =>
                {
                    var boxes = f.Controls.OfType<TextBox>().ToList();
                    boxes[0].Text = "ABCD-EFGH-IJKL";
                    boxes[1].Text = "tester";
                    f.Controls.OfType<Button>().First(b => b.Text == "Register").PerformClick();
                })));
            Assert.Contains("The license could not be registered.", Ui.Messages);
            Assert.Equal("NOT REGISTERED", label);
            Assert.Equal("", evneZo.License.license.getLicenseInfo()._licenseKey);
        }

        [Fact]
        public void About_ShowsTheAssemblyVersion()
        {
            string[] texts = null;
            Ui.Run(() =>
            {
                var main = new Form_IDCard_Main();
                main.Show();
                MenuClick(main, "aboutUS_ToolStripMenuItem");
                main.Close();
            }, On<Form_about>(f => texts = f.Controls.OfType<Label>().Select(l => l.Text).ToArray()));
            string version = typeof(Form_IDCard_Main).Assembly.GetName().Version.ToString();
            Assert.Equal(version, evneZo.License.license.getAssemblyVersion());
            Assert.Contains("Version " + version, texts);
        }

        [Fact]
        public void CreateDB_FromCsvWithAnImageColumn_NamesTheFieldWithoutItsMark()
        {
            string dir = Ui.TempDir();
            string csv = Csv(dir, "photos.csv", "name,@photo", "Kim,kim.png");
            string db = Path.Combine(dir, "photos.db");
            createDb(csv, db, "photos", true);

            Assert.Equal(new[] { "Kim|kim.png" }, Rows(db, "select name, photo from photos").Select(r => string.Join("|", r)));
        }
    }
}
