namespace ZenneVel.Froms
{
    partial class Form_Login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Login));
            this.label_ID = new System.Windows.Forms.Label();
            this.textBox_ID = new System.Windows.Forms.TextBox();
            this.label_PW = new System.Windows.Forms.Label();
            this.textBox_PW = new System.Windows.Forms.TextBox();
            this.label_Message = new System.Windows.Forms.Label();
            this.button_Login = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_ID
            // 
            resources.ApplyResources(this.label_ID, "label_ID");
            this.label_ID.Name = "label_ID";
            // 
            // textBox_ID
            // 
            resources.ApplyResources(this.textBox_ID, "textBox_ID");
            this.textBox_ID.Name = "textBox_ID";
            // 
            // label_PW
            // 
            resources.ApplyResources(this.label_PW, "label_PW");
            this.label_PW.Name = "label_PW";
            // 
            // textBox_PW
            // 
            resources.ApplyResources(this.textBox_PW, "textBox_PW");
            this.textBox_PW.Name = "textBox_PW";
            this.textBox_PW.UseSystemPasswordChar = true;
            // 
            // label_Message
            // 
            resources.ApplyResources(this.label_Message, "label_Message");
            this.label_Message.ForeColor = System.Drawing.Color.Red;
            this.label_Message.Name = "label_Message";
            // 
            // button_Login
            // 
            resources.ApplyResources(this.button_Login, "button_Login");
            this.button_Login.Name = "button_Login";
            this.button_Login.UseVisualStyleBackColor = true;
            this.button_Login.Click += new System.EventHandler(this.button_Login_Click);
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Form_Login
            // 
            this.AcceptButton = this.button_Login;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.Controls.Add(this.label_ID);
            this.Controls.Add(this.textBox_ID);
            this.Controls.Add(this.label_PW);
            this.Controls.Add(this.textBox_PW);
            this.Controls.Add(this.label_Message);
            this.Controls.Add(this.button_Login);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_ID;
        private System.Windows.Forms.TextBox textBox_ID;
        private System.Windows.Forms.Label label_PW;
        private System.Windows.Forms.TextBox textBox_PW;
        private System.Windows.Forms.Label label_Message;
        private System.Windows.Forms.Button button_Login;
        private System.Windows.Forms.Button button_Cancel;
    }
}
