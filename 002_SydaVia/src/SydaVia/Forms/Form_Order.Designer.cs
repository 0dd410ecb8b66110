namespace SydaVia.Forms
{
    partial class Form_Order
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Order));
            this.linkLabel_Blog = new System.Windows.Forms.LinkLabel();
            this.linkLabel_HP = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Email_peltavo = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Email = new System.Windows.Forms.LinkLabel();
            this.message = new System.Windows.Forms.Label();
            this.Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // linkLabel_Blog
            // 
            this.linkLabel_Blog.AutoSize = true;
            this.linkLabel_Blog.Location = new System.Drawing.Point(27, 173);
            this.linkLabel_Blog.Name = "linkLabel_Blog";
            this.linkLabel_Blog.Size = new System.Drawing.Size(194, 12);
            this.linkLabel_Blog.TabIndex = 138;
            this.linkLabel_Blog.TabStop = true;
            this.linkLabel_Blog.Text = "http://blog.example/contact2";
            this.linkLabel_Blog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Blog_LinkClicked);
            // 
            // linkLabel_HP
            // 
            this.linkLabel_HP.AutoSize = true;
            this.linkLabel_HP.Location = new System.Drawing.Point(27, 207);
            this.linkLabel_HP.Name = "linkLabel_HP";
            this.linkLabel_HP.Size = new System.Drawing.Size(147, 12);
            this.linkLabel_HP.TabIndex = 137;
            this.linkLabel_HP.TabStop = true;
            this.linkLabel_HP.Text = "HP: 010-0000-0000 Support Desk";
            // 
            // linkLabel_Email_peltavo
            // 
            this.linkLabel_Email_peltavo.AutoSize = true;
            this.linkLabel_Email_peltavo.Location = new System.Drawing.Point(221, 134);
            this.linkLabel_Email_peltavo.Name = "linkLabel_Email_peltavo";
            this.linkLabel_Email_peltavo.Size = new System.Drawing.Size(159, 12);
            this.linkLabel_Email_peltavo.TabIndex = 136;
            this.linkLabel_Email_peltavo.TabStop = true;
            this.linkLabel_Email_peltavo.Text = "E-mail contact2@mail.example";
            this.linkLabel_Email_peltavo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Email_peltavo_LinkClicked);
            // 
            // linkLabel_Email
            // 
            this.linkLabel_Email.AutoSize = true;
            this.linkLabel_Email.Location = new System.Drawing.Point(27, 134);
            this.linkLabel_Email.Name = "linkLabel_Email";
            this.linkLabel_Email.Size = new System.Drawing.Size(167, 12);
            this.linkLabel_Email.TabIndex = 135;
            this.linkLabel_Email.TabStop = true;
            this.linkLabel_Email.Text = "E-mail contact1@mail.example";
            this.linkLabel_Email.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Email_LinkClicked);
            // 
            // message
            // 
            this.message.AutoSize = true;
            this.message.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.message.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.message.Location = new System.Drawing.Point(27, 30);
            this.message.Name = "message";
            this.message.Size = new System.Drawing.Size(353, 60);
            this.message.TabIndex = 133;
            this.message.Text = "This program is a trial version.\r\n\r\nIt can handle less than 50.\r\n\r\nPlease purchase a license to continue using AiXML.\r\n";
            // 
            // Close
            // 
            this.Close.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Close.Location = new System.Drawing.Point(174, 253);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 30);
            this.Close.TabIndex = 139;
            this.Close.Text = "Close";
            this.Close.UseVisualStyleBackColor = true;
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Form_Order
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 299);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.linkLabel_Blog);
            this.Controls.Add(this.linkLabel_HP);
            this.Controls.Add(this.linkLabel_Email_peltavo);
            this.Controls.Add(this.linkLabel_Email);
            this.Controls.Add(this.message);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Order";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Order";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.LinkLabel linkLabel_Blog;
        private System.Windows.Forms.LinkLabel linkLabel_HP;
        private System.Windows.Forms.LinkLabel linkLabel_Email_peltavo;
        private System.Windows.Forms.LinkLabel linkLabel_Email;
        private System.Windows.Forms.Label message;
        private new System.Windows.Forms.Button Close;
    }
}
