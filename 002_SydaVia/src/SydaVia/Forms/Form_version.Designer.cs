namespace SydaVia.Forms
{
    partial class Form_version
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_version));
            this.label_Message = new System.Windows.Forms.Label();
            this.linkLabel_Homepage = new System.Windows.Forms.LinkLabel();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Message
            // 
            resources.ApplyResources(this.label_Message, "label_Message");
            this.label_Message.Name = "label_Message";
            // 
            // linkLabel_Homepage
            // 
            resources.ApplyResources(this.linkLabel_Homepage, "linkLabel_Homepage");
            this.linkLabel_Homepage.Name = "linkLabel_Homepage";
            this.linkLabel_Homepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Homepage_LinkClicked);
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            // 
            // Form_version
            // 
            this.AcceptButton = this.button_Close;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Message);
            this.Controls.Add(this.linkLabel_Homepage);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_version";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_Message;
        private System.Windows.Forms.LinkLabel linkLabel_Homepage;
        private System.Windows.Forms.Button button_Close;
    }
}
