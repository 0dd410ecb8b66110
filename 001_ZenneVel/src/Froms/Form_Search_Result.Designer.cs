namespace ZenneVel.Froms
{
    partial class Form_Search_Result
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Search_Result));
            XPTable.Models.DataSourceColumnBinder dataSourceColumnBinder1 = new XPTable.Models.DataSourceColumnBinder();
            XPTable.Renderers.DragDropRenderer dragDropRenderer1 = new XPTable.Renderers.DragDropRenderer();
            this.table_Search = new XPTable.Models.Table();
            this.columnModel_Search = new XPTable.Models.ColumnModel();
            this.tableModel_Search = new XPTable.Models.TableModel();
            this.checkBox_ViewExcelFile = new System.Windows.Forms.CheckBox();
            this.button_saveExcelFileDir = new System.Windows.Forms.Button();
            this.textBox_saveExcelFile = new System.Windows.Forms.TextBox();
            this.label_resultCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button_ToExcel = new System.Windows.Forms.Button();
            this.button_Insert = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_Modify = new System.Windows.Forms.Button();
            this.progressBar_total = new System.Windows.Forms.ProgressBar();
            this.button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.table_Search)).BeginInit();
            this.SuspendLayout();
            // 
            // table_Search
            // 
            resources.ApplyResources(this.table_Search, "table_Search");
            this.table_Search.BorderColor = System.Drawing.Color.Black;
            this.table_Search.ColumnModel = this.columnModel_Search;
            this.table_Search.DataMember = null;
            this.table_Search.DataSourceColumnBinder = dataSourceColumnBinder1;
            dragDropRenderer1.ForeColor = System.Drawing.Color.Red;
            this.table_Search.DragDropRenderer = dragDropRenderer1;
            this.table_Search.GridLines = XPTable.Models.GridLines.Rows;
            this.table_Search.GridLinesContrainedToData = false;
            this.table_Search.Name = "table_Search";
            this.table_Search.TableModel = this.tableModel_Search;
            this.table_Search.UnfocusedBorderColor = System.Drawing.Color.Black;
            // 
            // checkBox_ViewExcelFile
            // 
            resources.ApplyResources(this.checkBox_ViewExcelFile, "checkBox_ViewExcelFile");
            this.checkBox_ViewExcelFile.Name = "checkBox_ViewExcelFile";
            this.checkBox_ViewExcelFile.UseVisualStyleBackColor = true;
            // 
            // button_saveExcelFileDir
            // 
            resources.ApplyResources(this.button_saveExcelFileDir, "button_saveExcelFileDir");
            this.button_saveExcelFileDir.Name = "button_saveExcelFileDir";
            this.button_saveExcelFileDir.UseVisualStyleBackColor = true;
            this.button_saveExcelFileDir.Click += new System.EventHandler(this.button_saveExcelFileDir_Click);
            // 
            // textBox_saveExcelFile
            // 
            resources.ApplyResources(this.textBox_saveExcelFile, "textBox_saveExcelFile");
            this.textBox_saveExcelFile.Name = "textBox_saveExcelFile";
            // 
            // label_resultCount
            // 
            resources.ApplyResources(this.label_resultCount, "label_resultCount");
            this.label_resultCount.Name = "label_resultCount";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button_ToExcel
            // 
            resources.ApplyResources(this.button_ToExcel, "button_ToExcel");
            this.button_ToExcel.Name = "button_ToExcel";
            this.button_ToExcel.UseVisualStyleBackColor = true;
            this.button_ToExcel.Click += new System.EventHandler(this.button_ToExcel_Click);
            // 
            // button_Insert
            // 
            resources.ApplyResources(this.button_Insert, "button_Insert");
            this.button_Insert.Name = "button_Insert";
            this.button_Insert.UseVisualStyleBackColor = true;
            this.button_Insert.Click += new System.EventHandler(this.button_Insert_Click);
            // 
            // button_Delete
            // 
            resources.ApplyResources(this.button_Delete, "button_Delete");
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_Modify
            // 
            resources.ApplyResources(this.button_Modify, "button_Modify");
            this.button_Modify.Name = "button_Modify";
            this.button_Modify.UseVisualStyleBackColor = true;
            this.button_Modify.Click += new System.EventHandler(this.button_Modify_Click);
            // 
            // progressBar_total
            // 
            resources.ApplyResources(this.progressBar_total, "progressBar_total");
            this.progressBar_total.Name = "progressBar_total";
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_Search_Result
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.table_Search);
            this.Controls.Add(this.checkBox_ViewExcelFile);
            this.Controls.Add(this.button_saveExcelFileDir);
            this.Controls.Add(this.textBox_saveExcelFile);
            this.Controls.Add(this.label_resultCount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_ToExcel);
            this.Controls.Add(this.button_Insert);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.button_Modify);
            this.Controls.Add(this.progressBar_total);
            this.Controls.Add(this.button_Close);
            this.Name = "Form_Search_Result";
            ((System.ComponentModel.ISupportInitialize)(this.table_Search)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XPTable.Models.Table table_Search;
        private XPTable.Models.ColumnModel columnModel_Search;
        private XPTable.Models.TableModel tableModel_Search;
        private System.Windows.Forms.CheckBox checkBox_ViewExcelFile;
        private System.Windows.Forms.Button button_saveExcelFileDir;
        private System.Windows.Forms.TextBox textBox_saveExcelFile;
        private System.Windows.Forms.Label label_resultCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_ToExcel;
        private System.Windows.Forms.Button button_Insert;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_Modify;
        private System.Windows.Forms.ProgressBar progressBar_total;
        private System.Windows.Forms.Button button_Close;
    }
}
