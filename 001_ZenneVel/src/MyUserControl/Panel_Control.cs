/*
 * A WinForms Panel that carries a database field name, shown by the designer under "DataBase Info"
 * and converted with DbFieldConverter, with methods that read that name and get or set the panel's
 * Text.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    public class Panel_Control : Panel , SydaVia.AiXML.Interface_ValueComm_DesignForm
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

        public string _FieldName = "";

        public Panel_Control()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The component container is freed only on an explicit dispose, not on the finalizer path,
        /// and the null check skips it if it was never created.
        /// </summary>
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
