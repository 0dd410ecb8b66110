namespace ZenneVel.Froms
{
    partial class Form_Search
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Search));
            this.button_Preview_Back = new System.Windows.Forms.Button();
            this.button_Preview = new System.Windows.Forms.Button();
            this.tableModel_Result = new XPTable.Models.TableModel();
            this.columnModel_Result = new XPTable.Models.ColumnModel();
            this.table_Result = new XPTable.Models.Table();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Download = new System.Windows.Forms.Button();
            this.button_Preview_Front = new System.Windows.Forms.Button();
            this.textBox_DB_Name = new System.Windows.Forms.TextBox();
            this.label_DB_Search = new System.Windows.Forms.Label();
            this.button_DB_Initialize = new System.Windows.Forms.Button();
            this.radioButton_etc = new System.Windows.Forms.RadioButton();
            this.radioButton_officer = new System.Windows.Forms.RadioButton();
            this.radioButton_student = new System.Windows.Forms.RadioButton();
            this.groupBox_DatabaseType = new System.Windows.Forms.GroupBox();
            this.label_Search = new System.Windows.Forms.Label();
            this.comboBox_DB_Names = new System.Windows.Forms.ComboBox();
            this.button_Search = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_Make_Excel = new System.Windows.Forms.Button();
            this.button_Make_PDF = new System.Windows.Forms.Button();
            this.table_Select = new XPTable.Models.Table();
            this.columnModel_Select = new XPTable.Models.ColumnModel();
            this.tableModel_Select = new XPTable.Models.TableModel();
            this.button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.table_Result)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox_DatabaseType.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table_Select)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Preview_Back
            // 
            resources.ApplyResources(this.button_Preview_Back, "button_Preview_Back");
            this.button_Preview_Back.Name = "button_Preview_Back";
            this.button_Preview_Back.UseVisualStyleBackColor = true;
            // 
            // button_Preview
            // 
            resources.ApplyResources(this.button_Preview, "button_Preview");
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.UseVisualStyleBackColor = true;
            // 
            // table_Result
            // 
            resources.ApplyResources(this.table_Result, "table_Result");
            this.table_Result.Name = "table_Result";
            this.table_Result.TableModel = this.tableModel_Result;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.button_Download);
            this.groupBox1.Controls.Add(this.button_Preview_Back);
            this.groupBox1.Controls.Add(this.button_Preview_Front);
            this.groupBox1.Controls.Add(this.button_Preview);
            this.groupBox1.Controls.Add(this.table_Result);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button_Download
            // 
            resources.ApplyResources(this.button_Download, "button_Download");
            this.button_Download.Name = "button_Download";
            this.button_Download.UseVisualStyleBackColor = true;
            // 
            // button_Preview_Front
            // 
            resources.ApplyResources(this.button_Preview_Front, "button_Preview_Front");
            this.button_Preview_Front.Name = "button_Preview_Front";
            this.button_Preview_Front.UseVisualStyleBackColor = true;
            // 
            // textBox_DB_Name
            // 
            resources.ApplyResources(this.textBox_DB_Name, "textBox_DB_Name");
            this.textBox_DB_Name.Name = "textBox_DB_Name";
            // 
            // label_DB_Search
            // 
            resources.ApplyResources(this.label_DB_Search, "label_DB_Search");
            this.label_DB_Search.Name = "label_DB_Search";
            // 
            // button_DB_Initialize
            // 
            resources.ApplyResources(this.button_DB_Initialize, "button_DB_Initialize");
            this.button_DB_Initialize.Name = "button_DB_Initialize";
            this.button_DB_Initialize.UseVisualStyleBackColor = true;
            // 
            // radioButton_etc
            // 
            resources.ApplyResources(this.radioButton_etc, "radioButton_etc");
            this.radioButton_etc.Name = "radioButton_etc";
            this.radioButton_etc.TabStop = true;
            this.radioButton_etc.UseVisualStyleBackColor = true;
            // 
            // radioButton_officer
            // 
            resources.ApplyResources(this.radioButton_officer, "radioButton_officer");
            this.radioButton_officer.Name = "radioButton_officer";
            this.radioButton_officer.TabStop = true;
            this.radioButton_officer.UseVisualStyleBackColor = true;
            // 
            // radioButton_student
            // 
            resources.ApplyResources(this.radioButton_student, "radioButton_student");
            this.radioButton_student.Name = "radioButton_student";
            this.radioButton_student.TabStop = true;
            this.radioButton_student.UseVisualStyleBackColor = true;
            // 
            // groupBox_DatabaseType
            // 
            resources.ApplyResources(this.groupBox_DatabaseType, "groupBox_DatabaseType");
            this.groupBox_DatabaseType.Controls.Add(this.radioButton_etc);
            this.groupBox_DatabaseType.Controls.Add(this.radioButton_officer);
            this.groupBox_DatabaseType.Controls.Add(this.radioButton_student);
            this.groupBox_DatabaseType.Name = "groupBox_DatabaseType";
            this.groupBox_DatabaseType.TabStop = false;
            // 
            // label_Search
            // 
            resources.ApplyResources(this.label_Search, "label_Search");
            this.label_Search.Name = "label_Search";
            // 
            // comboBox_DB_Names
            // 
            resources.ApplyResources(this.comboBox_DB_Names, "comboBox_DB_Names");
            this.comboBox_DB_Names.FormattingEnabled = true;
            this.comboBox_DB_Names.Name = "comboBox_DB_Names";
            // 
            // button_Search
            // 
            resources.ApplyResources(this.button_Search, "button_Search");
            this.button_Search.Name = "button_Search";
            this.button_Search.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.button_Make_Excel);
            this.groupBox2.Controls.Add(this.button_Make_PDF);
            this.groupBox2.Controls.Add(this.table_Select);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // button_Make_Excel
            // 
            resources.ApplyResources(this.button_Make_Excel, "button_Make_Excel");
            this.button_Make_Excel.Name = "button_Make_Excel";
            this.button_Make_Excel.UseVisualStyleBackColor = true;
            // 
            // button_Make_PDF
            // 
            resources.ApplyResources(this.button_Make_PDF, "button_Make_PDF");
            this.button_Make_PDF.Name = "button_Make_PDF";
            this.button_Make_PDF.UseVisualStyleBackColor = true;
            // 
            // table_Select
            // 
            resources.ApplyResources(this.table_Select, "table_Select");
            this.table_Select.ColumnModel = this.columnModel_Select;
            this.table_Select.Name = "table_Select";
            this.table_Select.TableModel = this.tableModel_Select;
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_Search
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.comboBox_DB_Names);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox_DB_Name);
            this.Controls.Add(this.label_DB_Search);
            this.Controls.Add(this.button_DB_Initialize);
            this.Controls.Add(this.groupBox_DatabaseType);
            this.Controls.Add(this.label_Search);
            this.Name = "Form_Search";
            ((System.ComponentModel.ISupportInitialize)(this.table_Result)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox_DatabaseType.ResumeLayout(false);
            this.groupBox_DatabaseType.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.table_Select)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Preview_Back;
        private System.Windows.Forms.Button button_Preview;
        private XPTable.Models.TableModel tableModel_Result;
        private XPTable.Models.ColumnModel columnModel_Result;
        private XPTable.Models.Table table_Result;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_Preview_Front;
        private System.Windows.Forms.TextBox textBox_DB_Name;
        private System.Windows.Forms.Label label_DB_Search;
        private System.Windows.Forms.Button button_DB_Initialize;
        private System.Windows.Forms.RadioButton radioButton_etc;
        private System.Windows.Forms.RadioButton radioButton_officer;
        private System.Windows.Forms.RadioButton radioButton_student;
        private System.Windows.Forms.GroupBox groupBox_DatabaseType;
        private System.Windows.Forms.Label label_Search;
        private System.Windows.Forms.ComboBox comboBox_DB_Names;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Download;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_Make_Excel;
        private System.Windows.Forms.Button button_Make_PDF;
        private XPTable.Models.Table table_Select;
        private XPTable.Models.ColumnModel columnModel_Select;
        private XPTable.Models.TableModel tableModel_Select;
        private System.Windows.Forms.Button button_Close;
    }
}
