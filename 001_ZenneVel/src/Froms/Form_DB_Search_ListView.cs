using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using evneZo;
using SydaVia.AiXML;

namespace ZenneVel.Froms
{
    /// <summary>
    /// Search by list: one grid row per field of the table, where the user types a condition.
    /// A condition is a value (text fields match it anywhere, other fields exactly), a value
    /// after an operator (=, &lt;&gt;, !=, &gt;, &gt;=, &lt;, &lt;=), or a range "from ~ to".
    /// Search runs "select rowid, * from table where ..." with the values as parameters and
    /// shows the rows in Form_Search_Result.
    /// </summary>
    public class Form_DB_Search_ListView : Form
    {
        private string _DBFileName = "";
        private string _TableName = "";

        private TextBox textBox_DB_Name = new TextBox();
        private TextBox textBox_Table_Name = new TextBox();
        private DataGridView dataGridView_Condition = new DataGridView();
        private CheckBox checkBox_Or = new CheckBox();

        public Form_DB_Search_ListView()
        {
            Text = "Search";
            ClientSize = new Size(600, 480);
            StartPosition = FormStartPosition.CenterParent;
            GroupBox groupBox_DB = new GroupBox { Text = "Database", Bounds = new Rectangle(12, 8, 576, 52) };
            Label label_DB = new Label { Text = "DB File :", Bounds = new Rectangle(10, 22, 60, 18) };
            textBox_DB_Name.Bounds = new Rectangle(72, 19, 270, 21);
            textBox_DB_Name.ReadOnly = true;
            Label label_Table = new Label { Text = "Table :", Bounds = new Rectangle(352, 22, 50, 18) };
            textBox_Table_Name.Bounds = new Rectangle(405, 19, 160, 21);
            textBox_Table_Name.ReadOnly = true;
            groupBox_DB.Controls.AddRange(new Control[] { label_DB, textBox_DB_Name, label_Table, textBox_Table_Name });

            Label label_Help = new Label { Text = "Condition: value, operator and value (>= 10), or range (from ~ to)", Bounds = new Rectangle(12, 66, 576, 18) };
            dataGridView_Condition.Bounds = new Rectangle(12, 86, 576, 340);
            dataGridView_Condition.AllowUserToAddRows = false;
            dataGridView_Condition.AllowUserToDeleteRows = false;
            dataGridView_Condition.RowHeadersVisible = false;
            dataGridView_Condition.Columns.Add("name", "name");
            dataGridView_Condition.Columns.Add("type", "type");
            dataGridView_Condition.Columns.Add("condition", "condition");
            dataGridView_Condition.Columns[0].ReadOnly = true;
            dataGridView_Condition.Columns[1].ReadOnly = true;
            dataGridView_Condition.Columns[0].Width = 150;
            dataGridView_Condition.Columns[1].Width = 90;
            dataGridView_Condition.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            checkBox_Or.Text = "Any condition (OR)";
            checkBox_Or.Bounds = new Rectangle(12, 440, 200, 24);
            Button button_Search = new Button { Text = "Search", Bounds = new Rectangle(420, 436, 80, 32) };
            Button button_Close = new Button { Text = "Close", Bounds = new Rectangle(508, 436, 80, 32) };
            button_Search.Click += button_Search_Click;
            button_Close.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { groupBox_DB, label_Help, dataGridView_Condition, checkBox_Or, button_Search, button_Close });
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
            search(this, _DBFileName, _TableName, conditions, checkBox_Or.Checked, comm._Def_FormType_List);
        }

        #region 조회 (shared with Form_DB_Search_Form)
        private static readonly string[] _operators = { ">=", "<=", "<>", "!=", "=", ">", "<" };

        /// <summary>
        /// Builds " where ..." from the conditions; each value is added to out_Values and named
        /// @p0, @p1, ... in order (the names SQLiteComm.Query binds). A condition marked
        /// _dateTimeStartAndEnd carries its range "from ~ to" in _DataType.
        /// </summary>
        public static string makeWhere(List<selectObject> in_List, bool in_Or, List<object> out_Values)
        {
            List<string> parts = new List<string>();
            foreach (selectObject so in in_List)
            {
                string field = "[" + so._Key.Replace("]", "]]") + "]";
                string cond = so._dateTimeStartAndEnd ? so._DataType : so._Text.Trim();
                bool isDate = so._Type == "DATETIME";
                int tilde = cond.IndexOf('~');
                if (tilde >= 0)
                {
                    out_Values.Add(toValue(cond.Substring(0, tilde).Trim(), isDate, false));
                    out_Values.Add(toValue(cond.Substring(tilde + 1).Trim(), isDate, true));
                    parts.Add(string.Format("{0} between @p{1} and @p{2}", field, out_Values.Count - 2, out_Values.Count - 1));
                    continue;
                }
                string op = null;
                foreach (string o in _operators)
                {
                    if (cond.StartsWith(o)) { op = o; cond = cond.Substring(o.Length).Trim(); break; }
                }
                if (op == null)
                {
                    bool isNumber = so._Type == "INTEGER" || so._Type == "NUMERIC" || so._Type == "REAL" || so._Type == "FLOAT" || so._Type == "DOUBLE";
                    op = isNumber ? "=" : "like";
                    if (!isNumber) cond = "%" + cond + "%";
                }
                out_Values.Add(op == "like" ? cond : toValue(cond, isDate, false));
                parts.Add(string.Format("{0} {1} @p{2}", field, op, out_Values.Count - 1));
            }
            if (parts.Count == 0) return "";
            return " where " + string.Join(in_Or ? " or " : " and ", parts);
        }

        /// <summary>
        /// Dates are compared as the text "yyyy-MM-dd HH:mm:ss" the program stores; the end of a
        /// range given without a time runs to the end of that day.
        /// </summary>
        private static object toValue(string in_Text, bool in_isDate, bool in_isRangeEnd)
        {
            DateTime d;
            if (in_isDate && DateTime.TryParse(in_Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
            {
                if (in_isRangeEnd && d.TimeOfDay == TimeSpan.Zero) d = d.AddDays(1).AddSeconds(-1);
                return d.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return in_Text;
        }

        /// <summary>
        /// Runs the search and opens the result window (list or form mode) on the same config,
        /// which keeps the connection, the query and its values for the result's reloads.
        /// </summary>
        public static void search(IWin32Window in_Owner, string in_DBFileName, string in_TableName, List<selectObject> in_Conditions, bool in_Or, int in_FormType)
        {
            List<object> values = new List<object>();
            ToSQLite_Config config = new ToSQLite_Config();
            config.DataBaseFileNameFull = in_DBFileName;
            config.TABLE_name = in_TableName;
            config._Query = string.Format("select rowid, * from [{0}]{1}", in_TableName.Replace("]", "]]"), makeWhere(in_Conditions, in_Or, values));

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
                    Form_Search_Result f = new Form_Search_Result(config);
                    f._QueryValues = values.ToArray();
                    f.ActionDesignMode = in_FormType;
                    f.ShowDialog(in_Owner);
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
