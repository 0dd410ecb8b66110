/*
 * A WinForms RadioButton that also carries a database field name, editable in the designer under
 * "DataBase Info", with methods to read that name and to read or change the button's caption.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    public class RadioButton_Control : RadioButton , SydaVia.AiXML.Interface_ValueComm_DesignForm
    { 
        private int _mode = 0;

        private IContainer components;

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
        /// Sets the caption through Text and leaves the checked state alone, so only the label
        /// beside the button changes.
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

        public RadioButton_Control()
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
