/*
 * A WinForms Label that also stores a database field name, edited in the designer's property grid
 * under "DataBase Info" through DbFieldConverter, with plain methods to read that name and to read
 * or replace the label's text.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    public class Label_Control : Label , SydaVia.AiXML.Interface_ValueComm_DesignForm
    {
        private int _mode = 0;

        private IContainer components;

        public void setActionMode(int in_mode)
        {
            _mode = in_mode;
        }
        /// <summary>
        /// The property reads and writes _FieldName directly, so a new control reports an empty
        /// string, but assigning null stores and returns null.
        /// </summary>
        [Category("DataBase Info")]
        [Browsable(true)]
        [TypeConverter(typeof(Class.DbFieldConverter))]
        public string zDbFieldName { get => _FieldName; set => _FieldName = value; }

        public string getDbFieldName()
        {
            return zDbFieldName;
        }

        public void setTesx(string in_String)
        {
            this.Text = in_String;
        }

        public string getText()
        {
            return this.Text;
        }

        public string _FieldName = "";

        public Label_Control()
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
