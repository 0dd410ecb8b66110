namespace SydaVia.Forms
{
    partial class Form_Main_Config
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main_Config));
            this.button_registerKey = new System.Windows.Forms.Button();
            this.version = new System.Windows.Forms.Label();
            this.license_msg = new System.Windows.Forms.Label();
            this.Cancel = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.linkLabel_Email = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Email_peltavo = new System.Windows.Forms.LinkLabel();
            this.linkLabel_HP = new System.Windows.Forms.LinkLabel();
            this.groupBox_Config = new System.Windows.Forms.GroupBox();
            this.textBox_DBPath = new System.Windows.Forms.TextBox();
            this.DBDirDlg = new System.Windows.Forms.Button();
            this.label_DBFolder = new System.Windows.Forms.Label();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.label_Language = new System.Windows.Forms.Label();
            this.linkLabel_Blog = new System.Windows.Forms.LinkLabel();
            this.textBox_DB_Backup = new System.Windows.Forms.TextBox();
            this.button_DB_Backup = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_Config.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_registerKey
            // 
            this.button_registerKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_registerKey.Location = new System.Drawing.Point(261, 12);
            this.button_registerKey.Name = "button_registerKey";
            this.button_registerKey.Size = new System.Drawing.Size(132, 23);
            this.button_registerKey.TabIndex = 123;
            this.button_registerKey.Text = "License key registration";
            this.button_registerKey.UseVisualStyleBackColor = true;
            this.button_registerKey.Click += new System.EventHandler(this.button_registerKey_Click);
            // 
            // version
            // 
            this.version.AutoSize = true;
            this.version.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.version.Location = new System.Drawing.Point(13, 48);
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(64, 12);
            this.version.TabIndex = 124;
            this.version.Text = "Ver 1.0.0.6";
            // 
            // license_msg
            // 
            this.license_msg.AutoSize = true;
            this.license_msg.ForeColor = System.Drawing.Color.Red;
            this.license_msg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.license_msg.Location = new System.Drawing.Point(13, 12);
            this.license_msg.Name = "license_msg";
            this.license_msg.Size = new System.Drawing.Size(11, 12);
            this.license_msg.TabIndex = 125;
            this.license_msg.Text = "0";
            // 
            // Cancel
            // 
            this.Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Cancel.Location = new System.Drawing.Point(314, 435);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 46);
            this.Cancel.TabIndex = 126;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Save
            // 
            this.Save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Save.Location = new System.Drawing.Point(107, 435);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(198, 46);
            this.Save.TabIndex = 127;
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // linkLabel_Email
            // 
            this.linkLabel_Email.AutoSize = true;
            this.linkLabel_Email.Location = new System.Drawing.Point(12, 79);
            this.linkLabel_Email.Name = "linkLabel_Email";
            this.linkLabel_Email.Size = new System.Drawing.Size(167, 12);
            this.linkLabel_Email.TabIndex = 128;
            this.linkLabel_Email.TabStop = true;
            this.linkLabel_Email.Text = "E-mail contact1@mail.example";
            this.linkLabel_Email.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Email_LinkClicked);
            // 
            // linkLabel_Email_peltavo
            // 
            this.linkLabel_Email_peltavo.AutoSize = true;
            this.linkLabel_Email_peltavo.Location = new System.Drawing.Point(12, 105);
            this.linkLabel_Email_peltavo.Name = "linkLabel_Email_peltavo";
            this.linkLabel_Email_peltavo.Size = new System.Drawing.Size(159, 12);
            this.linkLabel_Email_peltavo.TabIndex = 129;
            this.linkLabel_Email_peltavo.TabStop = true;
            this.linkLabel_Email_peltavo.Text = "E-mail contact2@mail.example";
            this.linkLabel_Email_peltavo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Email_peltavo_LinkClicked);
            // 
            // linkLabel_HP
            // 
            this.linkLabel_HP.AutoSize = true;
            this.linkLabel_HP.Location = new System.Drawing.Point(12, 151);
            this.linkLabel_HP.Name = "linkLabel_HP";
            this.linkLabel_HP.Size = new System.Drawing.Size(147, 12);
            this.linkLabel_HP.TabIndex = 130;
            this.linkLabel_HP.TabStop = true;
            this.linkLabel_HP.Text = "HP: 010-0000-0000 Support Desk";
            // 
            // groupBox_Config
            // 
            this.groupBox_Config.Controls.Add(this.textBox_DB_Backup);
            this.groupBox_Config.Controls.Add(this.button_DB_Backup);
            this.groupBox_Config.Controls.Add(this.label1);
            this.groupBox_Config.Controls.Add(this.textBox_DBPath);
            this.groupBox_Config.Controls.Add(this.DBDirDlg);
            this.groupBox_Config.Controls.Add(this.label_DBFolder);
            this.groupBox_Config.Controls.Add(this.comboBox_Language);
            this.groupBox_Config.Controls.Add(this.label_Language);
            this.groupBox_Config.Location = new System.Drawing.Point(12, 203);
            this.groupBox_Config.Name = "groupBox_Config";
            this.groupBox_Config.Size = new System.Drawing.Size(453, 176);
            this.groupBox_Config.TabIndex = 131;
            this.groupBox_Config.TabStop = false;
            // 
            // textBox_DBPath
            // 
            this.textBox_DBPath.Location = new System.Drawing.Point(141, 50);
            this.textBox_DBPath.Name = "textBox_DBPath";
            this.textBox_DBPath.Size = new System.Drawing.Size(206, 21);
            this.textBox_DBPath.TabIndex = 5;
            // 
            // DBDirDlg
            // 
            this.DBDirDlg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DBDirDlg.Location = new System.Drawing.Point(353, 50);
            this.DBDirDlg.Name = "DBDirDlg";
            this.DBDirDlg.Size = new System.Drawing.Size(46, 23);
            this.DBDirDlg.TabIndex = 6;
            this.DBDirDlg.Text = "...";
            this.DBDirDlg.UseVisualStyleBackColor = true;
            this.DBDirDlg.Click += new System.EventHandler(this.DBDirDlg_Click);
            // 
            // label_DBFolder
            // 
            this.label_DBFolder.AutoSize = true;
            this.label_DBFolder.Location = new System.Drawing.Point(68, 55);
            this.label_DBFolder.Name = "label_DBFolder";
            this.label_DBFolder.Size = new System.Drawing.Size(68, 12);
            this.label_DBFolder.TabIndex = 4;
            this.label_DBFolder.Text = "DB Folder :";
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Language.FormattingEnabled = true;
            this.comboBox_Language.Items.AddRange(new object[] {
            "Korea",
            "English"});
            this.comboBox_Language.Location = new System.Drawing.Point(141, 25);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Language.TabIndex = 3;
            // 
            // label_Language
            // 
            this.label_Language.AutoSize = true;
            this.label_Language.Location = new System.Drawing.Point(67, 28);
            this.label_Language.Name = "label_Language";
            this.label_Language.Size = new System.Drawing.Size(69, 12);
            this.label_Language.TabIndex = 2;
            this.label_Language.Text = "Language :";
            // 
            // linkLabel_Blog
            // 
            this.linkLabel_Blog.AutoSize = true;
            this.linkLabel_Blog.Location = new System.Drawing.Point(13, 129);
            this.linkLabel_Blog.Name = "linkLabel_Blog";
            this.linkLabel_Blog.Size = new System.Drawing.Size(194, 12);
            this.linkLabel_Blog.TabIndex = 132;
            this.linkLabel_Blog.TabStop = true;
            this.linkLabel_Blog.Text = "http://blog.example/contact2";
            this.linkLabel_Blog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Blog_LinkClicked);
            // 
            // textBox_DB_Backup
            // 
            this.textBox_DB_Backup.Location = new System.Drawing.Point(141, 77);
            this.textBox_DB_Backup.Name = "textBox_DB_Backup";
            this.textBox_DB_Backup.Size = new System.Drawing.Size(206, 21);
            this.textBox_DB_Backup.TabIndex = 8;
            // 
            // button_DB_Backup
            // 
            this.button_DB_Backup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_DB_Backup.Location = new System.Drawing.Point(353, 77);
            this.button_DB_Backup.Name = "button_DB_Backup";
            this.button_DB_Backup.Size = new System.Drawing.Size(46, 23);
            this.button_DB_Backup.TabIndex = 9;
            this.button_DB_Backup.Text = "...";
            this.button_DB_Backup.UseVisualStyleBackColor = true;
            this.button_DB_Backup.Click += new System.EventHandler(this.button_DB_Backup_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "DB Backup Folder :";
            // 
            // Form_Main_Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 506);
            this.Controls.Add(this.linkLabel_Blog);
            this.Controls.Add(this.groupBox_Config);
            this.Controls.Add(this.linkLabel_HP);
            this.Controls.Add(this.linkLabel_Email_peltavo);
            this.Controls.Add(this.linkLabel_Email);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.license_msg);
            this.Controls.Add(this.version);
            this.Controls.Add(this.button_registerKey);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Main_Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration";
            this.groupBox_Config.ResumeLayout(false);
            this.groupBox_Config.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_registerKey;
        private System.Windows.Forms.Label version;
        private System.Windows.Forms.Label license_msg;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.LinkLabel linkLabel_Email;
        private System.Windows.Forms.LinkLabel linkLabel_Email_peltavo;
        private System.Windows.Forms.LinkLabel linkLabel_HP;
        private System.Windows.Forms.GroupBox groupBox_Config;
        private System.Windows.Forms.LinkLabel linkLabel_Blog;
        private System.Windows.Forms.Label label_Language;
        private System.Windows.Forms.ComboBox comboBox_Language;
        private System.Windows.Forms.Label label_DBFolder;
        private System.Windows.Forms.TextBox textBox_DBPath;
        private System.Windows.Forms.Button DBDirDlg;
        private System.Windows.Forms.TextBox textBox_DB_Backup;
        private System.Windows.Forms.Button button_DB_Backup;
        private System.Windows.Forms.Label label1;
    }
}
