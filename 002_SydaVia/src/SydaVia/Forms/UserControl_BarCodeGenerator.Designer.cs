namespace SydaVia.Forms
{
	partial class UserControl_BarCodeGenerator
	{
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_BarCodeGenerator));
			this.Save = new System.Windows.Forms.Button();
			this.btnBackColor = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.checkBox_BarcodeFileOverWrite = new System.Windows.Forms.CheckBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.cbEncodeType = new System.Windows.Forms.ComboBox();
			this.textBox_barcodeKey = new System.Windows.Forms.TextBox();
			this.barcodeDirDlg = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox_barcodePath = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnForeColor = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_barcodeSave = new System.Windows.Forms.TextBox();
			this.comboBox_FileFormat = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox_imageSize = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBox_sampleTxtData = new System.Windows.Forms.TextBox();
			this.button_sampleView = new System.Windows.Forms.Button();
			this.panel_Image = new System.Windows.Forms.Panel();
			this.comboBox_unit = new System.Windows.Forms.ComboBox();
			this.button_calculation = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox_barcodeHeight = new System.Windows.Forms.TextBox();
			this.textBox_AspectRatio = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBox_BarWidth = new System.Windows.Forms.TextBox();
			this.groupBox_barcodeImage = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.textBox_barcodeWidth = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.panel_PDF = new System.Windows.Forms.Panel();
			this.linkLabel_PDF_Download = new System.Windows.Forms.LinkLabel();
			this.groupBox_option_Interleaved2of5 = new System.Windows.Forms.GroupBox();
			this.checkBox_Interleaved2of5_AutoZero = new System.Windows.Forms.CheckBox();
			this.checkBox_Interleaved2of5_parity = new System.Windows.Forms.CheckBox();
			this.checkBox_Label = new System.Windows.Forms.CheckBox();
			this.groupBox_option_EAN13 = new System.Windows.Forms.GroupBox();
			this.checkBox_AppendMark_EAN13 = new System.Windows.Forms.CheckBox();
			this.license_msg = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox_fileNameColumn = new System.Windows.Forms.TextBox();
			this.button_barcodeFilenameSel = new System.Windows.Forms.Button();
			this.button_barcodeSaveSel = new System.Windows.Forms.Button();
			this.button_barcodeKeySel = new System.Windows.Forms.Button();
			this.groupBox_imageSize.SuspendLayout();
			this.panel_Image.SuspendLayout();
			this.panel_PDF.SuspendLayout();
			this.groupBox_option_Interleaved2of5.SuspendLayout();
			this.groupBox_option_EAN13.SuspendLayout();
			this.SuspendLayout();
			// 
			// Save
			// 
			resources.ApplyResources(this.Save, "Save");
			this.Save.Name = "Save";
			this.Save.UseVisualStyleBackColor = true;
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// btnBackColor
			// 
			resources.ApplyResources(this.btnBackColor, "btnBackColor");
			this.btnBackColor.Name = "btnBackColor";
			this.btnBackColor.UseVisualStyleBackColor = true;
			this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// checkBox_BarcodeFileOverWrite
			// 
			resources.ApplyResources(this.checkBox_BarcodeFileOverWrite, "checkBox_BarcodeFileOverWrite");
			this.checkBox_BarcodeFileOverWrite.Name = "checkBox_BarcodeFileOverWrite";
			this.checkBox_BarcodeFileOverWrite.UseVisualStyleBackColor = true;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// cbEncodeType
			// 
			resources.ApplyResources(this.cbEncodeType, "cbEncodeType");
			this.cbEncodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEncodeType.FormattingEnabled = true;
			this.cbEncodeType.Name = "cbEncodeType";
			this.cbEncodeType.SelectedIndexChanged += new System.EventHandler(this.cbEncodeType_SelectedIndexChanged);
			// 
			// textBox_barcodeKey
			// 
			resources.ApplyResources(this.textBox_barcodeKey, "textBox_barcodeKey");
			this.textBox_barcodeKey.Name = "textBox_barcodeKey";
			// 
			// barcodeDirDlg
			// 
			resources.ApplyResources(this.barcodeDirDlg, "barcodeDirDlg");
			this.barcodeDirDlg.Name = "barcodeDirDlg";
			this.barcodeDirDlg.UseVisualStyleBackColor = true;
			this.barcodeDirDlg.Click += new System.EventHandler(this.barcodeDirDlg_Click);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// textBox_barcodePath
			// 
			resources.ApplyResources(this.textBox_barcodePath, "textBox_barcodePath");
			this.textBox_barcodePath.Name = "textBox_barcodePath";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// btnForeColor
			// 
			resources.ApplyResources(this.btnForeColor, "btnForeColor");
			this.btnForeColor.Name = "btnForeColor";
			this.btnForeColor.UseVisualStyleBackColor = true;
			this.btnForeColor.Click += new System.EventHandler(this.btnForeColor_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// textBox_barcodeSave
			// 
			resources.ApplyResources(this.textBox_barcodeSave, "textBox_barcodeSave");
			this.textBox_barcodeSave.Name = "textBox_barcodeSave";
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
            resources.GetString("comboBox_FileFormat.Items4"),
            resources.GetString("comboBox_FileFormat.Items5")});
			this.comboBox_FileFormat.Name = "comboBox_FileFormat";
			this.comboBox_FileFormat.SelectedIndexChanged += new System.EventHandler(this.comboBox_FileFormat_SelectedIndexChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// groupBox_imageSize
			// 
			resources.ApplyResources(this.groupBox_imageSize, "groupBox_imageSize");
			this.groupBox_imageSize.Controls.Add(this.label10);
			this.groupBox_imageSize.Controls.Add(this.textBox_sampleTxtData);
			this.groupBox_imageSize.Controls.Add(this.button_sampleView);
			this.groupBox_imageSize.Controls.Add(this.panel_Image);
			this.groupBox_imageSize.Name = "groupBox_imageSize";
			this.groupBox_imageSize.TabStop = false;
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// textBox_sampleTxtData
			// 
			resources.ApplyResources(this.textBox_sampleTxtData, "textBox_sampleTxtData");
			this.textBox_sampleTxtData.Name = "textBox_sampleTxtData";
			// 
			// button_sampleView
			// 
			resources.ApplyResources(this.button_sampleView, "button_sampleView");
			this.button_sampleView.Name = "button_sampleView";
			this.button_sampleView.UseVisualStyleBackColor = true;
			this.button_sampleView.Click += new System.EventHandler(this.button_sampleView_Click);
			// 
			// panel_Image
			// 
			resources.ApplyResources(this.panel_Image, "panel_Image");
			this.panel_Image.Controls.Add(this.comboBox_unit);
			this.panel_Image.Controls.Add(this.button_calculation);
			this.panel_Image.Controls.Add(this.label9);
			this.panel_Image.Controls.Add(this.textBox_barcodeHeight);
			this.panel_Image.Controls.Add(this.textBox_AspectRatio);
			this.panel_Image.Controls.Add(this.label8);
			this.panel_Image.Controls.Add(this.textBox_BarWidth);
			this.panel_Image.Controls.Add(this.groupBox_barcodeImage);
			this.panel_Image.Controls.Add(this.label7);
			this.panel_Image.Controls.Add(this.label13);
			this.panel_Image.Controls.Add(this.textBox_barcodeWidth);
			this.panel_Image.Controls.Add(this.label6);
			this.panel_Image.Controls.Add(this.panel_PDF);
			this.panel_Image.Name = "panel_Image";
			// 
			// comboBox_unit
			// 
			resources.ApplyResources(this.comboBox_unit, "comboBox_unit");
			this.comboBox_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_unit.FormattingEnabled = true;
			this.comboBox_unit.Items.AddRange(new object[] {
            resources.GetString("comboBox_unit.Items"),
            resources.GetString("comboBox_unit.Items1"),
            resources.GetString("comboBox_unit.Items2")});
			this.comboBox_unit.Name = "comboBox_unit";
			// 
			// button_calculation
			// 
			resources.ApplyResources(this.button_calculation, "button_calculation");
			this.button_calculation.Name = "button_calculation";
			this.button_calculation.UseVisualStyleBackColor = true;
			this.button_calculation.Click += new System.EventHandler(this.button_calculation_Click);
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// textBox_barcodeHeight
			// 
			resources.ApplyResources(this.textBox_barcodeHeight, "textBox_barcodeHeight");
			this.textBox_barcodeHeight.Name = "textBox_barcodeHeight";
			// 
			// textBox_AspectRatio
			// 
			resources.ApplyResources(this.textBox_AspectRatio, "textBox_AspectRatio");
			this.textBox_AspectRatio.Name = "textBox_AspectRatio";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// textBox_BarWidth
			// 
			resources.ApplyResources(this.textBox_BarWidth, "textBox_BarWidth");
			this.textBox_BarWidth.Name = "textBox_BarWidth";
			// 
			// groupBox_barcodeImage
			// 
			resources.ApplyResources(this.groupBox_barcodeImage, "groupBox_barcodeImage");
			this.groupBox_barcodeImage.Name = "groupBox_barcodeImage";
			this.groupBox_barcodeImage.TabStop = false;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// textBox_barcodeWidth
			// 
			resources.ApplyResources(this.textBox_barcodeWidth, "textBox_barcodeWidth");
			this.textBox_barcodeWidth.Name = "textBox_barcodeWidth";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// panel_PDF
			// 
			resources.ApplyResources(this.panel_PDF, "panel_PDF");
			this.panel_PDF.Controls.Add(this.linkLabel_PDF_Download);
			this.panel_PDF.Name = "panel_PDF";
			// 
			// linkLabel_PDF_Download
			// 
			resources.ApplyResources(this.linkLabel_PDF_Download, "linkLabel_PDF_Download");
			this.linkLabel_PDF_Download.Name = "linkLabel_PDF_Download";
			this.linkLabel_PDF_Download.TabStop = true;
			this.linkLabel_PDF_Download.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PDF_Download_LinkClicked);
			// 
			// groupBox_option_Interleaved2of5
			// 
			resources.ApplyResources(this.groupBox_option_Interleaved2of5, "groupBox_option_Interleaved2of5");
			this.groupBox_option_Interleaved2of5.Controls.Add(this.checkBox_Interleaved2of5_AutoZero);
			this.groupBox_option_Interleaved2of5.Controls.Add(this.checkBox_Interleaved2of5_parity);
			this.groupBox_option_Interleaved2of5.Name = "groupBox_option_Interleaved2of5";
			this.groupBox_option_Interleaved2of5.TabStop = false;
			// 
			// checkBox_Interleaved2of5_AutoZero
			// 
			resources.ApplyResources(this.checkBox_Interleaved2of5_AutoZero, "checkBox_Interleaved2of5_AutoZero");
			this.checkBox_Interleaved2of5_AutoZero.Name = "checkBox_Interleaved2of5_AutoZero";
			this.checkBox_Interleaved2of5_AutoZero.UseVisualStyleBackColor = true;
			// 
			// checkBox_Interleaved2of5_parity
			// 
			resources.ApplyResources(this.checkBox_Interleaved2of5_parity, "checkBox_Interleaved2of5_parity");
			this.checkBox_Interleaved2of5_parity.Name = "checkBox_Interleaved2of5_parity";
			this.checkBox_Interleaved2of5_parity.UseVisualStyleBackColor = true;
			// 
			// checkBox_Label
			// 
			resources.ApplyResources(this.checkBox_Label, "checkBox_Label");
			this.checkBox_Label.Checked = true;
			this.checkBox_Label.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Label.Name = "checkBox_Label";
			this.checkBox_Label.UseVisualStyleBackColor = true;
			// 
			// groupBox_option_EAN13
			// 
			resources.ApplyResources(this.groupBox_option_EAN13, "groupBox_option_EAN13");
			this.groupBox_option_EAN13.Controls.Add(this.checkBox_AppendMark_EAN13);
			this.groupBox_option_EAN13.Name = "groupBox_option_EAN13";
			this.groupBox_option_EAN13.TabStop = false;
			// 
			// checkBox_AppendMark_EAN13
			// 
			resources.ApplyResources(this.checkBox_AppendMark_EAN13, "checkBox_AppendMark_EAN13");
			this.checkBox_AppendMark_EAN13.Name = "checkBox_AppendMark_EAN13";
			this.checkBox_AppendMark_EAN13.UseVisualStyleBackColor = true;
			// 
			// license_msg
			// 
			resources.ApplyResources(this.license_msg, "license_msg");
			this.license_msg.ForeColor = System.Drawing.Color.Red;
			this.license_msg.Name = "license_msg";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// textBox_fileNameColumn
			// 
			resources.ApplyResources(this.textBox_fileNameColumn, "textBox_fileNameColumn");
			this.textBox_fileNameColumn.Name = "textBox_fileNameColumn";
			// 
			// button_barcodeFilenameSel
			// 
			resources.ApplyResources(this.button_barcodeFilenameSel, "button_barcodeFilenameSel");
			this.button_barcodeFilenameSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
			this.button_barcodeFilenameSel.Name = "button_barcodeFilenameSel";
			this.button_barcodeFilenameSel.UseVisualStyleBackColor = true;
			this.button_barcodeFilenameSel.Click += new System.EventHandler(this.button_barcodeFilenameSel_Click);
			// 
			// button_barcodeSaveSel
			// 
			resources.ApplyResources(this.button_barcodeSaveSel, "button_barcodeSaveSel");
			this.button_barcodeSaveSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
			this.button_barcodeSaveSel.Name = "button_barcodeSaveSel";
			this.button_barcodeSaveSel.UseVisualStyleBackColor = true;
			this.button_barcodeSaveSel.Click += new System.EventHandler(this.button_barcodeSaveSel_Click);
			// 
			// button_barcodeKeySel
			// 
			resources.ApplyResources(this.button_barcodeKeySel, "button_barcodeKeySel");
			this.button_barcodeKeySel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
			this.button_barcodeKeySel.Name = "button_barcodeKeySel";
			this.button_barcodeKeySel.UseVisualStyleBackColor = true;
			this.button_barcodeKeySel.Click += new System.EventHandler(this.button_barcodeKeySel_Click);
			// 
			// UserControl_BarCodeGenerator
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.button_barcodeFilenameSel);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.textBox_fileNameColumn);
			this.Controls.Add(this.license_msg);
			this.Controls.Add(this.button_barcodeSaveSel);
			this.Controls.Add(this.button_barcodeKeySel);
			this.Controls.Add(this.checkBox_Label);
			this.Controls.Add(this.groupBox_imageSize);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBox_FileFormat);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox_barcodeSave);
			this.Controls.Add(this.btnBackColor);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.Save);
			this.Controls.Add(this.checkBox_BarcodeFileOverWrite);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.btnForeColor);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cbEncodeType);
			this.Controls.Add(this.textBox_barcodePath);
			this.Controls.Add(this.textBox_barcodeKey);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.barcodeDirDlg);
			this.Controls.Add(this.groupBox_option_EAN13);
			this.Controls.Add(this.groupBox_option_Interleaved2of5);
			this.Name = "UserControl_BarCodeGenerator";
			this.groupBox_imageSize.ResumeLayout(false);
			this.groupBox_imageSize.PerformLayout();
			this.panel_Image.ResumeLayout(false);
			this.panel_Image.PerformLayout();
			this.panel_PDF.ResumeLayout(false);
			this.groupBox_option_Interleaved2of5.ResumeLayout(false);
			this.groupBox_option_Interleaved2of5.PerformLayout();
			this.groupBox_option_EAN13.ResumeLayout(false);
			this.groupBox_option_EAN13.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Button btnBackColor;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.CheckBox checkBox_BarcodeFileOverWrite;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cbEncodeType;
		private System.Windows.Forms.TextBox textBox_barcodeKey;
		private System.Windows.Forms.Button barcodeDirDlg;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBox_barcodePath;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnForeColor;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox_barcodeSave;
		private System.Windows.Forms.ComboBox comboBox_FileFormat;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox_imageSize;
		private System.Windows.Forms.TextBox textBox_sampleTxtData;
		private System.Windows.Forms.Button button_sampleView;
		private System.Windows.Forms.GroupBox groupBox_barcodeImage;
		private System.Windows.Forms.TextBox textBox_AspectRatio;
		private System.Windows.Forms.TextBox textBox_BarWidth;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBox_barcodeWidth;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBox_barcodeHeight;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel panel_PDF;
		private System.Windows.Forms.Panel panel_Image;
		private System.Windows.Forms.LinkLabel linkLabel_PDF_Download;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button button_calculation;
		private System.Windows.Forms.GroupBox groupBox_option_Interleaved2of5;
		private System.Windows.Forms.CheckBox checkBox_Interleaved2of5_parity;
		private System.Windows.Forms.CheckBox checkBox_Label;
		private System.Windows.Forms.CheckBox checkBox_Interleaved2of5_AutoZero;
		private System.Windows.Forms.ComboBox comboBox_unit;
		private System.Windows.Forms.GroupBox groupBox_option_EAN13;
		private System.Windows.Forms.CheckBox checkBox_AppendMark_EAN13;
		private System.Windows.Forms.Button button_barcodeKeySel;
		private System.Windows.Forms.Button button_barcodeSaveSel;
		private System.Windows.Forms.Label license_msg;
		private System.Windows.Forms.Button button_barcodeFilenameSel;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBox_fileNameColumn;
	}
}
