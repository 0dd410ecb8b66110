/*
 * A WinForms TextBox paired with a database field name that the designer edits through
 * DbFieldConverter, with methods to read that name and to read or overwrite the box's contents.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    public class TextBox_Control : TextBox , SydaVia.AiXML.Interface_ValueComm_DesignForm
    {
        private int _mode = 0;

        private IContainer components;

        /// <summary>
        /// Stores the number as given, with no range check, overwriting any earlier mode.
        /// </summary>
        public void setActionMode(int in_mode)
        {
            _mode = in_mode;
        }

        [Category("DataBase Info")]
        [Browsable(true)]
        [TypeConverter(typeof(Class.DbFieldConverter))]
        public string zDbFieldName { get => _FieldName; set => _FieldName = value; }

        public string getDbFieldName()
        {
            return zDbFieldName;
        }

        /// <summary>
        /// Assigning Text replaces the whole contents and, as with any TextBox assignment, raises
        /// TextChanged when the value differs.
        /// </summary>
        public void setTesx(string in_String)
        {
            this.Text = in_String;
        }

        public string getText()
        {
            return this.Text;
        }

        public string _FieldName = "";

        public TextBox_Control()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
