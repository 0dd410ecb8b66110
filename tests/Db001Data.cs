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
    /// <summary>Source files and ID card DBs for the 001 DB tests.</summary>
    internal static class Db001Data
    {
        /// <summary>The main window, shown, with the given DB and table in its boxes.</summary>
        public static Form_IDCard_Main mainOn(string in_Db, string in_Table)
        {
            var main = new Form_IDCard_Main();
            main.Show();
            main.Controls.Find("textBox_DB_Name", true)[0].Text = in_Db;
            main.Controls.Find("textBox_Table_Name", true)[0].Text = in_Table;
            return main;
        }

        public static string Csv(string in_Dir, string in_Name, params string[] in_Lines)
        {
            string file = Path.Combine(in_Dir, in_Name);
            File.WriteAllLines(file, in_Lines);
            return file;
        }

        /// <summary>An ID card DB with TEXT columns and no rows, made as the create dialog makes it (call outside Ui.Run).</summary>
        public static string MakeDb(string in_Dir, string in_Table, params string[] in_Columns)
        {
            var cfg = new ToSQLite_Config
            {
                DataBaseFileNameFull = Path.Combine(in_Dir, "db_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".db"),
                TABLE_name = in_Table,
                _IncludeMaterials = false, // the config starts from the create dialog's saved state
            };
            foreach (string c in in_Columns)
                cfg.ExcelColumns.Add(new fieldObject(-1, c, "TEXT", evneZo.comm._Def_DB_FieldDataType_TEXT, true, "", ""));
            bool made = false;
            Ui.Run(() => made = new ToSQLite().MakeDB(cfg));
            if (!made) throw new Exception("MakeDB failed: " + string.Join(" / ", Ui.Messages));
            return cfg.DataBaseFileNameFull;
        }

        /// <summary>The table's rows (column values as text), read with the DB password.</summary>
        public static List<string[]> Rows(string in_Db, string in_Sql)
        {
            var rows = new List<string[]>();
            using (var conn = new SQLiteConnection("Data Source=" + in_Db + ";Version=3;"))
            {
                conn.SetPassword(evneZo.comm._Def_AiXMLDB_Password);
                conn.Open();
                using (var cmd = new SQLiteCommand(in_Sql, conn))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        rows.Add(Enumerable.Range(0, r.FieldCount).Select(i => r.IsDBNull(i) ? null : Convert.ToString(r.GetValue(i))).ToArray());
            }
            return rows;
        }

        public static T Find<T>(Control in_Form, string in_Name) where T : Control
        {
            return (T)in_Form.Controls.Find(in_Name, true)[0];
        }

        /// <summary>A user's click on a control that is not a button (e.g. a table).</summary>
        public static void Click(Control in_Control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(in_Control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A dialog answer for Ui.Run: the first modal form of type T gets in_Act, run after the
        /// timer tick (so message boxes it opens are answered too), then the form is closed.
        /// </summary>
        public static Func<Form, bool> On<T>(Action<T> in_Act) where T : Form
        {
            var done = new HashSet<Form>();
            return f =>
            {
                if (f is T && done.Add(f))
                    f.BeginInvoke((Action)(() => { in_Act((T)f); if (!f.IsDisposed && f.Visible) f.Close(); }));
                return false;
            };
        }

        /// <summary>Several dialog answers in one (nested dialogs).</summary>
        public static Func<Form, bool> All(params Func<Form, bool>[] in_Answers)
        {
            return f => { foreach (var a in in_Answers) a(f); return false; };
        }

        /// <summary>Types the text into the box and presses Enter there.</summary>
        public static void TypeEnter(TextBox in_Box, string in_Text)
        {
            in_Box.Text = in_Text;
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(in_Box, new object[] { new KeyEventArgs(Keys.Return) });
        }

        public static void MenuClick(Form in_Form, string in_Item)
        {
            ((ToolStripMenuItem)in_Form.GetType().GetField(in_Item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(in_Form)).PerformClick();
        }
    }
}
