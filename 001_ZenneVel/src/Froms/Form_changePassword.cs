/*
 * Changes the password of a SQLite database file. The constructor fills the file box first from a
 * fresh ToSQLite_Config and then from mainConfig's default, so the default is what shows. On OK,
 * the config's connection is closed, the typed current password is checked against the file in the
 * box, and the new and confirmed passwords must match. The box values are then copied into the
 * config, the config is saved, and SQLiteComm.changePassword runs with the old and new passwords.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Data.SQLite;

using SydaVia;
using SydaVia.AiXML;
using evneZo;


namespace ZenneVel.Froms
{
    public partial class Form_changePassword : Form
    {
        private ResourceManager _myResource;
        public mainConfig _mCfg;
        public ToSQLite_Config _config;
        public Form_changePassword()
        {
            // Both configs must exist, and the controls must be built, before setVal and initDB
            // run. initDB runs last, so its value replaces the one setVal wrote.
            _config = new ToSQLite_Config();

            _mCfg = new mainConfig();

            InitializeComponent();
            setVal();
            init_Language();
            initDB();
        }
        public void init_Language()
        {
            if (_mCfg._LanguageType == comm._Def_Language_English)
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            else
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");

            _myResource = new ResourceManager(typeof(Form_changePassword).FullName, typeof(Form_changePassword).Assembly);
        }
        public void initDB()
        {
            textBox_DB_FileName.Text = _mCfg._defaultWorkDBFileName;
        }
        /*--------------------------------------------------------------------------------------------------------------
         * config 변수 데이터 셋
         *--------------------------------------------------------------------------------------------------------------*/
        public void setVal()
        {
            // Any exception while reading the config or writing the box is swallowed, and the box
            // keeps its previous text.
            try
            {
                textBox_DB_FileName.Text = _config.DataBaseFileNameFull;
            }
            catch
            { }
        }
        /*--------------------------------------------------------------------------------------------------------------
        * config 변수 입력
        *--------------------------------------------------------------------------------------------------------------*/
        public void getToVal()
        {
            try
            {
                _config.DataBaseFileNameFull = textBox_DB_FileName.Text;
                // The current password, not the new one, is what gets copied into the config here.
                _config._Password = textBox_CurrentPassword.Text;
            }
            catch
            { }
        }
        private void SaveConfig()
        {
            getToVal();
            // getToVal runs first so that saveConfig sees the path and password now in the boxes.
            _config.saveConfig();
        }
        private void button_DB_FileName_Dir_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Title = "DB file";
                    dlg.Filter = "All files (*.*)|*.*";
                    dlg.FilterIndex = 1;
                    dlg.Multiselect = false;
                    dlg.InitialDirectory = Environment.SpecialFolder.MyComputer.ToString();
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        textBox_DB_FileName.Text = dlg.FileName;
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure while showing the dialog is reported here, and the box is left
                // unchanged.
                MessageBox.Show("Open failed because " + ee.Message + " , please try again later.");
            }
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            // The connection held by the config is closed before the password check and change run
            // against the file.
            SQLiteComm.closeDB(_config.Connection);
            // This checks the file named in the box, the one changed below.
            if (SQLiteComm.checkPassword(textBox_DB_FileName.Text, textBox_CurrentPassword.Text) == false)
            {
                MessageBox.Show("Password is incorrect Please re - enter your password");
                return;
            }
            // This is checked only after the current password passes. Two empty boxes match, so an
            // empty new password gets through this test.
            if (textBox_Password.Text != textBox_ConfirmPassword.Text)
            {
                MessageBox.Show("Please enter your password again, the password you entered is different.");
                return;
            }
            SaveConfig();
            // After SaveConfig, DataBaseFileNameFull equals the box text, so the change targets
            // the same file that was just checked.
            SQLiteComm.changePassword(_config.DataBaseFileNameFull, textBox_CurrentPassword.Text, textBox_Password.Text);
            MessageBox.Show("change password OK.");
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel also closes the config's connection, as the OK path does, but saves nothing.
            SQLiteComm.closeDB(_config.Connection);
            Close();
        }

    }
}
