namespace ZenneVel.Froms
{
	partial class Form_DB_AdditionalInformation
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DB_AdditionalInformation));
			this.label_aixml_file = new System.Windows.Forms.Label();
			this.button_SavePathDir = new System.Windows.Forms.Button();
			this.textBox_DB_FileName = new System.Windows.Forms.TextBox();
			this.label_DB_File = new System.Windows.Forms.Label();
			this.comboBox_DB_Table = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBox_aixml_file = new System.Windows.Forms.ComboBox();
			this.comboBox_excel_file = new System.Windows.Forms.ComboBox();
			this.label_excel_file = new System.Windows.Forms.Label();
			this.comboBox_ai_file = new System.Windows.Forms.ComboBox();
			this.label_ai_file = new System.Windows.Forms.Label();
			this.comboBox_mult_file = new System.Windows.Forms.ComboBox();
			this.label_mult_file = new System.Windows.Forms.Label();
			this.comboBox_input_date = new System.Windows.Forms.ComboBox();
			this.label_in_date = new System.Windows.Forms.Label();
			this.comboBox_front_back = new System.Windows.Forms.ComboBox();
			this.label_front_back = new System.Windows.Forms.Label();
			this.comboBox_reorder_file = new System.Windows.Forms.ComboBox();
			this.label_reorder_file = new System.Windows.Forms.Label();
			this.comboBox_pdf_file = new System.Windows.Forms.ComboBox();
			this.label_pdf_file = new System.Windows.Forms.Label();
			this.comboBox_md_date = new System.Windows.Forms.ComboBox();
			this.label_md_date = new System.Windows.Forms.Label();
			this.button_Close = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.label_message = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_aixml_file
			// 
			resources.ApplyResources(this.label_aixml_file, "label_aixml_file");
			this.label_aixml_file.Name = "label_aixml_file";
			// 
			// button_SavePathDir
			// 
			resources.ApplyResources(this.button_SavePathDir, "button_SavePathDir");
			this.button_SavePathDir.Name = "button_SavePathDir";
			this.button_SavePathDir.UseVisualStyleBackColor = true;
			this.button_SavePathDir.Click += new System.EventHandler(this.button_SavePathDir_Click);
			// 
			// textBox_DB_FileName
			// 
			resources.ApplyResources(this.textBox_DB_FileName, "textBox_DB_FileName");
			this.textBox_DB_FileName.Name = "textBox_DB_FileName";
			// 
			// label_DB_File
			// 
			resources.ApplyResources(this.label_DB_File, "label_DB_File");
			this.label_DB_File.Name = "label_DB_File";
			// 
			// comboBox_DB_Table
			// 
			resources.ApplyResources(this.comboBox_DB_Table, "comboBox_DB_Table");
			this.comboBox_DB_Table.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_DB_Table.FormattingEnabled = true;
			this.comboBox_DB_Table.Name = "comboBox_DB_Table";
			this.comboBox_DB_Table.SelectedIndexChanged += new System.EventHandler(this.comboBox_DB_Table_SelectedIndexChanged);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// comboBox_aixml_file
			// 
			resources.ApplyResources(this.comboBox_aixml_file, "comboBox_aixml_file");
			this.comboBox_aixml_file.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_aixml_file.FormattingEnabled = true;
			this.comboBox_aixml_file.Name = "comboBox_aixml_file";
			// 
			// comboBox_excel_file
			// 
			resources.ApplyResources(this.comboBox_excel_file, "comboBox_excel_file");
			this.comboBox_excel_file.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_excel_file.FormattingEnabled = true;
			this.comboBox_excel_file.Name = "comboBox_excel_file";
			// 
			// label_excel_file
			// 
			resources.ApplyResources(this.label_excel_file, "label_excel_file");
			this.label_excel_file.Name = "label_excel_file";
			// 
			// comboBox_ai_file
			// 
			resources.ApplyResources(this.comboBox_ai_file, "comboBox_ai_file");
			this.comboBox_ai_file.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_ai_file.FormattingEnabled = true;
			this.comboBox_ai_file.Name = "comboBox_ai_file";
			// 
			// label_ai_file
			// 
			resources.ApplyResources(this.label_ai_file, "label_ai_file");
			this.label_ai_file.Name = "label_ai_file";
			// 
			// comboBox_mult_file
			// 
			resources.ApplyResources(this.comboBox_mult_file, "comboBox_mult_file");
			this.comboBox_mult_file.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_mult_file.FormattingEnabled = true;
			this.comboBox_mult_file.Name = "comboBox_mult_file";
			// 
			// label_mult_file
			// 
			resources.ApplyResources(this.label_mult_file, "label_mult_file");
			this.label_mult_file.Name = "label_mult_file";
			// 
			// comboBox_input_date
			// 
			resources.ApplyResources(this.comboBox_input_date, "comboBox_input_date");
			this.comboBox_input_date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_input_date.FormattingEnabled = true;
			this.comboBox_input_date.Name = "comboBox_input_date";
			// 
			// label_in_date
			// 
			resources.ApplyResources(this.label_in_date, "label_in_date");
			this.label_in_date.Name = "label_in_date";
			// 
			// comboBox_front_back
			// 
			resources.ApplyResources(this.comboBox_front_back, "comboBox_front_back");
			this.comboBox_front_back.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_front_back.FormattingEnabled = true;
			this.comboBox_front_back.Name = "comboBox_front_back";
			// 
			// label_front_back
			// 
			resources.ApplyResources(this.label_front_back, "label_front_back");
			this.label_front_back.Name = "label_front_back";
			// 
			// comboBox_reorder_file
			// 
			resources.ApplyResources(this.comboBox_reorder_file, "comboBox_reorder_file");
			this.comboBox_reorder_file.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_reorder_file.FormattingEnabled = true;
			this.comboBox_reorder_file.Name = "comboBox_reorder_file";
			// 
			// label_reorder_file
			// 
			resources.ApplyResources(this.label_reorder_file, "label_reorder_file");
			this.label_reorder_file.Name = "label_reorder_file";
			// 
			// comboBox_pdf_file
			// 
			resources.ApplyResources(this.comboBox_pdf_file, "comboBox_pdf_file");
			this.comboBox_pdf_file.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_pdf_file.FormattingEnabled = true;
			this.comboBox_pdf_file.Name = "comboBox_pdf_file";
			// 
			// label_pdf_file
			// 
			resources.ApplyResources(this.label_pdf_file, "label_pdf_file");
			this.label_pdf_file.Name = "label_pdf_file";
			// 
			// comboBox_md_date
			// 
			resources.ApplyResources(this.comboBox_md_date, "comboBox_md_date");
			this.comboBox_md_date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_md_date.FormattingEnabled = true;
			this.comboBox_md_date.Name = "comboBox_md_date";
			// 
			// label_md_date
			// 
			resources.ApplyResources(this.label_md_date, "label_md_date");
			this.label_md_date.Name = "label_md_date";
			// 
			// button_Close
			// 
			resources.ApplyResources(this.button_Close, "button_Close");
			this.button_Close.Name = "button_Close";
			this.button_Close.UseVisualStyleBackColor = true;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
			// 
			// button_OK
			// 
			resources.ApplyResources(this.button_OK, "button_OK");
			this.button_OK.Name = "button_OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// label_message
			// 
			resources.ApplyResources(this.label_message, "label_message");
			this.label_message.Name = "label_message";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.comboBox_aixml_file);
			this.groupBox1.Controls.Add(this.label_aixml_file);
			this.groupBox1.Controls.Add(this.label_excel_file);
			this.groupBox1.Controls.Add(this.comboBox_excel_file);
			this.groupBox1.Controls.Add(this.comboBox_md_date);
			this.groupBox1.Controls.Add(this.label_mult_file);
			this.groupBox1.Controls.Add(this.label_md_date);
			this.groupBox1.Controls.Add(this.comboBox_mult_file);
			this.groupBox1.Controls.Add(this.comboBox_input_date);
			this.groupBox1.Controls.Add(this.label_ai_file);
			this.groupBox1.Controls.Add(this.label_in_date);
			this.groupBox1.Controls.Add(this.comboBox_ai_file);
			this.groupBox1.Controls.Add(this.comboBox_front_back);
			this.groupBox1.Controls.Add(this.label_pdf_file);
			this.groupBox1.Controls.Add(this.label_front_back);
			this.groupBox1.Controls.Add(this.comboBox_pdf_file);
			this.groupBox1.Controls.Add(this.comboBox_reorder_file);
			this.groupBox1.Controls.Add(this.label_reorder_file);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog";
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			// 
			// Form_DB_AdditionalInformation
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label_message);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_Close);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.comboBox_DB_Table);
			this.Controls.Add(this.button_SavePathDir);
			this.Controls.Add(this.textBox_DB_FileName);
			this.Controls.Add(this.label_DB_File);
			this.Name = "Form_DB_AdditionalInformation";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label label_aixml_file;
		private System.Windows.Forms.Button button_SavePathDir;
		private System.Windows.Forms.TextBox textBox_DB_FileName;
		private System.Windows.Forms.Label label_DB_File;
		private System.Windows.Forms.ComboBox comboBox_DB_Table;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBox_aixml_file;
		private System.Windows.Forms.ComboBox comboBox_excel_file;
		private System.Windows.Forms.Label label_excel_file;
		private System.Windows.Forms.ComboBox comboBox_ai_file;
		private System.Windows.Forms.Label label_ai_file;
		private System.Windows.Forms.ComboBox comboBox_mult_file;
		private System.Windows.Forms.Label label_mult_file;
		private System.Windows.Forms.ComboBox comboBox_input_date;
		private System.Windows.Forms.Label label_in_date;
		private System.Windows.Forms.ComboBox comboBox_front_back;
		private System.Windows.Forms.Label label_front_back;
		private System.Windows.Forms.ComboBox comboBox_reorder_file;
		private System.Windows.Forms.Label label_reorder_file;
		private System.Windows.Forms.ComboBox comboBox_pdf_file;
		private System.Windows.Forms.Label label_pdf_file;
		private System.Windows.Forms.ComboBox comboBox_md_date;
		private System.Windows.Forms.Label label_md_date;
		private System.Windows.Forms.Button button_Close;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Label label_message;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
	}
}
