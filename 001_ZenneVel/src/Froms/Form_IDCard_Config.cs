/*
 * Edits the application settings held in a mainConfig instance: the UI language, the data and
 * backup folders, and the default work database file and table. The constructor fills the controls
 * from _mCfg through setVal and records the starting language. Save_Click writes the controls back
 * through SaveConfig, which persists them, and closes the form only if that succeeds. The folder
 * dialogs and the database picker change only the text boxes, so nothing reaches the configuration
 * until Save is pressed. The form also shows license status and version, and refreshes them after
 * the key registration dialog closes.
 */
using evneZo.License;
using SydaVia.AiXML;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using evneZo;

namespace ZenneVel.Froms
{
    public class Form_IDCard_Config : Form
    {
        private ResourceManager _myResource;

        /// <summary>
        /// 환경설정의 값
        /// </summary>
        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();

        /// <summary>
        /// Language index loaded at construction and the one saved; Save_Click compares them to
        /// decide whether to ask for a restart. Both stay -1 until assigned.
        /// </summary>
        public int oldValue_Language = -1;
        public int newValue_Language = -1;

        public Form_IDCard_Config()
        {
            this.Cursor = Cursors.WaitCursor;
            // Controls must exist before setVal and initLicense write into them.
            InitializeComponent();
            // The culture is set after InitializeComponent, so this form's designer resources were
            // already applied in the earlier UI culture. The new culture affects only forms and
            // resource lookups created afterwards, which is why a language change asks for a
            // restart.
            init_Language();

            setVal();

            // Read back from _mCfg after setVal, so it matches what the combo box shows.
            this.oldValue_Language = this._mCfg._LanguageType;

            initLicense();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 언어 리소스 초기화
        /// </summary>
        public void init_Language()
        {
            // Any language value other than the English constant selects Korean.
            if (this._mCfg._LanguageType == comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");
            }

            this._myResource = new ResourceManager(typeof(Form_IDCard_Config).FullName, typeof(Form_IDCard_Config).Assembly);
        }

        public void initLicense()
        {
            // When unlicensed, the red warning label is shown. When licensed, it is hidden.
            if (!license.isLicense())
            {
                this.license_msg.Text = "NOT REGISTERED";
                this.license_msg.Show();
            }
            else
            {
                this.license_msg.Hide();
            }

            // Any failure reading the assembly version is ignored, and the label keeps its
            // designer text.
            try
            {
                this.version.Text = "Version : " + license.getAssemblyVersion();
            }
            catch { }
        }

        public void setVal()
        {
            // _LanguageType is used directly as the combo index, so it must point at one of the
            // two language items. An index beyond them makes SelectedIndex throw
            // ArgumentOutOfRangeException.
            this.comboBox_Language.SelectedIndex = this._mCfg._LanguageType;
            this.textBox_DBPath.Text = this._mCfg._DB_Data;
            this.textBox_DB_Backup.Text = this._mCfg._DB_Backup;
            this.textBox_DB_Name.Text = this._mCfg._defaultWorkDBFileName;
            this.textBox_Table_Name.Text = this._mCfg._defaultWorkTableName;
        }

        /// <summary>
        /// 환경설정에 설정값을 갱신한다.
        /// </summary>
        private void SaveConfig()
        {
            try
            {
                // Copies every control back in the same order setVal reads them, then persists
                // through the config object.
                this._mCfg._LanguageType = this.comboBox_Language.SelectedIndex;
                this._mCfg._DB_Data = this.textBox_DBPath.Text;
                this._mCfg._DB_Backup = this.textBox_DB_Backup.Text;
                this._mCfg._defaultWorkDBFileName = this.textBox_DB_Name.Text;
                this._mCfg._defaultWorkTableName = this.textBox_Table_Name.Text;
                this._mCfg.SaveConfig();
            }
            catch (Exception ex)
            {
                // The user sees the error first, then the rethrow lets Save_Click keep the form
                // open.
                MessageBox.Show(this, "failed because " + ex.Message + " , please try again later.");
                throw;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            try
            {
                this.SaveConfig();
            }
            catch
            {
                // On failure the form stays open, newValue_Language is not updated and no restart
                // prompt appears.
                return;
            }
            this.newValue_Language = this._mCfg._LanguageType;

            // For example, loaded 0 and saved 1 gives the prompt. The running UI culture is never
            // switched here.
            if (this.oldValue_Language != this.newValue_Language)
            {
                MessageBox.Show(this, "Please restart the program.");
            }

            this.Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_registerKey_Click(object sender, EventArgs e)
        {
            Form_license formLicense = new Form_license();
            // Modal, so the license label is refreshed only after registration finishes.
            formLicense.ShowDialog();

            initLicense();
        }

        private void linkLabel_Email_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a new mail message through the shell's default mail handler.
            System.Diagnostics.Process.Start("mailto:developer@mail.example");
        }

        private void linkLabel_Email_peltavo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:author@mail.example");
        }

        private void linkLabel_Blog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the page in the default browser through the shell.
            System.Diagnostics.Process.Start("http://blog.example/author");
        }

