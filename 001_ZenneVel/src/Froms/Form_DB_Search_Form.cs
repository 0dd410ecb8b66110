using System;
using System.Collections.Generic;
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
    public partial class Form_DB_Search_Form : Form
    {
        private string _DBFileName = "";
        private string _TableName = "";
        DesignComm.DesignFormData _DesignFormData = null;

        public Form_DB_Search_Form()
        {
            InitializeComponent();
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
            Form_DB_Search_ListView.search(this, _DBFileName, _TableName, conditions, comm._Def_FormType_Form);
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
