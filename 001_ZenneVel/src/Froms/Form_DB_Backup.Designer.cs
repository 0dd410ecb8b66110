namespace ZenneVel.Froms
{
    partial class Form_DB_Backup
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Button button_Backup;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_DB_FileName_Dir;
        private System.Windows.Forms.TextBox textBox_DB_FileName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView listView_Files;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DB_Backup));
            this.button_Close = new System.Windows.Forms.Button();
            this.button_Backup = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_DB_FileName_Dir = new System.Windows.Forms.Button();
            this.textBox_DB_FileName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.listView_Files = new System.Windows.Forms.ListView();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.BackColor = System.Drawing.SystemColors.Control;
            this.button_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_Backup
            // 
            resources.ApplyResources(this.button_Backup, "button_Backup");
            this.button_Backup.Name = "button_Backup";
            this.button_Backup.UseVisualStyleBackColor = true;
            this.button_Backup.Click += new System.EventHandler(this.button_Backup_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.button_DB_FileName_Dir);
            this.groupBox2.Controls.Add(this.textBox_DB_FileName);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // listView_Files
            // 
            resources.ApplyResources(this.listView_Files, "listView_Files");
            this.listView_Files.FullRowSelect = true;
            this.listView_Files.Name = "listView_Files";
            this.listView_Files.UseCompatibleStateImageBehavior = false;
            this.listView_Files.View = System.Windows.Forms.View.Details;
            this.listView_Files.SelectedIndexChanged += new System.EventHandler(this.listView_Files_SelectedIndexChanged);
            // 
            // Form_DB_Backup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView_Files);
            this.Controls.Add(this.button_Backup);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button_Close);
            this.Name = "Form_DB_Backup";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }//-end-of-class
}//-end-of-namespace
