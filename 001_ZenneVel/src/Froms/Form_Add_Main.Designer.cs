namespace ZenneVel.Froms
{
    partial class Form_Add_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Add_Main));
            this.button_Close = new System.Windows.Forms.Button();
            this.button_add_Excel = new System.Windows.Forms.Button();
            this.button_add_CSV = new System.Windows.Forms.Button();
            this.button_Add_XML = new System.Windows.Forms.Button();
            this.button_Add_Direct_ListView = new System.Windows.Forms.Button();
            this.groupBox_AddType = new System.Windows.Forms.GroupBox();
            this.button_Add_Direct_Form = new System.Windows.Forms.Button();
            this.button_Add_AiXML = new System.Windows.Forms.Button();
            this.textBox_DB_Name = new System.Windows.Forms.TextBox();
            this.label_DB_FileName = new System.Windows.Forms.Label();
            this.label_Table_FileName = new System.Windows.Forms.Label();
            this.button_selectDB = new System.Windows.Forms.Button();
            this.textBox_Table_Name = new System.Windows.Forms.TextBox();
            this.groupBox_AddType.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_add_Excel
            // 
            resources.ApplyResources(this.button_add_Excel, "button_add_Excel");
            this.button_add_Excel.Name = "button_add_Excel";
            this.button_add_Excel.UseVisualStyleBackColor = true;
            this.button_add_Excel.Click += new System.EventHandler(this.button_add_Excel_Click);
            // 
            // button_add_CSV
            // 
            resources.ApplyResources(this.button_add_CSV, "button_add_CSV");
            this.button_add_CSV.Name = "button_add_CSV";
            this.button_add_CSV.UseVisualStyleBackColor = true;
            this.button_add_CSV.Click += new System.EventHandler(this.button_add_CSV_Click);
            // 
            // button_Add_XML
            // 
            resources.ApplyResources(this.button_Add_XML, "button_Add_XML");
            this.button_Add_XML.Name = "button_Add_XML";
            this.button_Add_XML.UseVisualStyleBackColor = true;
            this.button_Add_XML.Click += new System.EventHandler(this.button_Add_XML_Click);
            // 
            // button_Add_Direct_ListView
            // 
            resources.ApplyResources(this.button_Add_Direct_ListView, "button_Add_Direct_ListView");
            this.button_Add_Direct_ListView.Name = "button_Add_Direct_ListView";
            this.button_Add_Direct_ListView.UseVisualStyleBackColor = true;
            this.button_Add_Direct_ListView.Click += new System.EventHandler(this.button_Add_Direct_ListView_Click);
            // 
            // groupBox_AddType
            // 
            this.groupBox_AddType.Controls.Add(this.button_Add_Direct_Form);
            this.groupBox_AddType.Controls.Add(this.button_Add_AiXML);
            this.groupBox_AddType.Controls.Add(this.button_add_Excel);
            this.groupBox_AddType.Controls.Add(this.button_Add_Direct_ListView);
            this.groupBox_AddType.Controls.Add(this.button_add_CSV);
            this.groupBox_AddType.Controls.Add(this.button_Add_XML);
            resources.ApplyResources(this.groupBox_AddType, "groupBox_AddType");
            this.groupBox_AddType.Name = "groupBox_AddType";
            this.groupBox_AddType.TabStop = false;
            // 
            // button_Add_Direct_Form
            // 
            resources.ApplyResources(this.button_Add_Direct_Form, "button_Add_Direct_Form");
            this.button_Add_Direct_Form.Name = "button_Add_Direct_Form";
            this.button_Add_Direct_Form.UseVisualStyleBackColor = true;
            this.button_Add_Direct_Form.Click += new System.EventHandler(this.button_Add_Direct_Form_Click);
            // 
            // button_Add_AiXML
            // 
            resources.ApplyResources(this.button_Add_AiXML, "button_Add_AiXML");
            this.button_Add_AiXML.Name = "button_Add_AiXML";
            this.button_Add_AiXML.UseVisualStyleBackColor = true;
            this.button_Add_AiXML.Click += new System.EventHandler(this.button_Add_AiXML_Click);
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
            // label_Table_FileName
            // 
            resources.ApplyResources(this.label_Table_FileName, "label_Table_FileName");
            this.label_Table_FileName.Name = "label_Table_FileName";
            // 
            // button_selectDB
            // 
            resources.ApplyResources(this.button_selectDB, "button_selectDB");
            this.button_selectDB.Name = "button_selectDB";
            this.button_selectDB.UseVisualStyleBackColor = true;
            this.button_selectDB.Click += new System.EventHandler(this.button_selectDB_Click);
            // 
            // textBox_Table_Name
            // 
            resources.ApplyResources(this.textBox_Table_Name, "textBox_Table_Name");
            this.textBox_Table_Name.Name = "textBox_Table_Name";
            // 
            // Form_Add_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox_Table_Name);
            this.Controls.Add(this.button_selectDB);
            this.Controls.Add(this.label_Table_FileName);
            this.Controls.Add(this.textBox_DB_Name);
            this.Controls.Add(this.label_DB_FileName);
            this.Controls.Add(this.groupBox_AddType);
            this.Controls.Add(this.button_Close);
            this.Name = "Form_Add_Main";
            this.groupBox_AddType.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Button button_add_Excel;
        private System.Windows.Forms.Button button_add_CSV;
        private System.Windows.Forms.Button button_Add_XML;
        private System.Windows.Forms.Button button_Add_Direct_ListView;
        private System.Windows.Forms.GroupBox groupBox_AddType;
        private System.Windows.Forms.TextBox textBox_DB_Name;
        private System.Windows.Forms.Label label_DB_FileName;
        private System.Windows.Forms.Label label_Table_FileName;
        private System.Windows.Forms.Button button_Add_AiXML;
        private System.Windows.Forms.Button button_selectDB;
        private System.Windows.Forms.TextBox textBox_Table_Name;
        private System.Windows.Forms.Button button_Add_Direct_Form;
    }
}
