using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;
using evneZo;
using SydaVia.AiXML;

namespace ZenneVel.Froms
{
    /// <summary>
    /// Search by list: one grid row per field of the table, where the user types a condition.
    /// A condition is a value (number fields match it exactly, other fields anywhere in their
    /// text) or a range "from ~ to"; a row must meet every filled condition. Search runs
    /// "select rowid, * from table where ..." with the values as parameters and shows the rows
    /// in Form_Search_Result.
    /// </summary>
    public partial class Form_DB_Search_ListView : Form
    {
        private string _DBFileName = "";
        private string _TableName = "";

        public Form_DB_Search_ListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the table's fields, one row each, with an empty condition.
        /// </summary>
        public void setDBinfo(string in_DBFileName, string in_TableName)
        {
            _DBFileName = in_DBFileName;
            _TableName = in_TableName;
            textBox_DB_Name.Text = in_DBFileName;
            textBox_Table_Name.Text = in_TableName;

            dataGridView_Condition.Rows.Clear();
            foreach (fieldType f in SQLiteComm.getTableFields(_DBFileName, _TableName))
            {
                dataGridView_Condition.Rows.Add(f._Name, f._Type, "");
            }
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            dataGridView_Condition.EndEdit();
            List<selectObject> conditions = new List<selectObject>();
            foreach (DataGridViewRow r in dataGridView_Condition.Rows)
            {
                string text = Convert.ToString(r.Cells[2].Value).Trim();
                if (text == "") continue;
                conditions.Add(new selectObject(Convert.ToString(r.Cells[0].Value), Convert.ToString(r.Cells[1].Value), "", text, true, false));
            }
            search(this, _DBFileName, _TableName, conditions, comm._Def_FormType_List);
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 조회 (shared with Form_DB_Search_Form)
        /// <summary>
        /// Builds " where ..." from the conditions, all of them joined by "and"; each value is
        /// added to out_Values and named @p0, @p1, ... in order (the names SQLiteComm.Query binds).
        /// A condition "from ~ to" gives BETWEEN; the designed date range controls give their
        /// range that way too.
        /// </summary>
        private static string makeWhere(List<selectObject> in_List, List<object> out_Values)
        {
            List<string> parts = new List<string>();
            foreach (selectObject so in in_List)
            {
                string field = "[" + so._Key.Replace("]", "]]") + "]";
                string cond = so._Text.Trim();
                bool isDate = so._Type == "DATETIME";
                int tilde = cond.IndexOf('~');
                if (tilde >= 0)
                {
                    out_Values.Add(toValue(cond.Substring(0, tilde).Trim(), isDate, false));
                    out_Values.Add(toValue(cond.Substring(tilde + 1).Trim(), isDate, true));
                    parts.Add(string.Format("{0} between @p{1} and @p{2}", field, out_Values.Count - 2, out_Values.Count - 1));
                    continue;
                }
                bool isNumber = so._Type == "INTEGER" || so._Type == "NUMERIC" || so._Type == "REAL" || so._Type == "FLOAT" || so._Type == "DOUBLE";
                out_Values.Add(isNumber ? cond : "%" + cond + "%");
                parts.Add(string.Format("{0} {1} @p{2}", field, isNumber ? "=" : "like", out_Values.Count - 1));
            }
            if (parts.Count == 0) return "";
            return " where " + string.Join(" and ", parts);
        }

        /// <summary>
        /// Dates are compared as the text "yyyy-MM-dd HH:mm:ss" the program stores; a range given
        /// without a time runs from the start of its first day (bare dates included, as "yyyy-MM-dd")
        /// to the end of its last.
        /// </summary>
        private static object toValue(string in_Text, bool in_isDate, bool in_isRangeEnd)
        {
            DateTime d;
            if (in_isDate && DateTime.TryParse(in_Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
            {
                if (d.TimeOfDay == TimeSpan.Zero)
                {
                    if (!in_isRangeEnd) return d.ToString("yyyy-MM-dd");
                    d = d.AddDays(1).AddSeconds(-1);
                }
                return d.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return in_Text;
        }

        /// <summary>
        /// Runs the search and opens the result window (list or form mode) on the same config,
        /// which keeps the connection, the query and its values for the result's reloads.
        /// </summary>
        public static void search(IWin32Window in_Owner, string in_DBFileName, string in_TableName, List<selectObject> in_Conditions, int in_FormType)
        {
            List<object> values = new List<object>();
            ToSQLite_Config config = new ToSQLite_Config();
            config.DataBaseFileNameFull = in_DBFileName;
            config.TABLE_name = in_TableName;
            config._Query = string.Format("select rowid, * from [{0}]{1}", in_TableName.Replace("]", "]]"), makeWhere(in_Conditions, values));

            using (SQLiteConnection conn = config.Connection = SQLiteComm.openDB(in_DBFileName, config._Password))
            {
                if (conn == null) return;
                try
                {
                    config.listQueryResult = SQLiteComm.Query(conn, config._Query, values.ToArray());
                    if (config.listQueryResult == null) return;
                    if (config.listQueryResult._FieldNames == null)
                    {
                        MessageBox.Show("No data found");
                        return;
                    }
                    using (Form_Search_Result f = new Form_Search_Result(config))
                    {
                        f._QueryValues = values.ToArray();
                        f.ActionDesignMode = in_FormType;
                        f.ShowDialog(in_Owner);
                    }
                }
                finally
                {
                    SQLiteComm.closeDB(conn);
                }
            }
        }
        #endregion
    }
}
