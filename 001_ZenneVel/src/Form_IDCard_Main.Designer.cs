namespace ZenneVel
{
    partial class Form_IDCard_Main
    {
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_IDCard_Main));
            this.button_Registration = new System.Windows.Forms.Button();
            this.button_Search = new System.Windows.Forms.Button();
            this.button_Management = new System.Windows.Forms.Button();
            this.button_Backup = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.panel_top = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.home_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.create_DBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.config_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUS_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exit_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registration_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addExcel_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCSV_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addXML_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addAiXML_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addDirectList_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addDirectForm_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.search_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchDirectList_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchDirectForm_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.management_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dBBackup_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dBRestore_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dBPasswordChange_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dBAdditionalInformation_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formDesign_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_CurrentSelectDB = new System.Windows.Forms.GroupBox();
            this.textBox_Table_Name = new System.Windows.Forms.TextBox();
            this.button_selectDB = new System.Windows.Forms.Button();
            this.label_Table_FileName = new System.Windows.Forms.Label();
            this.textBox_DB_Name = new System.Windows.Forms.TextBox();
            this.label_DB_FileName = new System.Windows.Forms.Label();
            this.panel_top.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox_CurrentSelectDB.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Registration
            // 
            resources.ApplyResources(this.button_Registration, "button_Registration");
            this.button_Registration.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_Registration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Registration.Name = "button_Registration";
            this.button_Registration.UseVisualStyleBackColor = false;
            this.button_Registration.Click += new System.EventHandler(this.button_Registration_Click);
            // 
            // button_Search
            // 
            resources.ApplyResources(this.button_Search, "button_Search");
            this.button_Search.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Search.Name = "button_Search";
            this.button_Search.UseVisualStyleBackColor = false;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // button_Management
            // 
            resources.ApplyResources(this.button_Management, "button_Management");
            this.button_Management.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_Management.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Management.Name = "button_Management";
            this.button_Management.UseVisualStyleBackColor = false;
            this.button_Management.Click += new System.EventHandler(this.button_Management_Click);
            // 
            // button_Backup
            // 
            resources.ApplyResources(this.button_Backup, "button_Backup");
            this.button_Backup.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_Backup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Backup.Name = "button_Backup";
            this.button_Backup.UseVisualStyleBackColor = false;
            this.button_Backup.Click += new System.EventHandler(this.button_Backup_Click);
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.BackColor = System.Drawing.SystemColors.Control;
            this.button_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // panel_top
            // 
            resources.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.Controls.Add(this.menuStrip1);
            this.panel_top.Name = "panel_top";
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.home_ToolStripMenuItem,
            this.registration_ToolStripMenuItem,
            this.search_ToolStripMenuItem,
            this.management_ToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // home_ToolStripMenuItem
            // 
            resources.ApplyResources(this.home_ToolStripMenuItem, "home_ToolStripMenuItem");
            this.home_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.create_DBToolStripMenuItem,
            this.config_ToolStripMenuItem,
            this.aboutUS_ToolStripMenuItem,
            this.exit_ToolStripMenuItem});
            this.home_ToolStripMenuItem.Name = "home_ToolStripMenuItem";
            // 
            // create_DBToolStripMenuItem
            // 
            resources.ApplyResources(this.create_DBToolStripMenuItem, "create_DBToolStripMenuItem");
            this.create_DBToolStripMenuItem.Name = "create_DBToolStripMenuItem";
            this.create_DBToolStripMenuItem.Click += new System.EventHandler(this.create_DBToolStripMenuItem_Click);
            // 
            // config_ToolStripMenuItem
            // 
            resources.ApplyResources(this.config_ToolStripMenuItem, "config_ToolStripMenuItem");
            this.config_ToolStripMenuItem.Name = "config_ToolStripMenuItem";
            this.config_ToolStripMenuItem.Click += new System.EventHandler(this.config_ToolStripMenuItem_Click);
            // 
            // aboutUS_ToolStripMenuItem
            // 
            resources.ApplyResources(this.aboutUS_ToolStripMenuItem, "aboutUS_ToolStripMenuItem");
            this.aboutUS_ToolStripMenuItem.Name = "aboutUS_ToolStripMenuItem";
            this.aboutUS_ToolStripMenuItem.Click += new System.EventHandler(this.aboutUS_ToolStripMenuItem_Click);
            // 
            // exit_ToolStripMenuItem
            // 
            resources.ApplyResources(this.exit_ToolStripMenuItem, "exit_ToolStripMenuItem");
            this.exit_ToolStripMenuItem.Name = "exit_ToolStripMenuItem";
            this.exit_ToolStripMenuItem.Click += new System.EventHandler(this.exit_ToolStripMenuItem_Click);
            // 
            // registration_ToolStripMenuItem
            // 
            resources.ApplyResources(this.registration_ToolStripMenuItem, "registration_ToolStripMenuItem");
            this.registration_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addExcel_ToolStripMenuItem,
            this.addCSV_ToolStripMenuItem,
            this.addXML_ToolStripMenuItem,
            this.addAiXML_ToolStripMenuItem,
            this.toolStripSeparator2,
            this.addDirectList_ToolStripMenuItem,
            this.addDirectForm_ToolStripMenuItem});
            this.registration_ToolStripMenuItem.Name = "registration_ToolStripMenuItem";
            // 
            // addExcel_ToolStripMenuItem
            // 
            resources.ApplyResources(this.addExcel_ToolStripMenuItem, "addExcel_ToolStripMenuItem");
            this.addExcel_ToolStripMenuItem.Name = "addExcel_ToolStripMenuItem";
            this.addExcel_ToolStripMenuItem.Click += new System.EventHandler(this.addExcel_ToolStripMenuItem_Click);
            // 
            // addCSV_ToolStripMenuItem
            // 
            resources.ApplyResources(this.addCSV_ToolStripMenuItem, "addCSV_ToolStripMenuItem");
            this.addCSV_ToolStripMenuItem.Name = "addCSV_ToolStripMenuItem";
            this.addCSV_ToolStripMenuItem.Click += new System.EventHandler(this.addCSV_ToolStripMenuItem_Click);
            // 
            // addXML_ToolStripMenuItem
            // 
            resources.ApplyResources(this.addXML_ToolStripMenuItem, "addXML_ToolStripMenuItem");
            this.addXML_ToolStripMenuItem.Name = "addXML_ToolStripMenuItem";
            this.addXML_ToolStripMenuItem.Click += new System.EventHandler(this.addXML_ToolStripMenuItem_Click);
            // 
            // addAiXML_ToolStripMenuItem
            // 
            resources.ApplyResources(this.addAiXML_ToolStripMenuItem, "addAiXML_ToolStripMenuItem");
            this.addAiXML_ToolStripMenuItem.Name = "addAiXML_ToolStripMenuItem";
            this.addAiXML_ToolStripMenuItem.Click += new System.EventHandler(this.addAiXML_ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // addDirectList_ToolStripMenuItem
            // 
            resources.ApplyResources(this.addDirectList_ToolStripMenuItem, "addDirectList_ToolStripMenuItem");
            this.addDirectList_ToolStripMenuItem.Name = "addDirectList_ToolStripMenuItem";
            this.addDirectList_ToolStripMenuItem.Click += new System.EventHandler(this.addDirectList_ToolStripMenuItem_Click);
            // 
            // addDirectForm_ToolStripMenuItem
            // 
            resources.ApplyResources(this.addDirectForm_ToolStripMenuItem, "addDirectForm_ToolStripMenuItem");
            this.addDirectForm_ToolStripMenuItem.Name = "addDirectForm_ToolStripMenuItem";
            this.addDirectForm_ToolStripMenuItem.Click += new System.EventHandler(this.addDirectForm_ToolStripMenuItem_Click);
            // 
            // search_ToolStripMenuItem
            // 
            resources.ApplyResources(this.search_ToolStripMenuItem, "search_ToolStripMenuItem");
            this.search_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchDirectList_ToolStripMenuItem,
            this.searchDirectForm_ToolStripMenuItem});
            this.search_ToolStripMenuItem.Name = "search_ToolStripMenuItem";
            // 
            // searchDirectList_ToolStripMenuItem
            // 
            resources.ApplyResources(this.searchDirectList_ToolStripMenuItem, "searchDirectList_ToolStripMenuItem");
            this.searchDirectList_ToolStripMenuItem.Name = "searchDirectList_ToolStripMenuItem";
            this.searchDirectList_ToolStripMenuItem.Click += new System.EventHandler(this.searchDirectList_ToolStripMenuItem_Click);
            // 
            // searchDirectForm_ToolStripMenuItem
            // 
            resources.ApplyResources(this.searchDirectForm_ToolStripMenuItem, "searchDirectForm_ToolStripMenuItem");
            this.searchDirectForm_ToolStripMenuItem.Name = "searchDirectForm_ToolStripMenuItem";
            this.searchDirectForm_ToolStripMenuItem.Click += new System.EventHandler(this.searchDirectForm_ToolStripMenuItem_Click);
            // 
            // management_ToolStripMenuItem
            // 
            resources.ApplyResources(this.management_ToolStripMenuItem, "management_ToolStripMenuItem");
            this.management_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dBBackup_ToolStripMenuItem,
            this.dBRestore_ToolStripMenuItem,
            this.dBPasswordChange_ToolStripMenuItem,
            this.dBAdditionalInformation_ToolStripMenuItem,
            this.formDesign_ToolStripMenuItem});
            this.management_ToolStripMenuItem.Name = "management_ToolStripMenuItem";
            // 
            // dBBackup_ToolStripMenuItem
            // 
            resources.ApplyResources(this.dBBackup_ToolStripMenuItem, "dBBackup_ToolStripMenuItem");
            this.dBBackup_ToolStripMenuItem.Name = "dBBackup_ToolStripMenuItem";
            this.dBBackup_ToolStripMenuItem.Click += new System.EventHandler(this.dBBackup_ToolStripMenuItem_Click);
            // 
            // dBRestore_ToolStripMenuItem
            // 
            resources.ApplyResources(this.dBRestore_ToolStripMenuItem, "dBRestore_ToolStripMenuItem");
            this.dBRestore_ToolStripMenuItem.Name = "dBRestore_ToolStripMenuItem";
            this.dBRestore_ToolStripMenuItem.Click += new System.EventHandler(this.dBRestore_ToolStripMenuItem_Click);
            // 
            // dBPasswordChange_ToolStripMenuItem
            // 
            resources.ApplyResources(this.dBPasswordChange_ToolStripMenuItem, "dBPasswordChange_ToolStripMenuItem");
            this.dBPasswordChange_ToolStripMenuItem.Name = "dBPasswordChange_ToolStripMenuItem";
            this.dBPasswordChange_ToolStripMenuItem.Click += new System.EventHandler(this.dBPasswordChange_ToolStripMenuItem_Click);
            // 
            // dBAdditionalInformation_ToolStripMenuItem
            // 
            resources.ApplyResources(this.dBAdditionalInformation_ToolStripMenuItem, "dBAdditionalInformation_ToolStripMenuItem");
            this.dBAdditionalInformation_ToolStripMenuItem.Name = "dBAdditionalInformation_ToolStripMenuItem";
            this.dBAdditionalInformation_ToolStripMenuItem.Click += new System.EventHandler(this.dBAdditionalInformation_ToolStripMenuItem_Click);
            // 
            // formDesign_ToolStripMenuItem
            // 
            resources.ApplyResources(this.formDesign_ToolStripMenuItem, "formDesign_ToolStripMenuItem");
            this.formDesign_ToolStripMenuItem.Name = "formDesign_ToolStripMenuItem";
            this.formDesign_ToolStripMenuItem.Click += new System.EventHandler(this.formDesign_ToolStripMenuItem_Click);
            // 
            // groupBox_CurrentSelectDB
            // 
            resources.ApplyResources(this.groupBox_CurrentSelectDB, "groupBox_CurrentSelectDB");
            this.groupBox_CurrentSelectDB.Controls.Add(this.textBox_Table_Name);
            this.groupBox_CurrentSelectDB.Controls.Add(this.button_selectDB);
            this.groupBox_CurrentSelectDB.Controls.Add(this.label_Table_FileName);
            this.groupBox_CurrentSelectDB.Controls.Add(this.textBox_DB_Name);
            this.groupBox_CurrentSelectDB.Controls.Add(this.label_DB_FileName);
            this.groupBox_CurrentSelectDB.Name = "groupBox_CurrentSelectDB";
            this.groupBox_CurrentSelectDB.TabStop = false;
            // 
            // textBox_Table_Name
            // 
            resources.ApplyResources(this.textBox_Table_Name, "textBox_Table_Name");
            this.textBox_Table_Name.Name = "textBox_Table_Name";
            // 
            // button_selectDB
            // 
            resources.ApplyResources(this.button_selectDB, "button_selectDB");
            this.button_selectDB.Name = "button_selectDB";
            this.button_selectDB.UseVisualStyleBackColor = true;
            this.button_selectDB.Click += new System.EventHandler(this.button_selectDB_Click);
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
            // 
            // label_DB_FileName
            // 
            resources.ApplyResources(this.label_DB_FileName, "label_DB_FileName");
            this.label_DB_FileName.Name = "label_DB_FileName";
            // 
            // Form_IDCard_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_CurrentSelectDB);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Backup);
            this.Controls.Add(this.button_Management);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.button_Registration);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_IDCard_Main";
            this.Load += new System.EventHandler(this.Form_IDCard_Main_Load);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox_CurrentSelectDB.ResumeLayout(false);
            this.groupBox_CurrentSelectDB.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_Registration;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.Button button_Management;
        private System.Windows.Forms.Button button_Backup;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem home_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem create_DBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem config_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUS_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exit_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registration_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addExcel_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCSV_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addXML_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addAiXML_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem addDirectList_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addDirectForm_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem search_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchDirectList_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchDirectForm_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem management_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dBBackup_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dBRestore_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dBPasswordChange_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formDesign_ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox_CurrentSelectDB;
        private System.Windows.Forms.TextBox textBox_Table_Name;
        private System.Windows.Forms.Button button_selectDB;
        private System.Windows.Forms.Label label_Table_FileName;
        private System.Windows.Forms.TextBox textBox_DB_Name;
        private System.Windows.Forms.Label label_DB_FileName;
        private System.Windows.Forms.ToolStripMenuItem dBAdditionalInformation_ToolStripMenuItem;
    }
}
