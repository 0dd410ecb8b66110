using System;
using System.Drawing;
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
    public class Form_InsertField : Form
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

        private TextBox textBox_FieldName = new TextBox();
        private ComboBox comboBox_FieldType = new ComboBox();
        private ComboBox comboBox_DataType = new ComboBox();
        private RadioButton radioButton_End = new RadioButton();
        private RadioButton radioButton_Beginning = new RadioButton();
        private RadioButton radioButton_Next = new RadioButton();
        private ComboBox comboBox_NextField = new ComboBox();

        public Form_InsertField()
        {
            Text = "Insert field";
            ClientSize = new Size(340, 250);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;

            Label label_Name = new Label { Text = "Field name :", Bounds = new Rectangle(12, 15, 90, 20) };
            Label label_Type = new Label { Text = "Field type :", Bounds = new Rectangle(12, 45, 90, 20) };
            Label label_DataType = new Label { Text = "Data type :", Bounds = new Rectangle(12, 75, 90, 20) };
            textBox_FieldName.Bounds = new Rectangle(105, 12, 220, 21);
            comboBox_FieldType.Bounds = new Rectangle(105, 42, 220, 21);
            comboBox_FieldType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_FieldType.Items.AddRange(new object[] { "NUMERIC", "TEXT", "DATETIME" });
            comboBox_FieldType.SelectedIndex = 1;
            comboBox_DataType.Bounds = new Rectangle(105, 72, 220, 21);
            comboBox_DataType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_DataType.Items.AddRange(new object[] { comm._Def_DB_FieldDataType_TEXT, comm._Def_DB_FieldDataType_XML, comm._Def_DB_FieldDataType_PDF, comm._Def_DB_FieldDataType_AI, comm._Def_DB_FieldDataType_BITMAP });
            comboBox_DataType.SelectedIndex = 0;

            GroupBox groupBox_Position = new GroupBox { Text = "Position", Bounds = new Rectangle(12, 102, 316, 100) };
            radioButton_End.Text = "End of table";
            radioButton_End.Bounds = new Rectangle(10, 18, 200, 20);
            radioButton_End.Checked = true;
            radioButton_Beginning.Text = "Beginning of table";
            radioButton_Beginning.Bounds = new Rectangle(10, 43, 200, 20);
            radioButton_Next.Text = "After :";
            radioButton_Next.Bounds = new Rectangle(10, 68, 80, 20);
            comboBox_NextField.Bounds = new Rectangle(93, 67, 210, 21);
            comboBox_NextField.DropDownStyle = ComboBoxStyle.DropDownList;
            groupBox_Position.Controls.AddRange(new Control[] { radioButton_End, radioButton_Beginning, radioButton_Next, comboBox_NextField });

            Button button_OK = new Button { Text = "OK", Bounds = new Rectangle(160, 212, 80, 28) };
            Button button_Cancel = new Button { Text = "Cancel", Bounds = new Rectangle(248, 212, 80, 28), DialogResult = DialogResult.Cancel };
            button_OK.Click += button_OK_Click;
            Controls.AddRange(new Control[] { label_Name, textBox_FieldName, label_Type, comboBox_FieldType, label_DataType, comboBox_DataType, groupBox_Position, button_OK, button_Cancel });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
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
