/*
 * Localized form whose only wired behaviour is the Close button; after the designer builds the
 * controls, the constructor sets the thread's UI culture from the language setting of a new
 * mainConfig and creates a resource manager for this form.
 */
using System;
using System.Windows.Forms;

using SydaVia.AiXML;
using XPTable.Models;
using XPTable.Renderers;
using evneZo;

namespace ZenneVel.Froms
{
	public partial class Form_DB_Add_Sample : Form
	{
		public Form_DB_Add_Sample()
		{
			InitializeComponent();
			init_Language();

		}

		private System.Resources.ResourceManager _myResource;

		public mainConfig _mCfg = new mainConfig();
		
		// 다국어 처리
		public void init_Language()
		{
			// Any setting other than English falls back to ko-KR.
			if (_mCfg._LanguageType == comm._Def_Language_English) System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
			else System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");

			_myResource = new System.Resources.ResourceManager(typeof(Form_DB_Add_Sample).FullName, typeof(Form_DB_Add_Sample).Assembly);



		}

		private void button_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

	}
}
