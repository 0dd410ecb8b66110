/*
 * Drives the main window's two direct-entry menu items against fresh SQLite DBs made by Make. In
 * each Run the body opens the main window and clicks a menu item, and the handler receives the
 * dialog that opens, fills its grid or form boxes, presses OK and returns true so the dialog is
 * closed. Results are read from Ui.Messages and from the table through Rows, which joins each
 * row's values with "/".
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenneVel.Froms;
using ZenneVel.MyUserControl;
using static ZenneVel.Tests.Db001Work;

namespace ZenneVel.Tests
{
    /// <summary>001 Registration: one record entered in the grid and in the designed input form.</summary>
    public class Db001EntryTests
    {
        [Fact]
        public void DirectList_EntersOneRecordFromTheGrid()
        {
            // Given column names, Make types each one TEXT, since only a column named exactly AGE
            // gets INTEGER.
            string db = Make("people", "name", "code");
            Rows(db, "alter table people add column age INT");   // a type the program doesn't make
            Run(() => { var main = Main(db, "people"); Click(main, "addDirectList_ToolStripMenuItem"); main.Close(); }, f =>
            {
                // The grid has one row per field, with the field name in column 0 and the typed
                // value in column 2, so each row is found by name and the added age column must be
                // among them.
                var rows = Field<XPTable.Models.Table>(f, "table_Data").TableModel.Rows;
                rows.First(r => r.Cells[0].Text == "name").Cells[2].Text = "Kim";
                rows.First(r => r.Cells[0].Text == "code").Cells[2].Text = "A1";
                rows.First(r => r.Cells[0].Text == "age").Cells[2].Text = "7";
                Click(f, "button_OK");
                return true;
            });
            Assert.Contains("Insert OK!", Ui.Messages);
            // Exactly one stored row, reading back as Kim/A1/7, shows the INT column took the
            // typed text.
            Assert.Equal(new[] { "Kim/A1/7" }, Rows(db, "select name, code, age from people"));
        }

        [Fact]
        public void DirectForm_EntersOneRecordThroughTheDesignedInputForm()
        {
            // This DB holds both the saved design and the entered record; the second DB made below
            // only becomes the saved default.
            string db = Make("people", "name", "code");
            Run(() =>
            {
                // the input form as the designer saves it: one text box per field
                var panel = new Panel();
                panel.Controls.Add(new TextBox_Control { zDbFieldName = "name", Left = 10, Top = 10 });
                panel.Controls.Add(new TextBox_Control { zDbFieldName = "code", Left = 10, Top = 40 });
                // The layout is stored for table people with the add action; without a stored
                // design the form opens with no boxes, as the last test shows.
                Assert.True(DesignComm.Save_FormXML_DB(db, "people", new DesignComm.DesignFormData(-1, "people",
                    evneZo.comm._Def_DesignForm_DB_ActionDB_ADD, DesignComm.getXML_From_Controls(panel))));
                // the DB typed into the main window, not the saved default, takes the entry
                var main = Main(Make("people", "name", "code"), "people");
                Field<TextBox>(main, "textBox_DB_Name").Text = db;
                Click(main, "addDirectForm_ToolStripMenuItem");
                main.Close();
            }, f =>
            {
                var boxes = Field<Panel>(f, "panel_Form").Controls.OfType<TextBox_Control>().ToList();
                boxes.First(b => b.zDbFieldName == "name").Text = "Lee";
                boxes.First(b => b.zDbFieldName == "code").Text = "B2";
                Click(f, "button_OK");
                return true;
            });
            Assert.Contains("process OK!", Ui.Messages);
            Assert.Equal(new[] { "Lee/B2" }, Rows(db, "select name, code from people"));
        }

        [Fact]
        public void DirectEntry_WithoutTable_SaysSoAndOpensNothing_AndFormWithoutDesign_SaysSo()
        {
            string db = Make("people", "name", "code");
            var opened = new List<Form>();
            Run(() =>
            {
                // A table name of a single space makes both menu items refuse.
                var main = Main(db, " ");
                Click(main, "addDirectList_ToolStripMenuItem");
                Click(main, "addDirectForm_ToolStripMenuItem");
                main.Close();
            }, f => { opened.Add(f); return true; });
            Assert.Equal(new[] { "Enter DB name and table name", "Enter DB name and table name" }, Ui.Messages);
            Assert.Empty(opened);

            // Starting at -1 lets the check for 0 prove that the handler ran and counted an empty
            // panel.
            int fields = -1;
            Run(() => { var main = Main(db, "people"); Click(main, "addDirectForm_ToolStripMenuItem"); main.Close(); },
                f => { fields = Field<Panel>(f, "panel_Form").Controls.Count; return true; });
            Assert.Contains("No design data available.", Ui.Messages);
            Assert.Equal(0, fields);
        }
    }
}
