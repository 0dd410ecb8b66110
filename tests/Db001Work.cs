using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SydaVia.AiXML;

namespace ZenneVel.Tests
{
    /// <summary>
    /// The helpers of the 001 tests: a test DB made by the program's own code, its rows, source
    /// files, the main window on a DB, the dialogs' designer fields and buttons, and a run that
    /// answers the dialogs.
    /// </summary>
    internal static class Db001Work
    {
        public const string TableName = "card";

        /// <summary>
        /// A new DB in the program's data folder with the table of the given TEXT columns and its
        /// information and form tables; without columns, the table "card" (NAME, AGE, CITY) holding
        /// Kim/30/Seoul, Lee/41/Busan, Park/25/Seoul.
        /// </summary>
        public static string Make(string in_Table = TableName, params string[] in_Columns)
        {
            string file = Path.Combine(new mainConfig()._DB_Data, "db_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".db");
            SQLiteComm.makeDBFile(file, false);
            bool card = in_Columns.Length == 0;
            var fields = (card ? new[] { "NAME", "AGE", "CITY" } : in_Columns)
                .Select((c, i) => new fieldObject(i, c, c == "AGE" ? "INTEGER" : "TEXT", evneZo.comm._Def_DB_FieldDataType_TEXT, true, "", "")).ToList();
            SQLiteComm.makeTable_idcard(file, in_Table, evneZo.comm._Def_AiXMLDB_Password, fields, false, true);
            if (card)
                ToSQLite.insertToDB(file, in_Table, fields.Select(f => new fieldType(f._idx, f._Key, f._Type, "")).ToList(),
                    new List<string[]> { new[] { "Kim", "30", "Seoul" }, new[] { "Lee", "41", "Busan" }, new[] { "Park", "25", "Seoul" } });
            return file;
        }

        /// <summary>The rows of the query (by default the table "card" in rowid order), each as its values joined by "/".</summary>
        public static List<string> Rows(string in_Db, string in_Sql = "select NAME, AGE, CITY from card order by rowid", string in_Password = null)
        {
            var rows = new List<string>();
            using (var conn = new SQLiteConnection("Data Source=" + in_Db + ";Version=3;"))
            {
                conn.SetPassword(in_Password ?? evneZo.comm._Def_AiXMLDB_Password);
                conn.Open();
                using (var cmd = new SQLiteCommand(in_Sql, conn))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        rows.Add(string.Join("/", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)))));
            }
            return rows;
        }

        /// <summary>A source file (CSV, XML) holding the lines.</summary>
        public static string SourceFile(string in_Dir, string in_Name, params string[] in_Lines)
        {
            string file = Path.Combine(in_Dir, in_Name);
            File.WriteAllLines(file, in_Lines);
            return file;
        }

        /// <summary>A workbook whose first sheet holds the rows, saved as in_Name.</summary>
        public static string Xlsx(string in_Dir, string in_Name, params object[][] in_Rows)
        {
            var book = new Microsoft.Office.Interop.Excel.Application().Workbooks.Add();
            Microsoft.Office.Interop.Excel.Worksheet sheet = book.ActiveSheet;
            for (int r = 0; r < in_Rows.Length; r++)
                for (int c = 0; c < in_Rows[r].Length; c++)
                    sheet.Cells[r + 1, c + 1].Value = in_Rows[r][c];
            string file = Path.Combine(in_Dir, in_Name);
            book.SaveAs(file);
            return file;
        }

        /// <summary>An AiXML file as the add-in's AiXML conversion writes it: variables name and code, records Yoon/G7 and Han/H8.</summary>
        public static string AiXml(string in_Dir)
        {
            return SourceFile(in_Dir, "people_ai.xml",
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

        /// <summary>The main window, shown; with a DB, working on it and the table (saved as the
        /// defaults, which the window and several dialogs start from).</summary>
        public static Form_IDCard_Main Main(string in_Db = null, string in_Table = TableName)
        {
            if (in_Db != null)
            {
                var cfg = new mainConfig();
                cfg._defaultWorkDBFileName = in_Db;
                cfg._defaultWorkTableName = in_Table;
                cfg.SaveConfig();
            }
            var main = new Form_IDCard_Main();
            main.Show();
            return main;
        }

        public static T Field<T>(object in_Obj, string in_Name)
        {
            return (T)in_Obj.GetType().GetField(in_Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(in_Obj);
        }

        /// <summary>A user's click on the form's button, menu item or other control (e.g. a table).</summary>
        public static void Click(object in_Form, string in_Field)
        {
            object item = Field<object>(in_Form, in_Field);
            if (item is ToolStripItem t) t.PerformClick();
            else if (item is Button b) b.PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>A control found by its type and text (a control built at run time without a name, or a button by its caption).</summary>
        public static T WithText<T>(Control in_Parent, string in_Text) where T : Control
        {
            foreach (Control c in in_Parent.Controls)
            {
                if (c is T found && c.Text == in_Text) return found;
                T inner = WithText<T>(c, in_Text);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>Types the text into the box and presses Enter there.</summary>
        public static void TypeEnter(TextBox in_Box, string in_Text)
        {
            in_Box.Text = in_Text;
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(in_Box, new object[] { new KeyEventArgs(Keys.Return) });
        }

        /// <summary>
        /// Ui.Run with each dialog answered once by in_Handler, from the dialog's own message loop
        /// rather than from Ui's timer, so a dialog that opens another one while it is answered is
        /// answered in turn. The handler returns true to close the dialog afterwards; a handler
        /// that fails closes its dialog and fails the run.
        /// </summary>
        public static void Run(Action in_Body, Func<Form, bool> in_Handler)
        {
            Exception error = null;
            var seen = new HashSet<Form>();
            Ui.Run(() => { in_Body(); if (error != null) throw error; }, f =>
            {
                if (seen.Add(f)) f.BeginInvoke(new Action(() =>
                {
                    bool close = true;
                    try { close = in_Handler(f); }
                    catch (Exception ex) { error = error ?? ex; }
                    if (close && !f.IsDisposed) f.Close();
                }));
                return false;
            });
        }
    }
}
