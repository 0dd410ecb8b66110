namespace ZenneVel.Froms
{
    partial class Form_Select_DB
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Select_DB));
            XPTable.Models.DataSourceColumnBinder dataSourceColumnBinder1 = new XPTable.Models.DataSourceColumnBinder();
            XPTable.Renderers.DragDropRenderer dragDropRenderer1 = new XPTable.Renderers.DragDropRenderer();
            XPTable.Models.DataSourceColumnBinder dataSourceColumnBinder2 = new XPTable.Models.DataSourceColumnBinder();
            XPTable.Renderers.DragDropRenderer dragDropRenderer2 = new XPTable.Renderers.DragDropRenderer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_DB_FileName_Dir = new System.Windows.Forms.Button();
            this.textBox_DB_FileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_field = new System.Windows.Forms.Label();
            this.comboBox_Table = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.table_Field = new XPTable.Models.Table();
            this.columnModel_Field = new XPTable.Models.ColumnModel();
            this.tableModel_Field = new XPTable.Models.TableModel();
            this.label3 = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.table_DB_Files = new XPTable.Models.Table();
            this.columnModel_DB_file = new XPTable.Models.ColumnModel();
            this.tableModel_DB_file = new XPTable.Models.TableModel();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table_Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table_DB_Files)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_DB_FileName_Dir);
            this.groupBox2.Controls.Add(this.textBox_DB_FileName);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label_field);
            this.groupBox2.Controls.Add(this.comboBox_Table);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.table_Field);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // button_DB_FileName_Dir
            // 
            resources.ApplyResources(this.button_DB_FileName_Dir, "button_DB_FileName_Dir");
            this.button_DB_FileName_Dir.Name = "button_DB_FileName_Dir";
            this.button_DB_FileName_Dir.UseVisualStyleBackColor = true;
            this.button_DB_FileName_Dir.Click += new System.EventHandler(this.button_DB_FileName_Dir_Click);
            // 
            // textBox_DB_FileName
            // 
            resources.ApplyResources(this.textBox_DB_FileName, "textBox_DB_FileName");
            this.textBox_DB_FileName.Name = "textBox_DB_FileName";
            this.textBox_DB_FileName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_DB_FileName_KeyUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label_field
            // 
            resources.ApplyResources(this.label_field, "label_field");
            this.label_field.Name = "label_field";
            // 
            // comboBox_Table
            // 
            this.comboBox_Table.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Table.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Table, "comboBox_Table");
            this.comboBox_Table.Name = "comboBox_Table";
            this.comboBox_Table.SelectedIndexChanged += new System.EventHandler(this.comboBox_Table_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // table_Field
            // 
            this.table_Field.BorderColor = System.Drawing.Color.Black;
            this.table_Field.ColumnModel = this.columnModel_Field;
            this.table_Field.DataMember = null;
            this.table_Field.DataSourceColumnBinder = dataSourceColumnBinder1;
            dragDropRenderer1.ForeColor = System.Drawing.Color.Red;
            this.table_Field.DragDropRenderer = dragDropRenderer1;
            this.table_Field.GridLines = XPTable.Models.GridLines.Rows;
            this.table_Field.GridLinesContrainedToData = false;
            resources.ApplyResources(this.table_Field, "table_Field");
            this.table_Field.Name = "table_Field";
            this.table_Field.TableModel = this.tableModel_Field;
            this.table_Field.UnfocusedBorderColor = System.Drawing.Color.Black;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // table_DB_Files
            // 
            this.table_DB_Files.BorderColor = System.Drawing.Color.Black;
            this.table_DB_Files.ColumnModel = this.columnModel_DB_file;
            this.table_DB_Files.DataMember = null;
            this.table_DB_Files.DataSourceColumnBinder = dataSourceColumnBinder2;
            dragDropRenderer2.ForeColor = System.Drawing.Color.Red;
            this.table_DB_Files.DragDropRenderer = dragDropRenderer2;
            this.table_DB_Files.FullRowSelect = true;
            this.table_DB_Files.GridLines = XPTable.Models.GridLines.Rows;
            this.table_DB_Files.GridLinesContrainedToData = false;
            resources.ApplyResources(this.table_DB_Files, "table_DB_Files");
            this.table_DB_Files.Name = "table_DB_Files";
            this.table_DB_Files.TableModel = this.tableModel_DB_file;
            this.table_DB_Files.UnfocusedBorderColor = System.Drawing.Color.Black;
            this.table_DB_Files.Click += new System.EventHandler(this.table_DB_Files_Click);
            // 
            // Form_Select_DB
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.table_DB_Files);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.Name = "Form_Select_DB";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table_Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table_DB_Files)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_DB_FileName_Dir;
        private System.Windows.Forms.TextBox textBox_DB_FileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_field;
        private System.Windows.Forms.ComboBox comboBox_Table;
        private System.Windows.Forms.Label label6;
        private XPTable.Models.Table table_Field;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private XPTable.Models.ColumnModel columnModel_Field;
        private XPTable.Models.TableModel tableModel_Field;
        private XPTable.Models.Table table_DB_Files;
        private XPTable.Models.ColumnModel columnModel_DB_file;
        private XPTable.Models.TableModel tableModel_DB_file;
    }
}
