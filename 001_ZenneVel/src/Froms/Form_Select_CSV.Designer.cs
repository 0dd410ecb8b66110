namespace ZenneVel.Froms
{
    partial class Form_Select_CSV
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Select_CSV));
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_SelFile = new System.Windows.Forms.Button();
            this.textBox_DB_Name = new System.Windows.Forms.TextBox();
            this.label_FileName = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.table_Field = new XPTable.Models.Table();
            this.columnModel_Field = new XPTable.Models.ColumnModel();
            this.tableModel_Field = new XPTable.Models.TableModel();
            this.table_Data = new XPTable.Models.Table();
            this.columnModel_Data = new XPTable.Models.ColumnModel();
            this.tableModel_Data = new XPTable.Models.TableModel();
            this.label_field = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.table_Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_SelFile
            // 
            resources.ApplyResources(this.button_SelFile, "button_SelFile");
            this.button_SelFile.Name = "button_SelFile";
            this.button_SelFile.UseVisualStyleBackColor = true;
            this.button_SelFile.Click += new System.EventHandler(this.button_SelFile_Click);
            // 
            // textBox_DB_Name
            // 
            resources.ApplyResources(this.textBox_DB_Name, "textBox_DB_Name");
            this.textBox_DB_Name.Name = "textBox_DB_Name";
            this.textBox_DB_Name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_DB_Name_KeyUp);
            // 
            // label_FileName
            // 
            resources.ApplyResources(this.label_FileName, "label_FileName");
            this.label_FileName.Name = "label_FileName";
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // table_Field
            // 
            resources.ApplyResources(this.table_Field, "table_Field");
            this.table_Field.ColumnModel = this.columnModel_Field;
            this.table_Field.GridLines = XPTable.Models.GridLines.Rows;
            this.table_Field.Name = "table_Field";
            this.table_Field.TableModel = this.tableModel_Field;
            // 
            // table_Data
            // 
            resources.ApplyResources(this.table_Data, "table_Data");
            this.table_Data.ColumnModel = this.columnModel_Data;
            this.table_Data.GridLines = XPTable.Models.GridLines.Rows;
            this.table_Data.Name = "table_Data";
            this.table_Data.TableModel = this.tableModel_Data;
            // 
            // label_field
            // 
            resources.ApplyResources(this.label_field, "label_field");
            this.label_field.Name = "label_field";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // Form_Select_CSV
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_field);
            this.Controls.Add(this.table_Data);
            this.Controls.Add(this.table_Field);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_SelFile);
            this.Controls.Add(this.textBox_DB_Name);
            this.Controls.Add(this.label_FileName);
            this.Controls.Add(this.button_Cancel);
            this.Name = "Form_Select_CSV";
            ((System.ComponentModel.ISupportInitialize)(this.table_Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table_Data)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_SelFile;
        private System.Windows.Forms.TextBox textBox_DB_Name;
        private System.Windows.Forms.Label label_FileName;
        private System.Windows.Forms.Button button_OK;
        private XPTable.Models.Table table_Field;
        private XPTable.Models.Table table_Data;
        private System.Windows.Forms.Label label_field;
        private System.Windows.Forms.Label label2;
        private XPTable.Models.TableModel tableModel_Field;
        private XPTable.Models.ColumnModel columnModel_Field;
        private XPTable.Models.TableModel tableModel_Data;
        private XPTable.Models.ColumnModel columnModel_Data;
    }
}
