/*
 * Lets the user edit the language, database folder and backup folder in _mCfg, and shows the
 * license status and version. The constructor copies the config values into the controls, records
 * the starting language, and shows the license state. Save_Click writes the controls back through
 * SaveConfig and closes the window, while Cancel closes without writing. The folder buttons only
 * fill their text boxes, so nothing reaches _mCfg until Save.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using System.Diagnostics;
using evneZo;

namespace SydaVia.Forms
{
    public partial class Form_Main_Config : Form
    {
        
        /// <summary>
        /// The field initializer runs before the constructor body, so this object already exists
        /// when init_Language and setVal read it.
        /// </summary>
        public AiXML.mainConfig _mCfg = new AiXML.mainConfig();

        private ResourceManager _myResource = null;

        /// <summary>
        /// Holds the language index at construction time; Save_Click compares it with
        /// newValue_Language to decide whether to ask for a restart.
        /// </summary>
        public int oldValue_Language = -1;
        public int newValue_Language = -1;

        public Form_Main_Config()
        {
            InitializeComponent();
            init_Language();
            setVal();
            oldValue_Language = _mCfg._LanguageType;
            initLicense();
        }

        /// <summary>
        /// Any _LanguageType other than the English constant selects Korean, so an unknown value
        /// falls back to ko-KR.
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

            _myResource = new ResourceManager(typeof(Form_Main_Config).FullName, typeof(Form_Main_Config).Assembly);
        }

        /// <summary>
        /// Called from the constructor and again after the license dialog closes, so the red label
        /// follows the current registration state.
        /// </summary>
        public void initLicense()
        {

            if (!evneZo.License.license.isLicense())
            {
                license_msg.Text = "NOT REGISTERED";
                license_msg.Show();
            }
            else
            {
                license_msg.Hide();
            }

            // If the version lookup throws, the label keeps its designer text.
            try
            {
                version.Text = "Version : " + evneZo.License.license.getAssemblyVersion();
            }
            catch { }

        }

        public void setVal()
        {
            // The language type is used directly as the combo index, with item 0 Korea and item 1
            // English. A value outside -1..1 makes this setter throw.
            comboBox_Language.SelectedIndex = _mCfg._LanguageType;

            textBox_DBPath.Text = _mCfg._DB_Data;
            textBox_DB_Backup.Text = _mCfg._DB_Backup;
        }

        private void SaveConfig()
        {
            // Any failure is reported to the user and passed on, so Save_Click keeps the window
            // open. _mCfg fields assigned before the failure keep their new values.
            try
            {
                _mCfg._LanguageType = comboBox_Language.SelectedIndex;

                _mCfg._DB_Data = textBox_DBPath.Text;
                _mCfg._DB_Backup = textBox_DB_Backup.Text;

                _mCfg.SaveConfig();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "failed because " + ex.Message + " , please try again later.");
                throw;
            }

        }

        private void Save_Click(object sender, EventArgs e)
        {
            try
            {
                SaveConfig();
            }
            catch
            {
                return;
            }

            // Example: opening with 0 and saving with 1 gives 0 != 1, so the restart notice
            // appears before closing. The culture is set only when a form is built, so the change
            // does not reach forms that are already open.
            newValue_Language = _mCfg._LanguageType;

            if (oldValue_Language != newValue_Language)
            {
                MessageBox.Show(this, "Please restart the program.");
            }

            Close();
        }

        /// <summary>
        /// Leaves _mCfg untouched, so any edits in the controls are discarded.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_registerKey_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the license dialog closes, so the initLicense call after it
            // sees any new registration.
            evneZo.License.Form_license form_license = new evneZo.License.Form_license();
            form_license.ShowDialog();
            initLicense();
        }

        private void linkLabel_Email_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start passes the mailto URI to the shell's registered handler; the next two
            // handlers work the same way.
            System.Diagnostics.Process.Start("mailto:contact1@mail.example");
        }
        private void linkLabel_Email_peltavo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:contact2@mail.example");
        }
        private void linkLabel_Blog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog.example/contact2");
        }

        // folder open dialog
        private void DBDirDlg_Click(object sender, EventArgs e)
        {

            // Only an OK result overwrites the text box; cancelling keeps the current path. Errors
            // are shown without an owner window and leave the box unchanged.
            try
            {
                String initPath = System.Environment.CurrentDirectory;

                using (FolderBrowserDialog fdlg = new FolderBrowserDialog())
                {
                    fdlg.Description = "Open a folder";
                    fdlg.ShowNewFolderButton = false;
                    fdlg.RootFolder = System.Environment.SpecialFolder.MyComputer;

                    if (fdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.textBox_DBPath.Text = fdlg.SelectedPath;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("failed because " + ex.Message + " , please try again later.");
            }
        }

        /// <summary>
        /// Follows the same flow as DBDirDlg_Click, but fills the backup folder box.
        /// </summary>
        private void button_DB_Backup_Click(object sender, EventArgs e)
        {

            try
            {
                String initPath = System.Environment.CurrentDirectory;

                using (FolderBrowserDialog fdlg = new FolderBrowserDialog())
                {
                    fdlg.Description = "Open a folder";
                    fdlg.ShowNewFolderButton = false;
                    fdlg.RootFolder = System.Environment.SpecialFolder.MyComputer;

                    if (fdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.textBox_DB_Backup.Text = fdlg.SelectedPath;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("failed because " + ex.Message + " , please try again later.");
            }
        }

        
    }
}
