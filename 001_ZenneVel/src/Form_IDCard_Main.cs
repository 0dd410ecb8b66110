/*
 * The main window keeps the working database file name and table name in two text boxes, which it
 * first fills from mainConfig and every data action later reads. Construction sets the UI culture,
 * creates default folders and fills those boxes; the Load event may then show a login dialog.
 * Import items open a file dialog and, when it reports OK, pass its columns and rows to
 * ToSQLite.insertToDB for the current database and table. The direct insert and search items hand
 * the same trimmed names to their dialogs, and other items simply open a modal dialog.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using ZenneVel.Froms;
using SydaVia.AiXML;

namespace ZenneVel
{
    public partial class Form_IDCard_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created once with the main form and reused by login(), so its _LoginInfo holds the
        /// result of the last ShowDialog.
        /// </summary>
        public Form_Login loginForm = new Form_Login();

        /// <summary>
        /// Static and false at start, so login() shows nothing until some code sets it true.
        /// </summary>
        public static bool isRunLogin = false;

        /// <summary>
        /// Field initializers run before the constructor body, so the config is ready for
        /// init_Language and initDB.
        /// </summary>
        public mainConfig _mCfg = new mainConfig();
        private System.Resources.ResourceManager _myResource;
        /// <summary>
        /// InitializeComponent must come first because initDB writes into the text boxes it
        /// creates; the culture is set after this form's designer resources are applied, so it
        /// affects dialogs and lookups made later.
        /// </summary>
        public Form_IDCard_Main()
        {
            InitializeComponent();
            init_Language();

            evneZo.comm.makeDefaultFolder_Main();
            evneZo.comm.makeDefaultFolder_DB();
            initDB();
        }

        public void init_Language()
        {
            // Any language value other than the English constant falls through to Korean.
            if (_mCfg._LanguageType == evneZo.comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");
            }
            // Uses the form's full type name as base name, the same resource set the designer code
            // reads.
            _myResource = new System.Resources.ResourceManager(typeof(Form_IDCard_Main).FullName
                                        , typeof(Form_IDCard_Main).Assembly);

        }
        public void initDB()
        {
            // Shows the saved defaults; editing the boxes later changes what the data actions use
            // without touching the config.
            textBox_DB_Name.Text = _mCfg._defaultWorkDBFileName;
            textBox_Table_Name.Text = _mCfg._defaultWorkTableName;
        }
        private void button_selectDB_Click(object sender, EventArgs e)
        {
            Form_Select_DB dlg = new Form_Select_DB();
            dlg.ShowDialog(this);
            // A cancelled dialog leaves both the text boxes and the saved config unchanged.
            if (dlg._isOK)
            {
                textBox_DB_Name.Text = dlg._selectDBFileName;
                textBox_Table_Name.Text = dlg._selectTableName;
                // Copied back and saved so the next start shows this choice through initDB.
                _mCfg._defaultWorkDBFileName = textBox_DB_Name.Text;
                _mCfg._defaultWorkTableName = textBox_Table_Name.Text;
                _mCfg.SaveConfig();
            }

        }
        public void login()
        {
            // The dialog is only shown when the static flag is set; otherwise the form opens
            // directly.
            if (isRunLogin)
            {
                loginForm.ShowDialog();
                // A failed or cancelled login closes the main form during its Load event.
                if (!loginForm._LoginInfo._fLogin)
                {
                    this.Close();
                }
            }

        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_Registration_Click(object sender, EventArgs e)
        {
            var dlg = new Froms.Form_Add_Main();
            dlg.ShowDialog(this);
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            var dlg = new Form_Search_Main();
            dlg.ShowDialog(this);
        }

        private void button_Management_Click(object sender, EventArgs e)
        {
            var dlg = new Froms.Form_Tools();
            dlg.ShowDialog(this);
        }

        private void button_Backup_Click(object sender, EventArgs e)
        {
            var dlg = new Froms.Form_DB_Backup();
            dlg.ShowDialog(this);
        }

        /// <summary>
        /// Runs after the constructor, so the window and config exist before the login dialog
        /// appears.
        /// </summary>
        private void Form_IDCard_Main_Load(object sender, EventArgs e)
        {
            login();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void create_DBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dlg = new Form_DB_Create();
            dlg.ShowDialog(this);
        }

        private void config_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dlg = new Form_IDCard_Config();
            dlg.ShowDialog(this);
        }

        private void aboutUS_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dlg = new Form_about();
            dlg.ShowDialog(this);
        }

        private void exit_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void addExcel_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Select_Excel dlg = new Form_Select_Excel();

            dlg.ShowDialog(this);
            if (dlg._isOK)
            {
                // Uses the text box contents at the time of the click, trimmed; e.g. " ids.db "
                // becomes "ids.db".
                ToSQLite.insertToDB(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim(), dlg._Columnlist, dlg._DataList);
            }

        }

        private void addCSV_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Select_CSV dlg = new Form_Select_CSV();
            dlg.ShowDialog(this);

            if (dlg._isOK)
            {
                // Same flow as the Excel import: only the selection dialog differs.
                ToSQLite.insertToDB(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim(), dlg._Columnlist, dlg._DataList);
            }
        }

        private void addXML_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Select_XML dlg = new Form_Select_XML();
            dlg.ShowDialog(this);

            if (dlg._isOK)
            {
                ToSQLite.insertToDB(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim(), dlg._Columnlist, dlg._DataList);
            }
        }

        private void addAiXML_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Select_AiXML dlg = new Form_Select_AiXML();
            dlg.ShowDialog(this);

            if (dlg._isOK)
            {
                ToSQLite.insertToDB(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim(), dlg._Columnlist, dlg._DataList);
            }
        }

        private void addDirectList_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A name made only of spaces trims to "" and is refused here, before any dialog is
            // created.
            if (textBox_DB_Name.Text.Trim() == "" || textBox_Table_Name.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Enter DB name and table name");
                return;
            }

            var dlg = new Form_DB_Insert_ListView();

            // The names must be set before ShowDialog, since the dialog runs modally once shown.
            dlg.setDBinfo(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim());

            dlg.ShowDialog(this);
        }

        private void addDirectForm_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBox_DB_Name.Text.Trim() == "" || textBox_Table_Name.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Enter DB name and table name");
                return;
            }

            ToSQLite_Config cfg = new ToSQLite_Config();
            // Insert mode goes into the config and is passed again as the form's mode argument.
            cfg._mode = ToSQLite_Config._Def_Mode_Insert;
            cfg.DataBaseFileNameFull = textBox_DB_Name.Text.Trim();
            cfg.TABLE_name = textBox_Table_Name.Text.Trim();

            // The config carries the trimmed database and table names set just above.
            var dlg = new Froms.Form_DB_InsertModify_Form(cfg,SydaVia.AiXML.ToSQLite_Config._Def_Mode_Insert);

            dlg.ShowDialog(this);
        }

        private void searchDirectList_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBox_DB_Name.Text.Trim() == "" || textBox_Table_Name.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Enter DB name and table name");
                return;
            }

            var dlg = new Form_DB_Search_ListView();

            // Search uses the same trimmed pair as the direct insert list.
            dlg.setDBinfo(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim());

            dlg.ShowDialog(this);
        }

        private void searchDirectForm_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBox_DB_Name.Text.Trim() == "" || textBox_Table_Name.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Enter DB name and table name");
                return;
            }

            // Same validation and setup as the list search, with a form layout instead.
            var dlg = new Form_DB_Search_Form();

            dlg.setDBinfo(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim());

            dlg.ShowDialog(this);
        }

        private void dBBackup_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same backup dialog as button_Backup.
            Form_DB_Backup dlg = new Form_DB_Backup();

            dlg.ShowDialog(this);
        }

        private void dBRestore_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_DB_Restore dlg = new Form_DB_Restore();

            dlg.ShowDialog(this);
        }

        private void dBPasswordChange_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_changePassword dlg = new Form_changePassword();

            dlg.ShowDialog(this);
        }

        private void dBAdditionalInformation_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_DB_AdditionalInformation dlg = new Form_DB_AdditionalInformation();

            dlg.ShowDialog(this);
        }

        private void formDesign_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes this dialog once ShowDialog returns.
            using (Form_QueryForm_Design dlg = new Form_QueryForm_Design())
                dlg.ShowDialog(this);
        }
    }
}