        private void DBDirDlg_Click(object sender, EventArgs e)
        {
            try
            {
                String vDirFile = Environment.CurrentDirectory;

                using (FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog())
                {
                    folderBrowserDialog1.Description = "Open a folder";
                    folderBrowserDialog1.ShowNewFolderButton = false;
                    // Browsing starts at My Computer and new folders cannot be created from the
                    // dialog.
                    folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;

                    if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Only the text box changes; the path is stored when Save is pressed.
                        this.textBox_DBPath.Text = folderBrowserDialog1.SelectedPath;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("failed because " + ex.Message + " , please try again later.");
            }
        }

        private void button_DB_Backup_Click(object sender, EventArgs e)
        {
            try
            {
                String vDirFile = Environment.CurrentDirectory;

                using (FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog())
                {
                    folderBrowserDialog1.Description = "Open a folder";
                    folderBrowserDialog1.ShowNewFolderButton = false;
                    folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;

                    if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Same as the data folder picker: the backup path is saved only with Save.
                        this.textBox_DB_Backup.Text = folderBrowserDialog1.SelectedPath;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("failed because " + ex.Message + " , please try again later.");
            }
        }

        private void button_DefaultDB_Click(object sender, EventArgs e)
        {
            Form_Select_DB formSelectDB = new Form_Select_DB();
            formSelectDB.ShowDialog(this);

            // Cancelling the picker leaves both boxes unchanged. Both are read-only, so this
            // dialog is the only way to change them from the form.
            if (formSelectDB._isOK)
            {
                this.textBox_DB_Name.Text = formSelectDB._selectDBFileName;
                this.textBox_Table_Name.Text = formSelectDB._selectTableName;
            }
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_IDCard_Config));
            this.groupBox_IDCard = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_DefaultDB = new System.Windows.Forms.Button();
            this.textBox_Table_Name = new System.Windows.Forms.TextBox();
            this.label_Table_FileName = new System.Windows.Forms.Label();
            this.textBox_DB_Name = new System.Windows.Forms.TextBox();
            this.label_DB_FileName = new System.Windows.Forms.Label();
            this.textBox_DB_Backup = new System.Windows.Forms.TextBox();
            this.textBox_DBPath = new System.Windows.Forms.TextBox();
            this.button_DB_Backup = new System.Windows.Forms.Button();
            this.label_DBFolder = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DBDirDlg = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.linkLabel_Blog = new System.Windows.Forms.LinkLabel();
            this.linkLabel_HP = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Email_peltavo = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Email = new System.Windows.Forms.LinkLabel();
            this.license_msg = new System.Windows.Forms.Label();
            this.version = new System.Windows.Forms.Label();
            this.button_registerKey = new System.Windows.Forms.Button();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.label_Language = new System.Windows.Forms.Label();
            this.groupBox_IDCard.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_IDCard
            // 
            this.groupBox_IDCard.Controls.Add(this.groupBox2);
            this.groupBox_IDCard.Controls.Add(this.textBox_DB_Backup);
            this.groupBox_IDCard.Controls.Add(this.textBox_DBPath);
            this.groupBox_IDCard.Controls.Add(this.button_DB_Backup);
            this.groupBox_IDCard.Controls.Add(this.label_DBFolder);
            this.groupBox_IDCard.Controls.Add(this.label1);
            this.groupBox_IDCard.Controls.Add(this.DBDirDlg);
            resources.ApplyResources(this.groupBox_IDCard, "groupBox_IDCard");
            this.groupBox_IDCard.Name = "groupBox_IDCard";
            this.groupBox_IDCard.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_DefaultDB);
            this.groupBox2.Controls.Add(this.textBox_Table_Name);
            this.groupBox2.Controls.Add(this.label_Table_FileName);
            this.groupBox2.Controls.Add(this.textBox_DB_Name);
            this.groupBox2.Controls.Add(this.label_DB_FileName);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // button_DefaultDB
            // 
            resources.ApplyResources(this.button_DefaultDB, "button_DefaultDB");
            this.button_DefaultDB.Name = "button_DefaultDB";
            this.button_DefaultDB.UseVisualStyleBackColor = true;
            this.button_DefaultDB.Click += new System.EventHandler(this.button_DefaultDB_Click);
            // 
            // textBox_Table_Name
            // 
            resources.ApplyResources(this.textBox_Table_Name, "textBox_Table_Name");
            this.textBox_Table_Name.Name = "textBox_Table_Name";
            this.textBox_Table_Name.ReadOnly = true;
            // 
            // label_Table_FileName
            // 
            resources.ApplyResources(this.label_Table_FileName, "label_Table_FileName");
            this.label_Table_FileName.Name = "label_Table_FileName";
            // 
            // textBox_DB_Name
            // 
            resources.ApplyResources(this.textBox_DB_Name, "textBox_DB_Name");
            this.textBox_DB_Name.Name = "textBox_DB_Name";
            this.textBox_DB_Name.ReadOnly = true;
            // 
            // label_DB_FileName
            // 
            resources.ApplyResources(this.label_DB_FileName, "label_DB_FileName");
            this.label_DB_FileName.Name = "label_DB_FileName";
            // 
            // textBox_DB_Backup
            // 
            resources.ApplyResources(this.textBox_DB_Backup, "textBox_DB_Backup");
            this.textBox_DB_Backup.Name = "textBox_DB_Backup";
            // 
            // textBox_DBPath
            // 
            resources.ApplyResources(this.textBox_DBPath, "textBox_DBPath");
            this.textBox_DBPath.Name = "textBox_DBPath";
            // 
            // button_DB_Backup
            // 
            resources.ApplyResources(this.button_DB_Backup, "button_DB_Backup");
            this.button_DB_Backup.Name = "button_DB_Backup";
            this.button_DB_Backup.UseVisualStyleBackColor = true;
            this.button_DB_Backup.Click += new System.EventHandler(this.button_DB_Backup_Click);
            // 
            // label_DBFolder
            // 
            resources.ApplyResources(this.label_DBFolder, "label_DBFolder");
            this.label_DBFolder.Name = "label_DBFolder";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // DBDirDlg
            // 
            resources.ApplyResources(this.DBDirDlg, "DBDirDlg");
            this.DBDirDlg.Name = "DBDirDlg";
            this.DBDirDlg.UseVisualStyleBackColor = true;
            this.DBDirDlg.Click += new System.EventHandler(this.DBDirDlg_Click);
            // 
            // Cancel
            // 
            resources.ApplyResources(this.Cancel, "Cancel");
            this.Cancel.Name = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Save
            // 
            resources.ApplyResources(this.Save, "Save");
            this.Save.Name = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // linkLabel_Blog
            // 
            resources.ApplyResources(this.linkLabel_Blog, "linkLabel_Blog");
            this.linkLabel_Blog.Name = "linkLabel_Blog";
            this.linkLabel_Blog.TabStop = true;
            this.linkLabel_Blog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Blog_LinkClicked);
            // 
            // linkLabel_HP
            // 
            resources.ApplyResources(this.linkLabel_HP, "linkLabel_HP");
            this.linkLabel_HP.Name = "linkLabel_HP";
            this.linkLabel_HP.TabStop = true;
            // 
            // linkLabel_Email_peltavo
            // 
            resources.ApplyResources(this.linkLabel_Email_peltavo, "linkLabel_Email_peltavo");
            this.linkLabel_Email_peltavo.Name = "linkLabel_Email_peltavo";
            this.linkLabel_Email_peltavo.TabStop = true;
            this.linkLabel_Email_peltavo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Email_peltavo_LinkClicked);
            // 
            // linkLabel_Email
            // 
            resources.ApplyResources(this.linkLabel_Email, "linkLabel_Email");
            this.linkLabel_Email.Name = "linkLabel_Email";
            this.linkLabel_Email.TabStop = true;
            this.linkLabel_Email.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Email_LinkClicked);
            // 
            // license_msg
            // 
            resources.ApplyResources(this.license_msg, "license_msg");
            this.license_msg.ForeColor = System.Drawing.Color.Red;
            this.license_msg.Name = "license_msg";
            // 
            // version
            // 
            resources.ApplyResources(this.version, "version");
            this.version.Name = "version";
            // 
            // button_registerKey
            // 
            resources.ApplyResources(this.button_registerKey, "button_registerKey");
            this.button_registerKey.Name = "button_registerKey";
            this.button_registerKey.UseVisualStyleBackColor = true;
            this.button_registerKey.Click += new System.EventHandler(this.button_registerKey_Click);
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Language.FormattingEnabled = true;
            this.comboBox_Language.Items.AddRange(new object[] {
            resources.GetString("comboBox_Language.Items"),
            resources.GetString("comboBox_Language.Items1")});
            resources.ApplyResources(this.comboBox_Language, "comboBox_Language");
            this.comboBox_Language.Name = "comboBox_Language";
            // 
            // label_Language
            // 
            resources.ApplyResources(this.label_Language, "label_Language");
            this.label_Language.Name = "label_Language";
            // 
            // Form_IDCard_Config
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_Language);
            this.Controls.Add(this.label_Language);
            this.Controls.Add(this.linkLabel_Blog);
            this.Controls.Add(this.linkLabel_HP);
            this.Controls.Add(this.linkLabel_Email_peltavo);
            this.Controls.Add(this.linkLabel_Email);
            this.Controls.Add(this.license_msg);
            this.Controls.Add(this.version);
            this.Controls.Add(this.button_registerKey);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.groupBox_IDCard);
            this.Name = "Form_IDCard_Config";
            this.groupBox_IDCard.ResumeLayout(false);
            this.groupBox_IDCard.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBox groupBox_IDCard;
        private GroupBox groupBox2;
        private Button button_DefaultDB;
        private TextBox textBox_Table_Name;
        private Label label_Table_FileName;
        private TextBox textBox_DB_Name;
        private Label label_DB_FileName;
        private TextBox textBox_DB_Backup;
        private TextBox textBox_DBPath;
        private Button button_DB_Backup;
        private Label label_DBFolder;
        private Label label1;
        private Button DBDirDlg;
        private Button Cancel;
        private Button Save;
        private LinkLabel linkLabel_Blog;
        private LinkLabel linkLabel_HP;
        private LinkLabel linkLabel_Email_peltavo;
        private LinkLabel linkLabel_Email;
        private Label license_msg;
        private Label version;
        private Button button_registerKey;
        private ComboBox comboBox_Language;
        private Label label_Language;
    }
}
