using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SydaVia.AiXML;

namespace ZenneVel.Tests
{
    /// <summary>
    /// Small helpers of the DB work tests: a test DB made by the program's own code, the main
    /// window on it, and access to the dialogs' designer fields.
    /// </summary>
    internal static class Db001Work
    {
        public const string TableName = "card";

        /// <summary>
        /// A new DB in the program's data folder with the table "card" (NAME, AGE, CITY) and its
        /// information and form tables, holding Kim/30/Seoul, Lee/41/Busan, Park/25/Seoul.
        /// </summary>
        public static string Make(string in_Name)
        {
            string file = Path.Combine(new mainConfig()._DB_Data, in_Name + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".db");
            SQLiteComm.makeDBFile(file, false);
            var fields = new List<fieldObject>
            {
                new fieldObject(0, "NAME", "TEXT", "", true, "", ""),
                new fieldObject(1, "AGE", "INTEGER", "", true, "", ""),
                new fieldObject(2, "CITY", "TEXT", "", true, "", ""),
            };
            SQLiteComm.makeTable_idcard(file, TableName, evneZo.comm._Def_AiXMLDB_Password, fields, false, true);
            var columns = fields.Select(f => new fieldType(f._idx, f._Key, f._Type, "")).ToList();
            var rows = new List<string[]> { new[] { "Kim", "30", "Seoul" }, new[] { "Lee", "41", "Busan" }, new[] { "Park", "25", "Seoul" } };
            ToSQLite.insertToDB(file, TableName, columns, rows);
            return file;
        }

        /// <summary>The rows of the table as "NAME/AGE/CITY", in rowid order.</summary>
        public static List<string> Rows(string in_File, string in_Password = null)
        {
            var conn = SQLiteComm.openDB(in_File, in_Password ?? evneZo.comm._Def_AiXMLDB_Password);
            try
            {
                var r = SQLiteComm.Query(conn, "select NAME, AGE, CITY from card order by rowid");
                return r._Datas.Select(d => string.Join("/", d)).ToList();
            }
            finally { SQLiteComm.closeDB(conn); }
        }

        /// <summary>The main window, shown, working on the DB and table (saved as the defaults too,
        /// since several dialogs start from the saved defaults).</summary>
        public static Form_IDCard_Main Main(string in_File)
        {
            var cfg = new mainConfig();
            cfg._defaultWorkDBFileName = in_File;
            cfg._defaultWorkTableName = TableName;
            cfg.SaveConfig();
            var main = new Form_IDCard_Main();
            main.Show();
            return main;
        }

        public static T Field<T>(object in_Obj, string in_Name)
        {
            return (T)in_Obj.GetType().GetField(in_Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(in_Obj);
        }

        public static void Click(object in_Form, string in_Field)
        {
            object item = Field<object>(in_Form, in_Field);
            if (item is ToolStripItem t) t.PerformClick();
            else ((Button)item).PerformClick();
        }

        /// <summary>A button found by its text (for the forms built in code without names).</summary>
        public static Button Button(Control in_Parent, string in_Text)
        {
            foreach (Control c in in_Parent.Controls)
            {
                if (c is Button b && b.Text == in_Text) return b;
                Button inner = Button(c, in_Text);
                if (inner != null) return inner;
            }
            return null;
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
