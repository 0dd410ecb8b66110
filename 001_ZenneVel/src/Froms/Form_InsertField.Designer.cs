namespace ZenneVel.Froms
{
    partial class Form_InsertField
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_InsertField));
            this.label_Name = new System.Windows.Forms.Label();
            this.textBox_FieldName = new System.Windows.Forms.TextBox();
            this.label_Type = new System.Windows.Forms.Label();
            this.comboBox_FieldType = new System.Windows.Forms.ComboBox();
            this.label_DataType = new System.Windows.Forms.Label();
            this.comboBox_DataType = new System.Windows.Forms.ComboBox();
            this.groupBox_Position = new System.Windows.Forms.GroupBox();
            this.radioButton_End = new System.Windows.Forms.RadioButton();
            this.radioButton_Beginning = new System.Windows.Forms.RadioButton();
            this.radioButton_Next = new System.Windows.Forms.RadioButton();
            this.comboBox_NextField = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox_Position.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Name
            // 
            resources.ApplyResources(this.label_Name, "label_Name");
            this.label_Name.Name = "label_Name";
            // 
            // textBox_FieldName
            // 
            resources.ApplyResources(this.textBox_FieldName, "textBox_FieldName");
            this.textBox_FieldName.Name = "textBox_FieldName";
            // 
            // label_Type
            // 
            resources.ApplyResources(this.label_Type, "label_Type");
            this.label_Type.Name = "label_Type";
            // 
            // comboBox_FieldType
            // 
            resources.ApplyResources(this.comboBox_FieldType, "comboBox_FieldType");
            this.comboBox_FieldType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FieldType.Items.AddRange(new object[] {
            resources.GetString("comboBox_FieldType.Items"),
            resources.GetString("comboBox_FieldType.Items1"),
            resources.GetString("comboBox_FieldType.Items2")});
            this.comboBox_FieldType.Name = "comboBox_FieldType";
            // 
            // label_DataType
            // 
            resources.ApplyResources(this.label_DataType, "label_DataType");
            this.label_DataType.Name = "label_DataType";
            // 
            // comboBox_DataType
            // 
            resources.ApplyResources(this.comboBox_DataType, "comboBox_DataType");
            this.comboBox_DataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataType.Name = "comboBox_DataType";
            // 
            // groupBox_Position
            // 
            resources.ApplyResources(this.groupBox_Position, "groupBox_Position");
            this.groupBox_Position.Controls.Add(this.radioButton_End);
            this.groupBox_Position.Controls.Add(this.radioButton_Beginning);
            this.groupBox_Position.Controls.Add(this.radioButton_Next);
            this.groupBox_Position.Controls.Add(this.comboBox_NextField);
            this.groupBox_Position.Name = "groupBox_Position";
            this.groupBox_Position.TabStop = false;
            // 
            // radioButton_End
            // 
            resources.ApplyResources(this.radioButton_End, "radioButton_End");
            this.radioButton_End.Checked = true;
            this.radioButton_End.Name = "radioButton_End";
            this.radioButton_End.TabStop = true;
            this.radioButton_End.UseVisualStyleBackColor = true;
            // 
            // radioButton_Beginning
            // 
            resources.ApplyResources(this.radioButton_Beginning, "radioButton_Beginning");
            this.radioButton_Beginning.Name = "radioButton_Beginning";
            this.radioButton_Beginning.UseVisualStyleBackColor = true;
            // 
            // radioButton_Next
            // 
            resources.ApplyResources(this.radioButton_Next, "radioButton_Next");
            this.radioButton_Next.Name = "radioButton_Next";
            this.radioButton_Next.UseVisualStyleBackColor = true;
            // 
            // comboBox_NextField
            // 
            resources.ApplyResources(this.comboBox_NextField, "comboBox_NextField");
            this.comboBox_NextField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NextField.Name = "comboBox_NextField";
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
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Form_InsertField
            // 
            this.AcceptButton = this.button_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.textBox_FieldName);
            this.Controls.Add(this.label_Type);
            this.Controls.Add(this.comboBox_FieldType);
            this.Controls.Add(this.label_DataType);
            this.Controls.Add(this.comboBox_DataType);
            this.Controls.Add(this.groupBox_Position);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_InsertField";
            this.groupBox_Position.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox textBox_FieldName;
        private System.Windows.Forms.Label label_Type;
        private System.Windows.Forms.ComboBox comboBox_FieldType;
        private System.Windows.Forms.Label label_DataType;
        private System.Windows.Forms.ComboBox comboBox_DataType;
        private System.Windows.Forms.GroupBox groupBox_Position;
        private System.Windows.Forms.RadioButton radioButton_End;
        private System.Windows.Forms.RadioButton radioButton_Beginning;
        private System.Windows.Forms.RadioButton radioButton_Next;
        private System.Windows.Forms.ComboBox comboBox_NextField;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
