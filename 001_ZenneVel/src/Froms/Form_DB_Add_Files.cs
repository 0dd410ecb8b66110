/*
 * A dialog that sets the UI culture for its thread from the configured language and prepares a
 * resource lookup for this form. Only the Close button does any work here. _mCfg is a new
 * mainConfig instance created with the form, not one passed in.
 */
using SydaVia;
using SydaVia.AiXML;
using evneZo;
using System;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using XPTable.Models;

namespace ZenneVel.Froms
{
    public partial class Form_DB_Add_Files : System.Windows.Forms.Form
    {
        //CultureInfo
        ResourceManager _myResource;
        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();
        //-------------------------------------------------------------------------------
        public Form_DB_Add_Files()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the culture switch only affects lookups made
            // later on this thread.
            init_Language();
        }//
        //-------------------------------------------------------------------------------
        #region init_Language
        public void init_Language()
        {
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
            }

            // The lookup is keyed by this form's full type name and assembly.
            _myResource = new System.Resources.ResourceManager(typeof(Form_DB_Add_Files).FullName, typeof(Form_DB_Add_Files).Assembly);
        }
        #endregion
        //-------------------------------------------------------------------------------

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }//

        private void button_GetInfo_Click(object sender, EventArgs e)
        {
        }//

    }
}
