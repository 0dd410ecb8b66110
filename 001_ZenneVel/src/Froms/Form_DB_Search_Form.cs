using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using evneZo;
using SydaVia.AiXML;

namespace ZenneVel.Froms
{
    /// <summary>
    /// Search by the designed search form: the "search" layout saved for the table is shown, the
    /// filled controls give the conditions (a date range control gives BETWEEN), and the rows
    /// open in Form_Search_Result in form mode.
    /// </summary>
    public class Form_DB_Search_Form : Form
    {
        private string _DBFileName = "";
        private string _TableName = "";
        DesignComm.DesignFormData _DesignFormData = null;

        private TextBox textBox_DB_Name = new TextBox();
        private TextBox textBox_Table_Name = new TextBox();
        private Panel panel_Form = new Panel();
        private CheckBox checkBox_Or = new CheckBox();

        public Form_DB_Search_Form()
        {
            Text = "Search";
            ClientSize = new Size(700, 560);
            StartPosition = FormStartPosition.CenterParent;
            GroupBox groupBox_DB = new GroupBox { Text = "Database", Bounds = new Rectangle(12, 8, 676, 52), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            Label label_DB = new Label { Text = "DB File :", Bounds = new Rectangle(10, 22, 60, 18) };
            textBox_DB_Name.Bounds = new Rectangle(72, 19, 340, 21);
            textBox_DB_Name.ReadOnly = true;
            Label label_Table = new Label { Text = "Table :", Bounds = new Rectangle(422, 22, 50, 18) };
            textBox_Table_Name.Bounds = new Rectangle(475, 19, 190, 21);
            textBox_Table_Name.ReadOnly = true;
            groupBox_DB.Controls.AddRange(new Control[] { label_DB, textBox_DB_Name, label_Table, textBox_Table_Name });

            panel_Form.Bounds = new Rectangle(12, 66, 676, 440);
            panel_Form.AutoScroll = true;
            panel_Form.BorderStyle = BorderStyle.FixedSingle;
            panel_Form.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            AnchorStyles bottomRight = AnchorStyles.Bottom | AnchorStyles.Right;
            checkBox_Or.Text = "Any condition (OR)";
            checkBox_Or.Bounds = new Rectangle(12, 520, 200, 24);
            checkBox_Or.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Button button_Search = new Button { Text = "Search", Bounds = new Rectangle(520, 516, 80, 32), Anchor = bottomRight };
            Button button_Close = new Button { Text = "Close", Bounds = new Rectangle(608, 516, 80, 32), Anchor = bottomRight };
            button_Search.Click += button_Search_Click;
            button_Close.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { groupBox_DB, panel_Form, checkBox_Or, button_Search, button_Close });
        }

        /// <summary>
        /// Shows the search layout saved for the table; without one the panel stays empty.
        /// </summary>
        public void setDBinfo(string in_DBFileName, string in_TableName)
        {
            _DBFileName = in_DBFileName;
            _TableName = in_TableName;
            textBox_DB_Name.Text = in_DBFileName;
            textBox_Table_Name.Text = in_TableName;

            panel_Form.Controls.Clear();
            _DesignFormData = DesignComm.Load_FormXML_DB(_DBFileName, _TableName, comm._Def_DesignForm_DB_ActionDB_Search);
            if (_DesignFormData != null)
            {
                DesignComm.loadFormXML(panel_Form, _DesignFormData._form, null, false);
            }
            else
            {
                MessageBox.Show("No design data available.");
            }
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            List<selectObject> conditions = DesignComm.getData_From_Controls(panel_Form);
            // The field types decide how each value is compared (text anywhere, numbers exactly).
            SQLiteComm.setFieldType(conditions, SQLiteComm.getTableFields(_DBFileName, _TableName));
            Form_DB_Search_ListView.search(this, _DBFileName, _TableName, conditions, checkBox_Or.Checked, comm._Def_FormType_Form);
        }
    }
}
