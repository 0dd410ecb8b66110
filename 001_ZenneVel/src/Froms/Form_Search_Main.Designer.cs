namespace ZenneVel.Froms
{
    partial class Form_Search_Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Search_Main));
            this.button_Close = new System.Windows.Forms.Button();
            this.button_Add_Direct_ListView = new System.Windows.Forms.Button();
            this.groupBox_SearchType = new System.Windows.Forms.GroupBox();
            this.button_Add_Direct_Form = new System.Windows.Forms.Button();
            this.textBox_Table_Name = new System.Windows.Forms.TextBox();
            this.button_selectDB = new System.Windows.Forms.Button();
            this.label_Table_FileName = new System.Windows.Forms.Label();
            this.textBox_DB_Name = new System.Windows.Forms.TextBox();
            this.label_DB_FileName = new System.Windows.Forms.Label();
            this.groupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_Add_Direct_ListView
            // 
            resources.ApplyResources(this.button_Add_Direct_ListView, "button_Add_Direct_ListView");
            this.button_Add_Direct_ListView.Name = "button_Add_Direct_ListView";
            this.button_Add_Direct_ListView.UseVisualStyleBackColor = true;
            this.button_Add_Direct_ListView.Click += new System.EventHandler(this.button_Add_Direct_ListView_Click);
            // 
            // groupBox_SearchType
            // 
            this.groupBox_SearchType.Controls.Add(this.button_Add_Direct_Form);
            this.groupBox_SearchType.Controls.Add(this.button_Add_Direct_ListView);
            resources.ApplyResources(this.groupBox_SearchType, "groupBox_SearchType");
            this.groupBox_SearchType.Name = "groupBox_SearchType";
            this.groupBox_SearchType.TabStop = false;
            // 
            // button_Add_Direct_Form
            // 
            resources.ApplyResources(this.button_Add_Direct_Form, "button_Add_Direct_Form");
            this.button_Add_Direct_Form.Name = "button_Add_Direct_Form";
            this.button_Add_Direct_Form.UseVisualStyleBackColor = true;
            this.button_Add_Direct_Form.Click += new System.EventHandler(this.button_Add_Direct_Form_Click);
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
            // Form_Search_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBox_SearchType);
            this.Controls.Add(this.textBox_Table_Name);
            this.Controls.Add(this.button_selectDB);
            this.Controls.Add(this.label_Table_FileName);
            this.Controls.Add(this.textBox_DB_Name);
            this.Controls.Add(this.label_DB_FileName);
            this.Name = "Form_Search_Main";
            this.groupBox_SearchType.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Button button_Add_Direct_ListView;
        private System.Windows.Forms.GroupBox groupBox_SearchType;
        private System.Windows.Forms.Button button_Add_Direct_Form;
        private System.Windows.Forms.TextBox textBox_Table_Name;
        private System.Windows.Forms.Button button_selectDB;
        private System.Windows.Forms.Label label_Table_FileName;
        private System.Windows.Forms.TextBox textBox_DB_Name;
        private System.Windows.Forms.Label label_DB_FileName;
    }
}
