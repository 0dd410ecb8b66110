/*
 * Search window that builds its designer layout on construction, then sets the thread's UI culture
 * from the configured language; its only wired action is the Close button, which closes the form.
 */
using System;

using System.Windows.Forms;
using SydaVia;
using System.Data.SQLite;


namespace ZenneVel.Froms
{
    public partial class Form_Search : Form
    {
        private System.Resources.ResourceManager _myResource;

        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();


        public Form_Search()
        {
            InitializeComponent();

            init_Language();
        }

        /// <summary>
        /// Any language value other than English selects "ko-KR". Because this runs after
        /// InitializeComponent, the culture affects later resource lookups, not the controls
        /// already laid out on this form.
        /// </summary>
        public void init_Language()
        {
            if (_mCfg._LanguageType == evneZo.comm._Def_Language_English)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
            }

            _myResource = new System.Resources.ResourceManager(typeof(Form_Search).FullName, typeof(Form_Search).Assembly);
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
