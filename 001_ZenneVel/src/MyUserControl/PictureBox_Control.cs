/*
 * A WinForms PictureBox extended with a designer-editable database field name and with methods
 * that read that name and read or replace the control's Text property.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    public class PictureBox_Control : PictureBox , SydaVia.AiXML.Interface_ValueComm_DesignForm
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

        public void setTesx(string in_String)
        {
            this.Text = in_String;
        }

        public string getText()
        {
            return this.Text;
        }

        /// <summary>
        /// This public field backs zDbFieldName, and its empty-string default means getDbFieldName
        /// returns "" rather than null on a new control.
        /// </summary>
        public string _FieldName = "";

        public PictureBox_Control()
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

        /// <summary>
        /// Creates an empty container; Dispose releases it along with any components later added to
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
