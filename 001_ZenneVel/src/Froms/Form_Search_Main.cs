/*
 * Entry window for searching: it fills the DB file and table name boxes from config defaults, lets
 * the user replace them through a modal DB picker, and opens one of two search dialogs (list view
 * or form) with the trimmed names. Both search buttons refuse to open anything while either box is
 * blank. The constructor order matters: InitializeComponent must create the text boxes before
 * initDB writes into them.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using SydaVia;

namespace ZenneVel.Froms
{
    public partial class Form_Search_Main : Form
    {
        private System.Resources.ResourceManager _myResource;

        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();


        public Form_Search_Main()
        {
            InitializeComponent();

            init_Language();

            initDB();
        }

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

            // Resources are looked up under this form's full type name, in the assembly that
            // contains Form_Add_Main.
            _myResource = new System.Resources.ResourceManager(typeof(Form_Search_Main).FullName, typeof(Form_Add_Main).Assembly);
        }


        public void initDB()
        {
            textBox_DB_Name.Text = _mCfg._defaultWorkDBFileName;
            textBox_Table_Name.Text = _mCfg._defaultWorkTableName;
        }

        private void button_selectDB_Click(object sender, EventArgs e)
        {
            Form_Select_DB FSD = new Form_Select_DB();

            FSD.ShowDialog(this);

            // Only a confirmed selection replaces the names; closing or cancelling the picker
            // keeps the current text.
            if (FSD._isOK == true)
            {
                textBox_DB_Name.Text = FSD._selectDBFileName;
                textBox_Table_Name.Text = FSD._selectTableName;
            }
        }

        private void button_Add_Direct_ListView_Click(object sender, EventArgs e)
        {
            // Trim makes whitespace-only input count as empty, e.g. "  " in either box shows the
            // message and nothing opens.
            if(textBox_DB_Name.Text.Trim() == "" || textBox_Table_Name.Text.Trim() == "")
            {
                MessageBox.Show("Enter DB name and table name");
                return;
            }
            
            Form_DB_Search_ListView FDSL = new Form_DB_Search_ListView();

            // The names are handed over before ShowDialog so the dialog already has them when it
            // is displayed.
            FDSL.setDBinfo(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim());

            FDSL.ShowDialog(this);

        }

        private void button_Add_Direct_Form_Click(object sender, EventArgs e)
        {
            if (textBox_DB_Name.Text.Trim() == "" || textBox_Table_Name.Text.Trim() == "")
            {
                MessageBox.Show("Enter DB name and table name");
                return;
            }

            Form_DB_Search_Form FDSF = new Form_DB_Search_Form();

            FDSF.setDBinfo(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim());

            FDSF.ShowDialog(this);
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
