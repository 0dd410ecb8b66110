namespace ZenneVel.Froms
{
    partial class Form_DB_Search_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DB_Search_Form));
            this.groupBox_DB = new System.Windows.Forms.GroupBox();
            this.label_DB = new System.Windows.Forms.Label();
            this.textBox_DB_Name = new System.Windows.Forms.TextBox();
            this.label_Table = new System.Windows.Forms.Label();
            this.textBox_Table_Name = new System.Windows.Forms.TextBox();
            this.panel_Form = new System.Windows.Forms.Panel();
            this.button_Search = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.groupBox_DB.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_DB
            // 
            resources.ApplyResources(this.groupBox_DB, "groupBox_DB");
            this.groupBox_DB.Controls.Add(this.label_DB);
            this.groupBox_DB.Controls.Add(this.textBox_DB_Name);
            this.groupBox_DB.Controls.Add(this.label_Table);
            this.groupBox_DB.Controls.Add(this.textBox_Table_Name);
            this.groupBox_DB.Name = "groupBox_DB";
            this.groupBox_DB.TabStop = false;
            // 
            // label_DB
            // 
            resources.ApplyResources(this.label_DB, "label_DB");
            this.label_DB.Name = "label_DB";
            // 
            // textBox_DB_Name
            // 
            resources.ApplyResources(this.textBox_DB_Name, "textBox_DB_Name");
            this.textBox_DB_Name.Name = "textBox_DB_Name";
            this.textBox_DB_Name.ReadOnly = true;
            // 
            // label_Table
            // 
            resources.ApplyResources(this.label_Table, "label_Table");
            this.label_Table.Name = "label_Table";
            // 
            // textBox_Table_Name
            // 
            resources.ApplyResources(this.textBox_Table_Name, "textBox_Table_Name");
            this.textBox_Table_Name.Name = "textBox_Table_Name";
            this.textBox_Table_Name.ReadOnly = true;
            // 
            // panel_Form
            // 
            resources.ApplyResources(this.panel_Form, "panel_Form");
            this.panel_Form.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Form.Name = "panel_Form";
            // 
            // button_Search
            // 
            resources.ApplyResources(this.button_Search, "button_Search");
            this.button_Search.Name = "button_Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_DB_Search_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_DB);
            this.Controls.Add(this.panel_Form);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.button_Close);
            this.Name = "Form_DB_Search_Form";
            this.groupBox_DB.ResumeLayout(false);
            this.groupBox_DB.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_DB;
        private System.Windows.Forms.Label label_DB;
        private System.Windows.Forms.TextBox textBox_DB_Name;
        private System.Windows.Forms.Label label_Table;
        private System.Windows.Forms.TextBox textBox_Table_Name;
        private System.Windows.Forms.Panel panel_Form;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.Button button_Close;
    }
}
