namespace ZenneVel.Froms
{
    partial class Form_changePassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_changePassword));
            this.groupBox_DB = new System.Windows.Forms.GroupBox();
            this.button_DB_FileName_Dir = new System.Windows.Forms.Button();
            this.textBox_DB_FileName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_Password = new System.Windows.Forms.GroupBox();
            this.textBox_CurrentPassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_ConfirmPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox_DB.SuspendLayout();
            this.groupBox_Password.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_DB
            // 
            resources.ApplyResources(this.groupBox_DB, "groupBox_DB");
            this.groupBox_DB.Controls.Add(this.button_DB_FileName_Dir);
            this.groupBox_DB.Controls.Add(this.textBox_DB_FileName);
            this.groupBox_DB.Controls.Add(this.label2);
            this.groupBox_DB.Name = "groupBox_DB";
            this.groupBox_DB.TabStop = false;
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
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox_Password
            // 
            resources.ApplyResources(this.groupBox_Password, "groupBox_Password");
            this.groupBox_Password.Controls.Add(this.textBox_CurrentPassword);
            this.groupBox_Password.Controls.Add(this.label4);
            this.groupBox_Password.Controls.Add(this.textBox_ConfirmPassword);
            this.groupBox_Password.Controls.Add(this.label3);
            this.groupBox_Password.Controls.Add(this.textBox_Password);
            this.groupBox_Password.Controls.Add(this.label1);
            this.groupBox_Password.Name = "groupBox_Password";
            this.groupBox_Password.TabStop = false;
            // 
            // textBox_CurrentPassword
            // 
            resources.ApplyResources(this.textBox_CurrentPassword, "textBox_CurrentPassword");
            this.textBox_CurrentPassword.Name = "textBox_CurrentPassword";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textBox_ConfirmPassword
            // 
            resources.ApplyResources(this.textBox_ConfirmPassword, "textBox_ConfirmPassword");
            this.textBox_ConfirmPassword.Name = "textBox_ConfirmPassword";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // textBox_Password
            // 
            resources.ApplyResources(this.textBox_Password, "textBox_Password");
            this.textBox_Password.Name = "textBox_Password";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // button_Ok
            // 
            resources.ApplyResources(this.button_Ok, "button_Ok");
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_changePassword
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_DB);
            this.Controls.Add(this.groupBox_Password);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.button_Cancel);
            this.Name = "Form_changePassword";
            this.groupBox_DB.ResumeLayout(false);
            this.groupBox_DB.PerformLayout();
            this.groupBox_Password.ResumeLayout(false);
            this.groupBox_Password.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_DB;
        private System.Windows.Forms.Button button_DB_FileName_Dir;
        private System.Windows.Forms.TextBox textBox_DB_FileName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox_Password;
        private System.Windows.Forms.TextBox textBox_CurrentPassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_ConfirmPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;
    }
}
