using System;
using System.Windows.Forms;
using evneZo;
using SydaVia.AiXML;

namespace ZenneVel.Froms
{
    /// <summary>
    /// "Insert field" dialog of Form_DB_Create: a new field's name, field type and data type,
    /// and where it goes in the field list (end, beginning, or after a field of Config's
    /// ExcelColumns). The results are read after the dialog closes when _fOK is true.
    /// </summary>
    public partial class Form_InsertField : Form
    {
        public static int _Def_InsertPos_EndOfTable = 0;
        public static int _Def_InsertPos_beginningOfTable = 1;
        public static int _Def_InsertPos_next = 2;

        public bool _fOK = false;
        public string _FieldName = "";
        public string _FieldType = "";
        public string _DataType = "";
        public int _insertPosition = _Def_InsertPos_EndOfTable;
        public string _InsertNextPosFieldName = "";

        private ToSQLite_Config _config;
        /// <summary>
        /// The fields listed under "insert after" are the config's ExcelColumns.
        /// </summary>
        public ToSQLite_Config Config
        {
            set
            {
                _config = value;
                comboBox_NextField.Items.Clear();
                if (_config == null || _config.ExcelColumns == null) return;
                foreach (fieldObject fo in _config.ExcelColumns)
                {
                    comboBox_NextField.Items.Add(fo._Key);
                }
                if (comboBox_NextField.Items.Count > 0) comboBox_NextField.SelectedIndex = 0;
            }
        }

        public Form_InsertField()
        {
            InitializeComponent();
            comboBox_FieldType.SelectedIndex = 1;
            comboBox_DataType.Items.AddRange(new object[] { comm._Def_DB_FieldDataType_TEXT, comm._Def_DB_FieldDataType_XML, comm._Def_DB_FieldDataType_PDF, comm._Def_DB_FieldDataType_AI, comm._Def_DB_FieldDataType_BITMAP });
            comboBox_DataType.SelectedIndex = 0;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (textBox_FieldName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the field name");
                return;
            }
            if (radioButton_Next.Checked && comboBox_NextField.Text == "")
            {
                MessageBox.Show("Select the field to insert after");
                return;
            }
            _FieldName = textBox_FieldName.Text.Trim();
            _FieldType = comboBox_FieldType.Text;
            _DataType = comboBox_DataType.Text;
            if (radioButton_Beginning.Checked) _insertPosition = _Def_InsertPos_beginningOfTable;
            else if (radioButton_Next.Checked) _insertPosition = _Def_InsertPos_next;
            else _insertPosition = _Def_InsertPos_EndOfTable;
            _InsertNextPosFieldName = radioButton_Next.Checked ? comboBox_NextField.Text : "";
            _fOK = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
