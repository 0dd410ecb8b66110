/*
 * Checks that the main window's hub dialogs open their sub-dialogs and that the password, restore,
 * column-role and design dialogs turn down bad input. Every test goes through Run: the body opens
 * the main window, with a DB from Make or an empty DB name, and clicks a button or menu item, and
 * the handler answers each dialog that appears once. Outcomes are read from Ui.Messages, from the
 * dialog type names the handler records, and from the DB and backup files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenneVel.Froms;
using Xunit;
using static ZenneVel.Tests.Db001Work;

namespace ZenneVel.Tests
{
    /// <summary>The hubs reach their dialogs; the DB work dialogs refuse bad input.</summary>
    public class Db001WorkChecksTests
    {
        [Fact]
        public void Hubs_EachButtonOpensItsDialog()
        {
            string db = Make();
            var opened = new List<string>();
            // Maps each hub's type name to the buttons clicked in it; any other dialog is recorded
            // by type name, so the expected list follows the order in which the sub-dialogs were
            // answered.
            var hubs = new Dictionary<string, string[]>
            {
                { "Form_Add_Main", new[] { "button_add_Excel", "button_add_CSV", "button_Add_XML", "button_Add_AiXML", "button_Add_Direct_ListView", "button_Add_Direct_Form" } },
                { "Form_Search_Main", new[] { "button_Add_Direct_ListView", "button_Add_Direct_Form" } },
                { "Form_Tools", new[] { "button_DB_Restore", "button_changePassword", "button1", "button_AdditionalInformation" } },
            };
            Run(() =>
            {
                var main = Main(db);
                Click(main, "button_Registration");
                Click(main, "button_Search");
                Click(main, "button_Management");
            }, f =>
            {
                string[] buttons;
                // All of a hub's buttons are clicked from inside its handler, before the hub is
                // closed, so its sub-dialogs open while it is still shown.
                if (hubs.TryGetValue(f.GetType().Name, out buttons))
                    foreach (string b in buttons) Click(f, b);
                else opened.Add(f.GetType().Name);
                return true;
            });
            Assert.Equal(new[] { "Form_Select_Excel", "Form_Select_CSV", "Form_Select_XML", "Form_Select_AiXML", "Form_DB_Insert_ListView", "Form_DB_InsertModify_Form",
                "Form_DB_Search_ListView", "Form_DB_Search_Form",
                "Form_DB_Restore", "Form_changePassword", "Form_QueryForm_Design", "Form_DB_AdditionalInformation" }, opened);
        }

        [Fact]
        public void SearchHub_WithoutADbName_OpensNoSearch()
        {
            Run(() => Click(Main(""), "button_Search"), f =>
            {
                if (!(f is Form_Search_Main)) return true;
                // The blank DB name is typed into the hub itself, so each of the two buttons
                // refuses once with the same message.
                Field<TextBox>(f, "textBox_DB_Name").Text = " ";
                Click(f, "button_Add_Direct_ListView");
                Click(f, "button_Add_Direct_Form");
                return true;
            });
            Assert.Equal(new[] { "Enter DB name and table name", "Enter DB name and table name" }, Ui.Messages);
        }

        [Fact]
        public void ChangePassword_RefusesAWrongCurrentPasswordAndADifferentConfirmation()
        {
            string db = Make();
            Run(() => Click(Main(db), "dBPasswordChange_ToolStripMenuItem"), f =>
            {
                var current = Field<TextBox>(f, "textBox_CurrentPassword");
                Field<TextBox>(f, "textBox_Password").Text = "n3w-pass";
                Field<TextBox>(f, "textBox_ConfirmPassword").Text = "n3w-pass";
                // First attempt: the new password and confirmation match, but the current password
                // is wrong.
                current.Text = "wrong";
                Click(f, "button_Ok");
                // Second attempt: the current password is right, but the confirmation differs.
                current.Text = evneZo.comm._Def_AiXMLDB_Password;
                Field<TextBox>(f, "textBox_ConfirmPassword").Text = "other";
                Click(f, "button_Ok");
                return true;
            });
            Assert.Contains("Password is incorrect Please re - enter your password", Ui.Messages);
            Assert.Contains("Please enter your password again, the password you entered is different.", Ui.Messages);
            Assert.DoesNotContain("change password OK.", Ui.Messages);
            // The DB still opens with the default password, so neither attempt changed it.
            Assert.True(SydaVia.AiXML.SQLiteComm.checkPassword(db, evneZo.comm._Def_AiXMLDB_Password));
        }

        [Fact]
        public void Restore_WithoutABackupOrATarget_IsRefused_AndOntoTheBackupItself_KeepsIt()
        {
            string db = Make();
            // The backup is a copy of the DB in the program's backup folder, named after the DB
            // file with "_copy" appended.
            string backup = Path.Combine(new SydaVia.AiXML.mainConfig()._DB_Backup, Path.GetFileName(db) + "_copy");
            Run(() =>
            {
                var main = Main(db);   // the main window makes the backup folder
                File.Copy(db, backup);
                Click(main, "dBRestore_ToolStripMenuItem");
            }, f =>
            {
                // First press, with no file selected, gives "Select DB Not found!".
                Click(f, "button_restore");
                var files = Field<ListView>(f, "listView_Files");
                files.Items.Cast<ListViewItem>().First(i => ((FileInfo)i.Tag).Name == Path.GetFileName(backup)).Selected = true;
                // With the backup selected but an empty target name, the press gives "Check
                // Restore DB File".
                Field<TextBox>(f, "textBox_DB_FileName").Text = "";
                Click(f, "button_restore");
                // The target is the backup itself, and the Yes answer accepts the question about
                // the existing file.
                Field<TextBox>(f, "textBox_DB_FileName").Text = backup;
                Ui.Answer = DialogResult.Yes;
                Click(f, "button_restore");
                return true;
            });
            Assert.Equal(new[] { "Select DB Not found!", "Check Restore DB File", " Exists a DB file. Do you want to recover?", " Restore DB OK" }, Ui.Messages);
            // After being restored onto itself, the backup is still byte for byte equal to the DB
            // it was copied from.
            Assert.Equal(File.ReadAllBytes(db), File.ReadAllBytes(backup));
        }

        [Fact]
        public void ColumnRoles_OnADbWithoutTheInformationTable_ShowTheQueryErrorAndClose()
        {
            string db = Make();
            // Rows runs the DROP through its reader and returns an empty list, which is ignored.
            Rows(db, "drop table " + evneZo.comm._Def_DB_InforTableName);
            Run(() => Click(Main(db), "dBAdditionalInformation_ToolStripMenuItem"), f =>
            {
                var tables = Field<ComboBox>(f, "comboBox_DB_Table");
                tables.SelectedIndex = tables.FindStringExact(TableName);
                Click(f, "button_OK");
                // Returning false keeps Run from closing the dialog after OK.
                return false;
            });
            Assert.Contains(Ui.Messages, m => m.Contains("no such table"));
        }

        [Fact]
        public void Design_WithoutADb_IsRefused()
        {
            // The design dialog's search item is clicked to trigger the design action, the second
            // refusal.
            Run(() => Click(Main(""), "formDesign_ToolStripMenuItem"), f => { Click(f, "ToolStripMenuItem_search"); return true; });
            Assert.Equal(new[] { "Please select a database", "Please select a database" }, Ui.Messages);   // on opening, and on the design action
        }
    }
}
