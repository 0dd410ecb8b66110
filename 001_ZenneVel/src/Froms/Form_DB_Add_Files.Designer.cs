using System;
using System.Windows.Forms;

namespace ZenneVel.Froms
{
    partial class Form_DB_Add_Files
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private XPTable.Models.TableModel tableModel_DB;
        private XPTable.Models.Table table_TableFields;
        private XPTable.Models.ColumnModel columnModel_DB;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button_checkField;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Button button_InsertData;
        private XPTable.Models.TableModel tableModel_field;
        private XPTable.Models.ColumnModel columnModel_field;
        private XPTable.Models.Table table_FieldColumn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_SourceFileName;
        private System.Windows.Forms.ComboBox comboBox_Sheet;
        private System.Windows.Forms.Button button_GetInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_SourceDir;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_getTableFields;
        private System.Windows.Forms.ComboBox comboBox_Tables;
        private System.Windows.Forms.Label label8;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private System.Windows.Forms.ProgressBar progressBar_total;
        private System.Windows.Forms.Button button_SavePathDir;
        private System.Windows.Forms.TextBox textBox_DB_FileName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_DataFileType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ImageList imageList_column;
        private System.Windows.Forms.PictureBox pictureBox_right;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DB_Add_Files));
            this.tableModel_DB = new XPTable.Models.TableModel();
            this.table_TableFields = new XPTable.Models.Table();
            this.columnModel_DB = new XPTable.Models.ColumnModel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button_checkField = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.button_InsertData = new System.Windows.Forms.Button();
            this.tableModel_field = new XPTable.Models.TableModel();
            this.columnModel_field = new XPTable.Models.ColumnModel();
            this.table_FieldColumn = new XPTable.Models.Table();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_SourceFileName = new System.Windows.Forms.TextBox();
            this.comboBox_Sheet = new System.Windows.Forms.ComboBox();
            this.button_GetInfo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button_SourceDir = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_getTableFields = new System.Windows.Forms.Button();
            this.comboBox_Tables = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.progressBar_total = new System.Windows.Forms.ProgressBar();
            this.button_SavePathDir = new System.Windows.Forms.Button();
            this.textBox_DB_FileName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_DataFileType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.imageList_column = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox_right = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.table_TableFields)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table_FieldColumn)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_right)).BeginInit();
            this.SuspendLayout();
            // 
            // table_TableFields
            // 
            this.table_TableFields.ColumnModel = this.columnModel_DB;
            this.table_TableFields.GridLines = XPTable.Models.GridLines.Rows;
            this.table_TableFields.Location = new System.Drawing.Point(0, 19);
            this.table_TableFields.Name = "table_TableFields";
            this.table_TableFields.Size = new System.Drawing.Size(450, 190);
            this.table_TableFields.TabIndex = 15;
            this.table_TableFields.TableModel = this.tableModel_DB;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.table_TableFields);
            this.groupBox4.Location = new System.Drawing.Point(519, 128);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(462, 216);
            this.groupBox4.TabIndex = 38;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Table Information";
            // 
            // button_checkField
            // 
            this.button_checkField.Location = new System.Drawing.Point(427, 360);
            this.button_checkField.Name = "button_checkField";
            this.button_checkField.Size = new System.Drawing.Size(136, 40);
            this.button_checkField.TabIndex = 37;
            this.button_checkField.Text = "3. Check Field";
            this.button_checkField.UseVisualStyleBackColor = true;
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(845, 406);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(136, 40);
            this.button_Close.TabIndex = 34;
            this.button_Close.Text = "5. Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_InsertData
            // 
            this.button_InsertData.Enabled = false;
            this.button_InsertData.Location = new System.Drawing.Point(845, 360);
            this.button_InsertData.Name = "button_InsertData";
            this.button_InsertData.Size = new System.Drawing.Size(136, 40);
            this.button_InsertData.TabIndex = 33;
            this.button_InsertData.Text = "4. Insert Data";
            this.button_InsertData.UseVisualStyleBackColor = true;
            // 
            // table_FieldColumn
            // 
            this.table_FieldColumn.ColumnModel = this.columnModel_field;
            this.table_FieldColumn.GridLines = XPTable.Models.GridLines.Rows;
            this.table_FieldColumn.Location = new System.Drawing.Point(0, 19);
            this.table_FieldColumn.Name = "table_FieldColumn";
            this.table_FieldColumn.Size = new System.Drawing.Size(450, 190);
            this.table_FieldColumn.TabIndex = 15;
            this.table_FieldColumn.TableModel = this.tableModel_field;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_SourceFileName);
            this.groupBox1.Controls.Add(this.comboBox_Sheet);
            this.groupBox1.Controls.Add(this.button_GetInfo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.button_SourceDir);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(4, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 78);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Source Information";
            // 
            // textBox_SourceFileName
            // 
            this.textBox_SourceFileName.Location = new System.Drawing.Point(72, 19);
            this.textBox_SourceFileName.Name = "textBox_SourceFileName";
            this.textBox_SourceFileName.Size = new System.Drawing.Size(326, 21);
            this.textBox_SourceFileName.TabIndex = 1;
            // 
            // comboBox_Sheet
            // 
            this.comboBox_Sheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sheet.FormattingEnabled = true;
            this.comboBox_Sheet.Location = new System.Drawing.Point(72, 44);
            this.comboBox_Sheet.Name = "comboBox_Sheet";
            this.comboBox_Sheet.Size = new System.Drawing.Size(246, 20);
            this.comboBox_Sheet.TabIndex = 9;
            // 
            // button_GetInfo
            // 
            this.button_GetInfo.Location = new System.Drawing.Point(324, 44);
            this.button_GetInfo.Name = "button_GetInfo";
            this.button_GetInfo.Size = new System.Drawing.Size(113, 23);
            this.button_GetInfo.TabIndex = 11;
            this.button_GetInfo.Text = "1. Get Information";
            this.button_GetInfo.UseVisualStyleBackColor = true;
            this.button_GetInfo.Click += new System.EventHandler(this.button_GetInfo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data File";
            // 
            // button_SourceDir
            // 
            this.button_SourceDir.Location = new System.Drawing.Point(404, 19);
            this.button_SourceDir.Name = "button_SourceDir";
            this.button_SourceDir.Size = new System.Drawing.Size(31, 23);
            this.button_SourceDir.TabIndex = 2;
            this.button_SourceDir.Text = "....";
            this.button_SourceDir.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "Sheet";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.table_FieldColumn);
            this.groupBox3.Location = new System.Drawing.Point(4, 128);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(462, 216);
            this.groupBox3.TabIndex = 35;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Source Information";
            // 
            // button_getTableFields
            // 
            this.button_getTableFields.Location = new System.Drawing.Point(326, 44);
            this.button_getTableFields.Name = "button_getTableFields";
            this.button_getTableFields.Size = new System.Drawing.Size(124, 23);
            this.button_getTableFields.TabIndex = 28;
            this.button_getTableFields.Text = "2. Get Information";
            this.button_getTableFields.UseVisualStyleBackColor = true;
            // 
            // comboBox_Tables
            // 
            this.comboBox_Tables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Tables.FormattingEnabled = true;
            this.comboBox_Tables.Location = new System.Drawing.Point(105, 44);
            this.comboBox_Tables.Name = "comboBox_Tables";
            this.comboBox_Tables.Size = new System.Drawing.Size(215, 20);
            this.comboBox_Tables.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(54, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "Tables";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // progressBar_total
            // 
            this.progressBar_total.Location = new System.Drawing.Point(4, 350);
            this.progressBar_total.Name = "progressBar_total";
            this.progressBar_total.Size = new System.Drawing.Size(976, 4);
            this.progressBar_total.TabIndex = 36;
            // 
            // button_SavePathDir
            // 
            this.button_SavePathDir.Location = new System.Drawing.Point(419, 19);
            this.button_SavePathDir.Name = "button_SavePathDir";
            this.button_SavePathDir.Size = new System.Drawing.Size(31, 23);
            this.button_SavePathDir.TabIndex = 8;
            this.button_SavePathDir.Text = "....";
            this.button_SavePathDir.UseVisualStyleBackColor = true;
            // 
            // textBox_DB_FileName
            // 
            this.textBox_DB_FileName.Location = new System.Drawing.Point(105, 19);
            this.textBox_DB_FileName.Name = "textBox_DB_FileName";
            this.textBox_DB_FileName.Size = new System.Drawing.Size(308, 21);
            this.textBox_DB_FileName.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Insert DB File";
            // 
            // comboBox_DataFileType
            // 
            this.comboBox_DataFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataFileType.FormattingEnabled = true;
            this.comboBox_DataFileType.Location = new System.Drawing.Point(124, 11);
            this.comboBox_DataFileType.Name = "comboBox_DataFileType";
            this.comboBox_DataFileType.Size = new System.Drawing.Size(101, 20);
            this.comboBox_DataFileType.TabIndex = 30;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 12);
            this.label5.TabIndex = 29;
            this.label5.Text = "Source Data Type";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_getTableFields);
            this.groupBox2.Controls.Add(this.comboBox_Tables);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.button_SavePathDir);
            this.groupBox2.Controls.Add(this.textBox_DB_FileName);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(519, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(462, 78);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DB Information";
            // 
            // imageList_column
            // 
            this.imageList_column.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_column.ImageSize = new System.Drawing.Size(16, 20);
            this.imageList_column.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pictureBox_right
            // 
            this.pictureBox_right.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_right.Image")));
            this.pictureBox_right.Location = new System.Drawing.Point(471, 162);
            this.pictureBox_right.Name = "pictureBox_right";
            this.pictureBox_right.Size = new System.Drawing.Size(45, 64);
            this.pictureBox_right.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_right.TabIndex = 39;
            this.pictureBox_right.TabStop = false;
            // 
            // Form_DB_Add_Files
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 458);
            this.Controls.Add(this.pictureBox_right);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.button_checkField);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_InsertData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.progressBar_total);
            this.Controls.Add(this.comboBox_DataFileType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_DB_Add_Files";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "insert data";
            ((System.ComponentModel.ISupportInitialize)(this.table_TableFields)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.table_FieldColumn)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_right)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }//-end-of-class
}//-end-of-namespace
