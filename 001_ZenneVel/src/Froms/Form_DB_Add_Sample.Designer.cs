namespace ZenneVel.Froms
{
	partial class Form_DB_Add_Sample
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DB_Add_Sample));
			this.label_DataRregistration = new System.Windows.Forms.Label();
			this.button_ADD = new System.Windows.Forms.Button();
			this.textBox_DB_Name = new System.Windows.Forms.TextBox();
			this.groupBox_DB_Information = new System.Windows.Forms.GroupBox();
			this.button_Sel_Back = new System.Windows.Forms.Button();
			this.button_Sel_Front = new System.Windows.Forms.Button();
			this.label_Back = new System.Windows.Forms.Label();
			this.label_Front = new System.Windows.Forms.Label();
			this.textBox_Back = new System.Windows.Forms.TextBox();
			this.textBox_Front = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button_Preview_Back = new System.Windows.Forms.Button();
			this.button_Preview_Front = new System.Windows.Forms.Button();
			this.button_Preview = new System.Windows.Forms.Button();
			this.table_List = new XPTable.Models.Table();
			this.columnModel_List = new XPTable.Models.ColumnModel();
			this.tableModel_List = new XPTable.Models.TableModel();
			this.textBox_Msg = new System.Windows.Forms.TextBox();
			this.button_Close = new System.Windows.Forms.Button();
			this.label_DB_FileName = new System.Windows.Forms.Label();
			this.radioButton_student = new System.Windows.Forms.RadioButton();
			this.radioButton_officer = new System.Windows.Forms.RadioButton();
			this.radioButton_etc = new System.Windows.Forms.RadioButton();
			this.groupBox_DatabaseType = new System.Windows.Forms.GroupBox();
			this.groupBox_DB_Information.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.table_List)).BeginInit();
			this.groupBox_DatabaseType.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_DataRregistration
			// 
			resources.ApplyResources(this.label_DataRregistration, "label_DataRregistration");
			this.label_DataRregistration.Name = "label_DataRregistration";
			// 
			// button_ADD
			// 
			resources.ApplyResources(this.button_ADD, "button_ADD");
			this.button_ADD.Name = "button_ADD";
			this.button_ADD.UseVisualStyleBackColor = true;
			// 
			// textBox_DB_Name
			// 
			resources.ApplyResources(this.textBox_DB_Name, "textBox_DB_Name");
			this.textBox_DB_Name.Name = "textBox_DB_Name";
			// 
			// groupBox_DB_Information
			// 
			resources.ApplyResources(this.groupBox_DB_Information, "groupBox_DB_Information");
			this.groupBox_DB_Information.Controls.Add(this.button_Sel_Back);
			this.groupBox_DB_Information.Controls.Add(this.button_Sel_Front);
			this.groupBox_DB_Information.Controls.Add(this.label_Back);
			this.groupBox_DB_Information.Controls.Add(this.label_Front);
			this.groupBox_DB_Information.Controls.Add(this.textBox_Back);
			this.groupBox_DB_Information.Controls.Add(this.textBox_Front);
			this.groupBox_DB_Information.Name = "groupBox_DB_Information";
			this.groupBox_DB_Information.TabStop = false;
			// 
			// button_Sel_Back
			// 
			resources.ApplyResources(this.button_Sel_Back, "button_Sel_Back");
			this.button_Sel_Back.Name = "button_Sel_Back";
			this.button_Sel_Back.UseVisualStyleBackColor = true;
			// 
			// button_Sel_Front
			// 
			resources.ApplyResources(this.button_Sel_Front, "button_Sel_Front");
			this.button_Sel_Front.Name = "button_Sel_Front";
			this.button_Sel_Front.UseVisualStyleBackColor = true;
			// 
			// label_Back
			// 
			resources.ApplyResources(this.label_Back, "label_Back");
			this.label_Back.Name = "label_Back";
			// 
			// label_Front
			// 
			resources.ApplyResources(this.label_Front, "label_Front");
			this.label_Front.Name = "label_Front";
			// 
			// textBox_Back
			// 
			resources.ApplyResources(this.textBox_Back, "textBox_Back");
			this.textBox_Back.Name = "textBox_Back";
			// 
			// textBox_Front
			// 
			resources.ApplyResources(this.textBox_Front, "textBox_Front");
			this.textBox_Front.Name = "textBox_Front";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.button_Preview_Back);
			this.groupBox1.Controls.Add(this.button_Preview_Front);
			this.groupBox1.Controls.Add(this.button_Preview);
			this.groupBox1.Controls.Add(this.table_List);
			this.groupBox1.Controls.Add(this.textBox_Msg);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// button_Preview_Back
			// 
			resources.ApplyResources(this.button_Preview_Back, "button_Preview_Back");
			this.button_Preview_Back.Name = "button_Preview_Back";
			this.button_Preview_Back.UseVisualStyleBackColor = true;
			// 
			// button_Preview_Front
			// 
			resources.ApplyResources(this.button_Preview_Front, "button_Preview_Front");
			this.button_Preview_Front.Name = "button_Preview_Front";
			this.button_Preview_Front.UseVisualStyleBackColor = true;
			// 
			// button_Preview
			// 
			resources.ApplyResources(this.button_Preview, "button_Preview");
			this.button_Preview.Name = "button_Preview";
			this.button_Preview.UseVisualStyleBackColor = true;
			// 
			// table_List
			// 
			resources.ApplyResources(this.table_List, "table_List");
			this.table_List.ColumnModel = this.columnModel_List;
			this.table_List.Name = "table_List";
			this.table_List.TableModel = this.tableModel_List;
			// 
			// textBox_Msg
			// 
			resources.ApplyResources(this.textBox_Msg, "textBox_Msg");
			this.textBox_Msg.Name = "textBox_Msg";
			// 
			// button_Close
			// 
			resources.ApplyResources(this.button_Close, "button_Close");
			this.button_Close.Name = "button_Close";
			this.button_Close.UseVisualStyleBackColor = true;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
			// 
			// label_DB_FileName
			// 
			resources.ApplyResources(this.label_DB_FileName, "label_DB_FileName");
			this.label_DB_FileName.Name = "label_DB_FileName";
			// 
			// radioButton_student
			// 
			resources.ApplyResources(this.radioButton_student, "radioButton_student");
			this.radioButton_student.Name = "radioButton_student";
			this.radioButton_student.TabStop = true;
			this.radioButton_student.UseVisualStyleBackColor = true;
			// 
			// radioButton_officer
			// 
			resources.ApplyResources(this.radioButton_officer, "radioButton_officer");
			this.radioButton_officer.Name = "radioButton_officer";
			this.radioButton_officer.TabStop = true;
			this.radioButton_officer.UseVisualStyleBackColor = true;
			// 
			// radioButton_etc
			// 
			resources.ApplyResources(this.radioButton_etc, "radioButton_etc");
			this.radioButton_etc.Name = "radioButton_etc";
			this.radioButton_etc.TabStop = true;
			this.radioButton_etc.UseVisualStyleBackColor = true;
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
			// Form_DB_Add_Sample
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.button_Close);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox_DB_Information);
			this.Controls.Add(this.textBox_DB_Name);
			this.Controls.Add(this.label_DB_FileName);
			this.Controls.Add(this.button_ADD);
			this.Controls.Add(this.groupBox_DatabaseType);
			this.Controls.Add(this.label_DataRregistration);
			this.Name = "Form_DB_Add";
			this.groupBox_DB_Information.ResumeLayout(false);
			this.groupBox_DB_Information.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.table_List)).EndInit();
			this.groupBox_DatabaseType.ResumeLayout(false);
			this.groupBox_DatabaseType.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label label_DataRregistration;
		private System.Windows.Forms.Button button_ADD;
		private System.Windows.Forms.TextBox textBox_DB_Name;
		private System.Windows.Forms.GroupBox groupBox_DB_Information;
		private System.Windows.Forms.Button button_Sel_Back;
		private System.Windows.Forms.Button button_Sel_Front;
		private System.Windows.Forms.Label label_Back;
		private System.Windows.Forms.Label label_Front;
		private System.Windows.Forms.TextBox textBox_Back;
		private System.Windows.Forms.TextBox textBox_Front;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button button_Preview_Back;
		private System.Windows.Forms.Button button_Preview_Front;
		private System.Windows.Forms.Button button_Preview;
		private XPTable.Models.Table table_List;
		private XPTable.Models.ColumnModel columnModel_List;
		private XPTable.Models.TableModel tableModel_List;
		private System.Windows.Forms.TextBox textBox_Msg;
		private System.Windows.Forms.Button button_Close;
		private System.Windows.Forms.Label label_DB_FileName;
		private System.Windows.Forms.RadioButton radioButton_student;
		private System.Windows.Forms.RadioButton radioButton_officer;
		private System.Windows.Forms.RadioButton radioButton_etc;
		private System.Windows.Forms.GroupBox groupBox_DatabaseType;
	}
}
