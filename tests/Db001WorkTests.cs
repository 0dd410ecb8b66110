/*
 * Drives the main window's database features end to end: list search with modify, delete and Excel
 * export, inserting through the registration hub, saving and reloading designed forms, designed
 * search and edit, backup and restore, password change, and column roles. Each test builds a fresh
 * database with Make and starts an action on the main window inside Run. The handler passed to Run
 * meets each modal form as it opens, tells the forms apart by type, fills controls found by name
 * and clicks their buttons. After Run returns, the test checks the table rows through Rows, the
 * message texts collected in Ui.Messages and any written files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using XPTable.Models;
using ZenneVel.Froms;
using Xunit;
using static ZenneVel.Tests.Db001Work;

namespace ZenneVel.Tests
{
    /// <summary>The main window's DB work: search, modify, delete, export.</summary>
    public class Db001WorkTests
    {
        /// <summary>Index of the result row whose NAME (column 1, after rowid) is in_Name.</summary>
        private static int rowOf(Table in_Table, string in_Name)
        {
            // Linear scan that returns the first matching row, or -1 when no row has that name.
            for (int i = 0; i < in_Table.TableModel.Rows.Count; i++)
                if (in_Table.TableModel.Rows[i].Cells[1].Text == in_Name) return i;
            return -1;
        }

        [Fact]
        public void ListSearch_FindsRows_ModifiesDeletesAndExportsThem()
        {
            // From the final assertions, the fresh table holds Kim/30/Seoul, Lee/41/Busan and
            // Park/25/Seoul.
            string db = Make();
            // A one-day range takes in a bare imported date and a time on that day.
            Rows(db, "alter table card add column INDATE DATETIME");
            // Kim gets a bare date and Park a time on 2024-06-20, while Lee falls on 2024-06-21,
            // so with CITY = Seoul only Kim and Park should match.
            Rows(db, "update card set INDATE = case NAME when 'Kim' then '2024-06-20' when 'Park' then '2024-06-20 13:45:00' else '2024-06-21' end");
            string xlsx = Path.Combine(Ui.TempDir(), "found.xlsx");
            var found = new List<string>();
            // The menu click opens the search list form, and each later form is reached from the
            // one before it.
            Run(() =>
            {
                var main = Main(db);
                Click(main, "searchDirectList_ToolStripMenuItem");
            }, f =>
            {
                if (f is Form_DB_Search_ListView)
                {
                    // In the condition grid, column 0 holds the field name and column 2 the value
                    // to search for; a date range is written as "from ~ to".
                    var grid = Field<DataGridView>(f, "dataGridView_Condition");
                    foreach (DataGridViewRow r in grid.Rows)
                    {
                        if ((string)r.Cells[0].Value == "CITY") r.Cells[2].Value = "Seoul";
                        if ((string)r.Cells[0].Value == "INDATE") r.Cells[2].Value = "2024-06-20 ~ 2024-06-20";
                    }
                    Click(f, "button_Search");
                    return true;
                }
                if (f is Form_Search_Result res)
                {
                    var table = Field<Table>(res, "table_Search");
                    for (int i = 0; i < table.TableModel.Rows.Count; i++) found.Add(table.TableModel.Rows[i].Cells[1].Text);
                    // Yes answers the confirmation boxes raised by Modify and Delete.
                    Ui.Answer = DialogResult.Yes;
                    // Rows are picked by name, because the test does not rely on the order of the
                    // results.
                    table.TableModel.Selections.SelectCell(rowOf(table, "Kim"), 0);
                    Click(res, "button_Modify");
                    table.TableModel.Selections.SelectCell(rowOf(table, "Park"), 0);
                    Click(res, "button_Delete");
                    // Export goes to a temp file without opening it, so the workbook can be read
                    // back afterwards.
                    Field<TextBox>(res, "textBox_saveExcelFile").Text = xlsx;
                    Field<CheckBox>(res, "checkBox_ViewExcelFile").Checked = false;
                    Click(res, "button_ToExcel");
                    return true;
                }
                if (f is Form_InsertModifyDelete d)
                {
                    // The edit dialog's title is the action; the box showing "30" is Kim's AGE,
                    // and the OK button carries the same text as the title.
                    if (d.Text == "Modify") WithText<TextBox>(d, "30").Text = "31";   // Kim's AGE
                    WithText<Button>(d, d.Text).PerformClick();   // OK reads as the action
                    // False leaves this dialog to the flow that clicking its own button set off.
                    return false;
                }
                return true;
            });
            // Sorted because the order of the results is not part of the check.
            Assert.Equal(new[] { "Kim", "Park" }, found.OrderBy(s => s));
            // Kim's age is modified to 31, Park is deleted, and Lee is untouched because Busan did
            // not match the search.
            Assert.Equal(new[] { "Kim/31/Seoul", "Lee/41/Busan" }, Rows(db));
            using (var wb = new XLWorkbook(xlsx))
            {
                var ws = wb.Worksheet(1);
                // Column 1 lines up with the rowid cell, so NAME is in column 2. Row 3 being empty
                // shows the export held only Kim's row, with the modified age, because Park was
                // deleted before the export.
                Assert.Equal("NAME", ws.Cell(1, 2).GetString());
                Assert.Equal("Kim", ws.Cell(2, 2).GetString());
                Assert.Equal("31", ws.Cell(2, 3).GetString());
                Assert.True(ws.Cell(3, 2).IsEmpty());
            }
        }

        [Fact]
        public void ListSearchResult_Insert_OpensTheRegistrationHub_WhoseGridEntryLandsInTheDb()
        {
            string db = Make();
            var opened = new List<string>();
            Run(() => Click(Main(db), "searchDirectList_ToolStripMenuItem"), f =>
            {
                opened.Add(f.GetType().Name);
                if (f is Form_DB_Search_ListView) Click(f, "button_Search");
                else if (f is Form_Search_Result) Click(f, "button_Insert");
                else if (f is Form_Add_Main) Click(f, "button_Add_Direct_ListView");
                else if (f is Form_DB_Insert_ListView)
                {
                    // Each data row has the field name in cell 0 and the value in cell 2; any
                    // field other than NAME or AGE, such as CITY, gets "Daegu".
                    foreach (XPTable.Models.Row r in Field<Table>(f, "table_Data").TableModel.Rows)
                        r.Cells[2].Text = r.Cells[0].Text == "NAME" ? "Choi" : r.Cells[0].Text == "AGE" ? "52" : "Daegu";
                    Click(f, "button_OK");
                }
                return true;
            });
            // Each form opens the next, so this list shows both the path taken and that no other
            // modal form appeared.
            Assert.Equal(new[] { "Form_DB_Search_ListView", "Form_Search_Result", "Form_Add_Main", "Form_DB_Insert_ListView" }, opened);
            Assert.Contains("Insert OK!", Ui.Messages);
            // The new row is appended after the three rows that were already there.
            Assert.Equal("Choi/52/Daegu", Rows(db).Last());
        }
    
        [Fact]
        public void DesignForm_AddsAControl_SavesTheSearchFormInDbForm_AndLoadsItAgain()
        {
            string db = Make();
            // The added DATETIME column should make the generated form contain a date picker.
            Rows(db, "alter table card add column INDATE DATETIME");
            int designed = 0;
            var loaded = new List<string>();
            Run(() =>
            {
                var main = Main(db);
                // The designer opens twice. On the first pass designed is 0, so the form is
                // designed and saved; on the second pass, with designed set, the saved form is
                // read back.
                Click(main, "formDesign_ToolStripMenuItem");
                Click(main, "formDesign_ToolStripMenuItem");
            }, f =>
            {
                var canvas = Field<Control>(f, "pnControls");
                // Both passes switch the designer to the search form before touching the canvas.
                Click(f, "ToolStripMenuItem_search");
                if (designed == 0)
                {
                    // Drop the field NAME from the field list onto the canvas, as a drag does.
                    var list = Field<ListBox>(f, "listBox_Items");
                    var name = list.Items.Cast<SydaVia.AiXML.fieldType>().First(t => t._Name == "NAME");
                    // The drop point (300, 200) is converted to screen coordinates, as a real drag
                    // supplies them, and the data object carries the fieldType taken from the
                    // list.
                    var drop = new DragEventArgs(new DataObject(name), 0, canvas.PointToScreen(new System.Drawing.Point(300, 200)).X,
                        canvas.PointToScreen(new System.Drawing.Point(300, 200)).Y, DragDropEffects.Copy, DragDropEffects.Copy);
                    // The handler is private, so reflection calls it with the canvas as sender, in
                    // the same way a drop would.
                    typeof(Form_QueryForm_Design).GetMethod("pnControls_DragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(f, new object[] { canvas, drop });
                    designed = designControls(canvas).Count;
                    // Exactly one date picker must exist, and it must be bound to INDATE.
                    Assert.Equal("INDATE", designControls(canvas).OfType<DateTimePicker>().Cast<SydaVia.AiXML.Interface_ValueComm_DesignForm>().Single().getDbFieldName());
                    Click(f, "tool_SaveForm");
                }
                else loaded = designControls(canvas).Select(c => ((SydaVia.AiXML.Interface_ValueComm_DesignForm)c).getDbFieldName()).ToList();
                return true;
            });
            // Four labels, three boxes and a date picker made from the table's fields, and the
            // dropped box; each input is bound to its field.
            Assert.Equal(9, designed);
            // NAME appears twice: once for the generated box and once for the dropped box. The
            // four remaining empty names are the labels, for a total of 9.
            Assert.Equal(new[] { "AGE", "CITY", "INDATE", "NAME", "NAME" }, loaded.Where(n => n != "").OrderBy(n => n));
            Assert.Equal(9, loaded.Count);
            Assert.Contains("Save Design form data ...... OK!", Ui.Messages);
            // Only the search form was saved, so loading the form stored under the ADD action
            // returns nothing.
            Assert.Null(DesignComm.Load_FormXML_DB(db, TableName, evneZo.comm._Def_DesignForm_DB_ActionDB_ADD));
        }

        [Fact]
        public void DesignedSearch_FindsTheRow_AndTheDesignedEditFormModifiesIt()
        {
            string db = Make();
            var found = new List<string>();
            Run(() =>
            {
                var main = Main(db);
                Click(main, "formDesign_ToolStripMenuItem");
                Click(main, "button_Search");
            }, f =>
            {
                // The default search and edit layouts are saved unchanged, so the designed forms
                // exist before the search starts.
                if (f is Form_QueryForm_Design)
                {
                    Click(f, "ToolStripMenuItem_search");
                    Click(f, "tool_SaveForm");
                    Click(f, "ToolStripMenuItem_edit");
                    Click(f, "tool_SaveForm");
                    return true;
                }
                if (f is Form_Search_Main)
                {
                    Click(f, "button_Add_Direct_Form");
                    return true;
                }
                if (f is Form_DB_Search_Form)
                {
                    // Entering only a NAME value should narrow the search to Lee.
                    box(Field<Panel>(f, "panel_Form"), "NAME").Text = "Lee";
                    Click(f, "button_Search");
                    return true;
                }
                if (f is Form_Search_Result res)
                {
                    var table = Field<Table>(res, "table_Search");
                    for (int i = 0; i < table.TableModel.Rows.Count; i++) found.Add(table.TableModel.Rows[i].Cells[1].Text);
                    // With Lee as the only result, row 0 is his row.
                    table.TableModel.Selections.SelectCell(0, 0);
                    Click(res, "button_Modify");
                    return true;
                }
                if (f is Form_DB_InsertModify_Form edit)
                {
                    var panel = Field<Panel>(edit, "panel_Form");
                    // The designed edit form must open already filled with the selected row's
                    // values.
                    Assert.Equal("41", box(panel, "AGE").Text);
                    box(panel, "AGE").Text = "42";
                    Click(edit, "button_OK");
                    // False leaves the edit form to the flow that its own OK button set off.
                    return false;
                }
                return true;
            });
            Assert.Equal(new[] { "Lee" }, found);
            // Only Lee's AGE changes, from 41 to 42.
            Assert.Equal(new[] { "Kim/30/Seoul", "Lee/42/Busan", "Park/25/Seoul" }, Rows(db));
            Assert.Contains("process OK!", Ui.Messages);
        }

        [Fact]
        public void Backup_ThenRestore_BringsTheBackedUpRowsBack()
        {
            string db = Make();
            Run(() =>
            {
                var main = Main(db);
                Click(main, "button_Backup");
                // The row with rowid "1" is deleted directly in the database, between the backup
                // and the restore, so the restore has something to bring back.
                SydaVia.AiXML.SQLiteComm.deletedRow(SydaVia.AiXML.SQLiteComm.openDB(db, evneZo.comm._Def_AiXMLDB_Password), TableName, "1");
                Assert.Equal(2, Rows(db).Count);
                // Yes answers the question that comes before the database file is replaced.
                Ui.Answer = DialogResult.Yes;   // the restore replaces the DB file
                Click(main, "dBRestore_ToolStripMenuItem");
            }, f =>
            {
                var files = Field<ListView>(f, "listView_Files");
                // The backup form and the restore form both list files in listView_Files; the
                // entry picked is the one whose name begins with the database file's name.
                files.Items.Cast<ListViewItem>().First(i => ((FileInfo)i.Tag).Name.StartsWith(Path.GetFileName(db))).Selected = true;
                if (f is Form_DB_Backup) Click(f, "button_Backup");
                else
                {
                    Field<TextBox>(f, "textBox_DB_FileName").Text = db;
                    Click(f, "button_restore");
                }
                return true;
            });
            Assert.Contains("DB Backup OK", Ui.Messages);
            Assert.Contains(" Restore DB OK", Ui.Messages);
            // After the restore, all three original rows are back unchanged.
            Assert.Equal(new[] { "Kim/30/Seoul", "Lee/41/Busan", "Park/25/Seoul" }, Rows(db));
        }

        [Fact]
        public void ChangePassword_TheDbThenOpensWithTheNewPasswordOnly()
        {
            string db = Make();
            Run(() => Click(Main(db), "dBPasswordChange_ToolStripMenuItem"), f =>
            {
                Field<TextBox>(f, "textBox_CurrentPassword").Text = evneZo.comm._Def_AiXMLDB_Password;
                Field<TextBox>(f, "textBox_Password").Text = "n3w-pass";
                Field<TextBox>(f, "textBox_ConfirmPassword").Text = "n3w-pass";
                // The current password must be the default one, and the new password is entered
                // twice in matching form.
                Click(f, "button_Ok");
                return false;
            });
            Assert.Contains("change password OK.", Ui.Messages);
            Assert.True(SydaVia.AiXML.SQLiteComm.checkPassword(db, "n3w-pass"));
            Assert.False(SydaVia.AiXML.SQLiteComm.checkPassword(db, evneZo.comm._Def_AiXMLDB_Password));
            // The rows can only be read by opening the database with the new password.
            Assert.Equal(3, Rows(db, in_Password: "n3w-pass").Count);
        }

        [Fact]
        public void ColumnRoles_SavedInTheInformationTable_AreReadBack()
        {
            string db = Make();
            Run(() =>
            {
                var main = Main(db);
                // Management opens Form_Tools, and its button opens the additional-information
                // form, which the handler's second branch fills in.
                Click(main, "button_Management");
            }, f =>
            {
                if (f is Form_Tools) { Click(f, "button_AdditionalInformation"); return true; }
                var tables = Field<ComboBox>(f, "comboBox_DB_Table");
                // FindStringExact returns -1 when no entry matches, and setting -1 clears the
                // selection, so a missing column would show up as a failed assertion below.
                tables.SelectedIndex = tables.FindStringExact(TableName);
                var aixml = Field<ComboBox>(f, "comboBox_aixml_file");
                aixml.SelectedIndex = aixml.FindStringExact("NAME");
                var front = Field<ComboBox>(f, "comboBox_front_back");
                front.SelectedIndex = front.FindStringExact("CITY");
                Click(f, "button_OK");
                return false;
            });
            // A fresh config reads the roles from the database, so the values checked are the
            // stored ones and not the form's state.
            var info = new SydaVia.AiXML.AdditionalInformation_Config(false);
            info.readFromDB(db, TableName);
            Assert.Equal("NAME", info._aixml_file);
            Assert.Equal("CITY", info._front_back);
        }

        [Fact]
        public void ColumnRoles_ReopenWithTheSavedRoles_AndOkAgainKeepsThem()
        {
            string db = Make();
            string[] shown = null;
            // The first pass sets the roles and saves them. The second pass only records what the
            // reopened form shows and then clicks OK again, which must not change the stored
            // roles.
            for (int pass = 0; pass < 2; pass++)
            {
                bool first = pass == 0;
                Run(() => Click(Main(db), "dBAdditionalInformation_ToolStripMenuItem"), f =>
                {
                    var tables = Field<ComboBox>(f, "comboBox_DB_Table");
                    tables.SelectedIndex = tables.FindStringExact(TableName);
                    var excel = Field<ComboBox>(f, "comboBox_excel_file");
                    var inDate = Field<ComboBox>(f, "comboBox_input_date");
                    if (first) { excel.SelectedIndex = excel.FindStringExact("NAME"); inDate.SelectedIndex = inDate.FindStringExact("AGE"); }
                    else shown = new[] { excel.Text, inDate.Text };
                    Click(f, "button_OK");
                    return false;
                });
            }
            Assert.Equal(new[] { "NAME", "AGE" }, shown);
            var info = new SydaVia.AiXML.AdditionalInformation_Config(false);
            info.readFromDB(db, TableName);
            // The stored roles remain NAME and AGE after the second OK.
            Assert.Equal(new[] { "NAME", "AGE" }, new[] { info._excel_file, info._input_date });
        }

        /// <summary>The designed text box bound to the field.</summary>
        private static Control box(Control in_Panel, string in_Field)
        {
            // First throws if no designed text box is bound to the field, so a missing field fails
            // the test at this point.
            return in_Panel.Controls.OfType<ZenneVel.MyUserControl.TextBox_Control>().First(t => t.getDbFieldName() == in_Field);
        }

        private static List<Control> designControls(Control in_Canvas)
        {
            // Keeps only controls that implement the design-form interface, which, from the counts
            // in the design test, includes the labels.
            return in_Canvas.Controls.Cast<Control>().Where(c => c is SydaVia.AiXML.Interface_ValueComm_DesignForm).ToList();
        }
    }
}
