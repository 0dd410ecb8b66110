namespace SydaVia.Forms
{
    partial class UserControl_QRCodeGenerator
    {
        /// <summary> 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 사용 중인 모든 리소스를 정리합니다.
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

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_QRCodeGenerator));
            this.Save = new System.Windows.Forms.Button();
            this.checkBox_QRcodeFileOverWrite = new System.Windows.Forms.CheckBox();
            this.textBox_QRcodeKey = new System.Windows.Forms.TextBox();
            this.cboCorrectionLevel = new System.Windows.Forms.ComboBox();
            this.QRcodeDirDlg = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.textBox_QRcodePath = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btn_Qrcode_ForeColor = new System.Windows.Forms.Button();
            this.btn_Qrcode_BackColor = new System.Windows.Forms.Button();
            this.cboEncoding = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_QRcodeSave = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_FileFormat = new System.Windows.Forms.ComboBox();
            this.license_msg = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_fileNameColumn = new System.Windows.Forms.TextBox();
            this.button_QRcodeFilenameSel = new System.Windows.Forms.Button();
            this.button_QRcodeSaveSel = new System.Windows.Forms.Button();
            this.button_QRcodeKeySel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Save
            // 
            resources.ApplyResources(this.Save, "Save");
            this.Save.Name = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // checkBox_QRcodeFileOverWrite
            // 
            resources.ApplyResources(this.checkBox_QRcodeFileOverWrite, "checkBox_QRcodeFileOverWrite");
            this.checkBox_QRcodeFileOverWrite.Name = "checkBox_QRcodeFileOverWrite";
            this.checkBox_QRcodeFileOverWrite.UseVisualStyleBackColor = true;
            // 
            // textBox_QRcodeKey
            // 
            resources.ApplyResources(this.textBox_QRcodeKey, "textBox_QRcodeKey");
            this.textBox_QRcodeKey.Name = "textBox_QRcodeKey";
            // 
            // cboCorrectionLevel
            // 
            resources.ApplyResources(this.cboCorrectionLevel, "cboCorrectionLevel");
            this.cboCorrectionLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCorrectionLevel.FormattingEnabled = true;
            this.cboCorrectionLevel.Items.AddRange(new object[] {
            resources.GetString("cboCorrectionLevel.Items"),
            resources.GetString("cboCorrectionLevel.Items1"),
            resources.GetString("cboCorrectionLevel.Items2"),
            resources.GetString("cboCorrectionLevel.Items3")});
            this.cboCorrectionLevel.Name = "cboCorrectionLevel";
            // 
            // QRcodeDirDlg
            // 
            resources.ApplyResources(this.QRcodeDirDlg, "QRcodeDirDlg");
            this.QRcodeDirDlg.Name = "QRcodeDirDlg";
            this.QRcodeDirDlg.UseVisualStyleBackColor = true;
            this.QRcodeDirDlg.Click += new System.EventHandler(this.QRcodeDirDlg_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtSize
            // 
            resources.ApplyResources(this.txtSize, "txtSize");
            this.txtSize.Name = "txtSize";
            // 
            // textBox_QRcodePath
            // 
            resources.ApplyResources(this.textBox_QRcodePath, "textBox_QRcodePath");
            this.textBox_QRcodePath.Name = "textBox_QRcodePath";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // btn_Qrcode_ForeColor
            // 
            resources.ApplyResources(this.btn_Qrcode_ForeColor, "btn_Qrcode_ForeColor");
            this.btn_Qrcode_ForeColor.Name = "btn_Qrcode_ForeColor";
            this.btn_Qrcode_ForeColor.UseVisualStyleBackColor = true;
            this.btn_Qrcode_ForeColor.Click += new System.EventHandler(this.btn_Qrcode_ForeColor_Click);
            // 
            // btn_Qrcode_BackColor
            // 
            resources.ApplyResources(this.btn_Qrcode_BackColor, "btn_Qrcode_BackColor");
            this.btn_Qrcode_BackColor.Name = "btn_Qrcode_BackColor";
            this.btn_Qrcode_BackColor.UseVisualStyleBackColor = true;
            this.btn_Qrcode_BackColor.Click += new System.EventHandler(this.btn_Qrcode_BackColor_Click);
            // 
            // cboEncoding
            // 
            resources.ApplyResources(this.cboEncoding, "cboEncoding");
            this.cboEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEncoding.FormattingEnabled = true;
            this.cboEncoding.Items.AddRange(new object[] {
            resources.GetString("cboEncoding.Items"),
            resources.GetString("cboEncoding.Items1"),
            resources.GetString("cboEncoding.Items2")});
            this.cboEncoding.Name = "cboEncoding";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBox_QRcodeSave
            // 
            resources.ApplyResources(this.textBox_QRcodeSave, "textBox_QRcodeSave");
            this.textBox_QRcodeSave.Name = "textBox_QRcodeSave";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBox_FileFormat
            // 
            resources.ApplyResources(this.comboBox_FileFormat, "comboBox_FileFormat");
            this.comboBox_FileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FileFormat.FormattingEnabled = true;
            this.comboBox_FileFormat.Items.AddRange(new object[] {
            resources.GetString("comboBox_FileFormat.Items"),
            resources.GetString("comboBox_FileFormat.Items1"),
            resources.GetString("comboBox_FileFormat.Items2"),
            resources.GetString("comboBox_FileFormat.Items3"),
            resources.GetString("comboBox_FileFormat.Items4")});
            this.comboBox_FileFormat.Name = "comboBox_FileFormat";
            // 
            // license_msg
            // 
            resources.ApplyResources(this.license_msg, "license_msg");
            this.license_msg.ForeColor = System.Drawing.Color.Red;
            this.license_msg.Name = "license_msg";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textBox_fileNameColumn
            // 
            resources.ApplyResources(this.textBox_fileNameColumn, "textBox_fileNameColumn");
            this.textBox_fileNameColumn.Name = "textBox_fileNameColumn";
            // 
            // button_QRcodeFilenameSel
            // 
            resources.ApplyResources(this.button_QRcodeFilenameSel, "button_QRcodeFilenameSel");
            this.button_QRcodeFilenameSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_QRcodeFilenameSel.Name = "button_QRcodeFilenameSel";
            this.button_QRcodeFilenameSel.UseVisualStyleBackColor = true;
            this.button_QRcodeFilenameSel.Click += new System.EventHandler(this.button_QRcodeFilenameSel_Click);
            // 
            // button_QRcodeSaveSel
            // 
            resources.ApplyResources(this.button_QRcodeSaveSel, "button_QRcodeSaveSel");
            this.button_QRcodeSaveSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_QRcodeSaveSel.Name = "button_QRcodeSaveSel";
            this.button_QRcodeSaveSel.UseVisualStyleBackColor = true;
            this.button_QRcodeSaveSel.Click += new System.EventHandler(this.button_QRcodeSaveSel_Click);
            // 
            // button_QRcodeKeySel
            // 
            resources.ApplyResources(this.button_QRcodeKeySel, "button_QRcodeKeySel");
            this.button_QRcodeKeySel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_QRcodeKeySel.Name = "button_QRcodeKeySel";
            this.button_QRcodeKeySel.UseVisualStyleBackColor = true;
            this.button_QRcodeKeySel.Click += new System.EventHandler(this.button_QRcodeKeySel_Click);
            // 
            // UserControl_QRCodeGenerator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_QRcodeFilenameSel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_fileNameColumn);
            this.Controls.Add(this.license_msg);
            this.Controls.Add(this.button_QRcodeSaveSel);
            this.Controls.Add(this.button_QRcodeKeySel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_FileFormat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_QRcodeSave);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBox_QRcodeFileOverWrite);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.textBox_QRcodeKey);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cboCorrectionLevel);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.QRcodeDirDlg);
            this.Controls.Add(this.cboEncoding);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btn_Qrcode_BackColor);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btn_Qrcode_ForeColor);
            this.Controls.Add(this.txtSize);
            this.Controls.Add(this.textBox_QRcodePath);
            this.Controls.Add(this.label13);
            this.Name = "UserControl_QRCodeGenerator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.CheckBox checkBox_QRcodeFileOverWrite;
        private System.Windows.Forms.TextBox textBox_QRcodeKey;
        private System.Windows.Forms.ComboBox cboCorrectionLevel;
        private System.Windows.Forms.Button QRcodeDirDlg;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtSize;
        private System.Windows.Forms.TextBox textBox_QRcodePath;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btn_Qrcode_ForeColor;
        private System.Windows.Forms.Button btn_Qrcode_BackColor;
        private System.Windows.Forms.ComboBox cboEncoding;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_QRcodeSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_FileFormat;
        private System.Windows.Forms.Button button_QRcodeKeySel;
        private System.Windows.Forms.Button button_QRcodeSaveSel;
        private System.Windows.Forms.Label license_msg;
        private System.Windows.Forms.Button button_QRcodeFilenameSel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_fileNameColumn;
    }
}
