namespace ZenneVel.Froms
{
    partial class Form_Search_Final
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Search_Final));
            this.label_Make = new System.Windows.Forms.Label();
            this.richTextBox_Msg = new System.Windows.Forms.RichTextBox();
            this.label_SaveFolder = new System.Windows.Forms.Label();
            this.textBox_SaveFolder = new System.Windows.Forms.TextBox();
            this.button_SaveDir = new System.Windows.Forms.Button();
            this.checkBox_UpdataLog = new System.Windows.Forms.CheckBox();
            this.checkBox_ResultView = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Make
            // 
            resources.ApplyResources(this.label_Make, "label_Make");
            this.label_Make.Name = "label_Make";
            // 
            // richTextBox_Msg
            // 
            resources.ApplyResources(this.richTextBox_Msg, "richTextBox_Msg");
            this.richTextBox_Msg.Name = "richTextBox_Msg";
            this.richTextBox_Msg.ReadOnly = true;
            // 
            // label_SaveFolder
            // 
            resources.ApplyResources(this.label_SaveFolder, "label_SaveFolder");
            this.label_SaveFolder.Name = "label_SaveFolder";
            // 
            // textBox_SaveFolder
            // 
            resources.ApplyResources(this.textBox_SaveFolder, "textBox_SaveFolder");
            this.textBox_SaveFolder.Name = "textBox_SaveFolder";
            // 
            // button_SaveDir
            // 
            resources.ApplyResources(this.button_SaveDir, "button_SaveDir");
            this.button_SaveDir.Name = "button_SaveDir";
            this.button_SaveDir.UseVisualStyleBackColor = true;
            // 
            // checkBox_UpdataLog
            // 
            resources.ApplyResources(this.checkBox_UpdataLog, "checkBox_UpdataLog");
            this.checkBox_UpdataLog.Checked = true;
            this.checkBox_UpdataLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_UpdataLog.Name = "checkBox_UpdataLog";
            this.checkBox_UpdataLog.UseVisualStyleBackColor = true;
            // 
            // checkBox_ResultView
            // 
            resources.ApplyResources(this.checkBox_ResultView, "checkBox_ResultView");
            this.checkBox_ResultView.Name = "checkBox_ResultView";
            this.checkBox_ResultView.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Form_Search_Final
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.checkBox_ResultView);
            this.Controls.Add(this.checkBox_UpdataLog);
            this.Controls.Add(this.button_SaveDir);
            this.Controls.Add(this.textBox_SaveFolder);
            this.Controls.Add(this.label_SaveFolder);
            this.Controls.Add(this.richTextBox_Msg);
            this.Controls.Add(this.label_Make);
            this.Name = "Form_Search_Final";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Make;
        private System.Windows.Forms.RichTextBox richTextBox_Msg;
        private System.Windows.Forms.Label label_SaveFolder;
        private System.Windows.Forms.TextBox textBox_SaveFolder;
        private System.Windows.Forms.Button button_SaveDir;
        private System.Windows.Forms.CheckBox checkBox_UpdataLog;
        private System.Windows.Forms.CheckBox checkBox_ResultView;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
