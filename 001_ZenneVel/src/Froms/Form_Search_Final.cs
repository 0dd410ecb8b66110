/*
 * Final-step dialog whose code only builds the designer layout and then picks the thread UI
 * culture from the configured language; none of its buttons or checkboxes has a handler wired
 * here.
 */
using System.Windows.Forms;
using SydaVia;


namespace ZenneVel.Froms
{
    public partial class Form_Search_Final : Form
    {
        private System.Resources.ResourceManager _myResource;

        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();


        public Form_Search_Final()
        {
            InitializeComponent();

            init_Language();
        }

        /// <summary>
        /// English maps to "en" and anything else to "ko-KR"; the change is thread-wide, so it also
        /// applies to forms opened afterwards on this thread.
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

            _myResource = new System.Resources.ResourceManager(typeof(Form_Search_Final).FullName, typeof(Form_Search_Final).Assembly);
        }

    }
}
