namespace evneZo.License
{
    partial class Form_license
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_license));
            this.label_Key = new System.Windows.Forms.Label();
            this.label_UserName = new System.Windows.Forms.Label();
            this.textBox_Key = new System.Windows.Forms.TextBox();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label_Info = new System.Windows.Forms.Label();
            this.button_Register = new System.Windows.Forms.Button();
            this.button_Unregister = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Key
            // 
            resources.ApplyResources(this.label_Key, "label_Key");
            this.label_Key.Name = "label_Key";
            // 
            // label_UserName
            // 
            resources.ApplyResources(this.label_UserName, "label_UserName");
            this.label_UserName.Name = "label_UserName";
            // 
            // textBox_Key
            // 
            resources.ApplyResources(this.textBox_Key, "textBox_Key");
            this.textBox_Key.Name = "textBox_Key";
            // 
            // textBox_UserName
            // 
            resources.ApplyResources(this.textBox_UserName, "textBox_UserName");
            this.textBox_UserName.Name = "textBox_UserName";
            // 
            // label_Info
            // 
            resources.ApplyResources(this.label_Info, "label_Info");
            this.label_Info.Name = "label_Info";
            // 
            // button_Register
            // 
            resources.ApplyResources(this.button_Register, "button_Register");
            this.button_Register.Name = "button_Register";
            this.button_Register.UseVisualStyleBackColor = true;
            this.button_Register.Click += new System.EventHandler(this.button_Register_Click);
            // 
            // button_Unregister
            // 
            resources.ApplyResources(this.button_Unregister, "button_Unregister");
            this.button_Unregister.Name = "button_Unregister";
            this.button_Unregister.UseVisualStyleBackColor = true;
            this.button_Unregister.Click += new System.EventHandler(this.button_Unregister_Click);
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_license
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Key);
            this.Controls.Add(this.label_UserName);
            this.Controls.Add(this.textBox_Key);
            this.Controls.Add(this.textBox_UserName);
            this.Controls.Add(this.label_Info);
            this.Controls.Add(this.button_Register);
            this.Controls.Add(this.button_Unregister);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_license";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Key;
        private System.Windows.Forms.Label label_UserName;
        private System.Windows.Forms.TextBox textBox_Key;
        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.Label label_Info;
        private System.Windows.Forms.Button button_Register;
        private System.Windows.Forms.Button button_Unregister;
        private System.Windows.Forms.Button button_Close;
    }
}
