/*
 * Hosts a docked Excel task pane panel where the user sets up a layout export: a key column, a
 * content type, X and Y placement counts, a folder and an Illustrator version. The constructor
 * picks the UI culture from the main config, builds the controls, shows the license state and
 * loads a fresh layoutConfig into them. Save copies the controls back into that config, persists
 * it and runs the export on the workbook's active sheet behind a progress form. The host must hand
 * over the task pane and workbook through the setters before show or Save are used.
 */
using System;
using System.Windows.Forms;
using evneZo.License;
using evneZo;
using SydaVia.AiXML;
using System.Threading;
using System.Globalization;
using Microsoft.Office.Interop.Excel;
using System.Resources;

namespace SydaVia.Forms
{
    public class UserControl_Layout : UserControl, Interface_dockingUserControl
    {
        /// <summary>
        /// Created anew by init and moved between the controls by setVal (config to controls) and
        /// getToVal (controls to config).
        /// </summary>
        private layoutConfig _config;
        /// <summary>
        /// Read only for its language type, which decides the UI culture and is_Language_En.
        /// </summary>
        public mainConfig _mCfg = new mainConfig();
        public Microsoft.Office.Interop.Excel.Workbook _Workbook;
        public Microsoft.Office.Interop.Excel.Sheets _Sheets;
        public Microsoft.Office.Interop.Excel.Worksheet _Worksheet;
        public Microsoft.Office.Tools.CustomTaskPane _TaskPane;
        private System.Resources.ResourceManager _myResource;
     
        #region IDockingUserControl

        public int panelWidth
        {
            get { return this.Width; }
            set { this.Width = value; }
        }

        public int panelHeight
        {
            get { return this.Height; }
            set { this.Height = value; }
        }
        
        /// <summary>
        /// Needs set_TaskPane to have run first, since _TaskPane starts out null.
        /// </summary>
        public void show(Boolean in_show)
        {
            this._TaskPane.Visible = in_show;
        }

        public void show_toggle()
        {
            this._TaskPane.Visible = !this._TaskPane.Visible;
        }

        public Microsoft.Office.Tools.CustomTaskPane get_TaskPane()
        {
            return this._TaskPane;
        }

        public void set_TaskPane(Microsoft.Office.Tools.CustomTaskPane in_value)
        {
            this._TaskPane = in_value;
        }

        public Microsoft.Office.Interop.Excel.Workbook get_Workbook()
        {
            return _Workbook;
        }

        public void set_Workbook(Microsoft.Office.Interop.Excel.Workbook in_Workbook)
        {
            _Workbook = in_Workbook;
        }

        public void set_Sheets(Microsoft.Office.Interop.Excel.Sheets in_Sheets)
        {
            _Sheets = in_Sheets;
        }

        public void set_Worksheet(Microsoft.Office.Interop.Excel.Worksheet in_Worksheet)
        {
            _Worksheet = in_Worksheet;
        }

        #endregion

        /// <summary>
        /// Sets the thread's UI culture, so it must run before InitializeComponent for
        /// ApplyResources to pick up English or Korean control text; any language value other than
        /// English falls back to Korean.
        /// </summary>
        public void init_Language()
        {
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");		// UI 언어 설정
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");		// UI 언어 설정
            }
            _myResource = new ResourceManager(this.ToString(), typeof(UserControl_Layout).Assembly);
        }



        public Boolean is_Language_En()
        {
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// A null or empty lookup result yields in_default, so a missing key never reaches the
        /// caller as an empty string.
        /// </summary>
        public string getResourceString(string in_key, string in_default)
        {
            string s = _myResource.GetString(in_key);

            if (!string.IsNullOrEmpty(s))
            {
                return s;
            }
            else
            {
                return in_default;
            }
        }


        private void label8_Click(object sender, EventArgs e)
        {

        }

        #region 자동 생성된 코드
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button DirLayoutDlg;
        private System.Windows.Forms.TextBox textBox_LayoutPath;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_columnKey;
        private System.Windows.Forms.ComboBox comboBox_type;
        private System.Windows.Forms.NumericUpDown numericUpDown_LayoutCount_X;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_Illustrator_Version;
        private System.Windows.Forms.NumericUpDown numericUpDown_LayoutCount_Y;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_selectColumn;
        private System.Windows.Forms.Label license_msg;
        private System.ComponentModel.IContainer components;

        #endregion


        /// <summary>
        /// The red label is shown with its warning only when the license check fails and is hidden
        /// otherwise.
        /// </summary>
        public void initLicense()
        {
            if (false == license.isLicense())
            {
                license_msg.Text = "NOT REGISTERED";
                license_msg.Show();
            }
            else
            {
                license_msg.Hide();
            }
        }

        /// <summary>
        /// Order matters: the culture is set before the controls load their resources, and
        /// initLicense and init touch controls that exist only after InitializeComponent.
        /// </summary>
        public UserControl_Layout()
        {
            init_Language();
            InitializeComponent();
            initLicense();
            init();
        }

        public void init()
        {
            // Each call starts from a new config, and setVal below copies it into the controls
            // once the combo boxes have their items.
            _config = new layoutConfig();

            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                comboBox_type.Items.AddRange(new object[] {
                    comm._Def_Text_Eng,
                    comm._Def_Image_Eng
               });
            }
            else
            {
                comboBox_type.Items.AddRange(new object[] {
                    comm._Def_Text_Eng,
                    comm._Def_Image_Eng
               });
            }
            comboBox_Illustrator_Version.Items.AddRange(new object[] { 
                comm._Def_Adobe_IllustratorVersion_KOR,
                comm._Def_Adobe_IllustratorVersion_ENG 
            });
            setVal();
        }



        /// <summary>
        /// FindString does a prefix match and gives -1 when nothing matches, which leaves the combo
        /// box without a selection. If a count falls outside its NumericUpDown range, the
        /// assignment throws and the catch ends the method, so the path and version controls keep
        /// their previous text.
        /// </summary>
        public void setVal()
        {
            try
            {
                textBox_columnKey.Text = _config._LayoutKey;
                comboBox_type.SelectedIndex = comboBox_type.FindString(_config._Type);
                numericUpDown_LayoutCount_X.Value = (decimal)_config._CountX;
                numericUpDown_LayoutCount_Y.Value = (decimal)(decimal)_config._CountY;
                textBox_LayoutPath.Text = _config._Path;
                comboBox_Illustrator_Version.SelectedIndex = comboBox_Illustrator_Version.FindString(_config._Illustrator_Version); ;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The decimal counts are truncated by the int casts, so 2.7 is stored as 2.
        /// </summary>
        public void getToVal()
        {
            _config._LayoutKey = textBox_columnKey.Text;
            _config._Type = comboBox_type.Text;
            _config._CountX = (int)numericUpDown_LayoutCount_X.Value;
            _config._CountY = (int)numericUpDown_LayoutCount_Y.Value;
            _config._Path = textBox_LayoutPath.Text;
            _config._Illustrator_Version = comboBox_Illustrator_Version.Text;
        }


        /// <summary>
        /// The controls are read first so the saved file holds what the user sees, not the values
        /// last loaded.
        /// </summary>
        private void SaveConfig()
        {
            getToVal();
            _config.saveConfig();
        }



        /// <summary>
        /// A chosen folder only fills the text box; it reaches the config when Save is clicked, and
        /// cancelling keeps the old path.
        /// </summary>
        private void DirLayoutDlg_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
                {
                    folderBrowserDialog.Description = "Open a folder";
                    folderBrowserDialog.ShowNewFolderButton = false;
                    folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        textBox_LayoutPath.Text = folderBrowserDialog.SelectedPath;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Import failed because " +
                    ex.Message + " , please try again later.");
            }
        }

        /// <summary>
        /// Saving before running lets toRun check the counts just entered.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            SaveConfig();
            toRun();
        }

        public void toRun()
        {

            // Both counts must be at least 1: for example, X = 0 and Y = 3 shows the message and
            // nothing is exported or shown.
            if (_config._CountX < 1 || _config._CountY < 1)
            {
                MessageBox.Show("Please enter the number to place.");
                return;
            }
          
            // The progress form is shown modeless and passed into the export, which runs on the
            // active sheet of the workbook given through set_Workbook.
            Form_process newForm = new Form_process();
            newForm.Show();

            string file_path = _Workbook.FullName;
            var ws = ((Worksheet)_Workbook.ActiveSheet);

            // Forces a collection before and after the export so unreferenced Interop wrappers are
            // released.
            // Mono leaves a form shown before and then shown modally disabled; its paint enables it.
            newForm.Paint += (ps, pa) => newForm.Enabled = true;
            System.GC.Collect();
            // Both outcomes end with the progress form shown modally, so the user closes it
            // whether the export returned true or false.
            if (toXML_Pro.toLayout(ws, file_path, _config, newForm) == true)
            {
                // ShowDialog throws on a form that is already visible, so it is hidden first and
                // then shown again as a modal top-level form.
                // Under Mono, setting TopLevel on a hidden form shows it again, so it comes before Hide.
                newForm.TopLevel = true;
                newForm.Hide();
                newForm.ShowDialog();
            }
            else
            {
                // Under Mono, setting TopLevel on a hidden form shows it again, so it comes before Hide.
                newForm.TopLevel = true;
                newForm.Hide();
                newForm.ShowDialog();
            }
            System.GC.Collect();
        }

        private void button_selectColumn_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current key text; only on OK does its column choice
            // replace that text, so cancelling keeps it.
            Form_ColumnSelect fcs = new Form_ColumnSelect(_Workbook.ActiveSheet, textBox_columnKey.Text, false);
            fcs.ShowDialog();
            if (fcs._isOK)
            {
                textBox_columnKey.Text = fcs._selectColumns;
            }
        }



        #region 코드 디자이너에서 생성한 코드
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Layout));
            this.label7 = new System.Windows.Forms.Label();
            this.DirLayoutDlg = new System.Windows.Forms.Button();
            this.textBox_LayoutPath = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_columnKey = new System.Windows.Forms.TextBox();
            this.comboBox_type = new System.Windows.Forms.ComboBox();
            this.numericUpDown_LayoutCount_X = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_Illustrator_Version = new System.Windows.Forms.ComboBox();
            this.numericUpDown_LayoutCount_Y = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button_selectColumn = new System.Windows.Forms.Button();
            this.license_msg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LayoutCount_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LayoutCount_Y)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // DirLayoutDlg
            // 
            resources.ApplyResources(this.DirLayoutDlg, "DirLayoutDlg");
            this.DirLayoutDlg.Name = "DirLayoutDlg";
            this.DirLayoutDlg.UseVisualStyleBackColor = true;
            this.DirLayoutDlg.Click += new System.EventHandler(this.DirLayoutDlg_Click);
            // 
            // textBox_LayoutPath
            // 
            resources.ApplyResources(this.textBox_LayoutPath, "textBox_LayoutPath");
            this.textBox_LayoutPath.Name = "textBox_LayoutPath";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // Save
            // 
            resources.ApplyResources(this.Save, "Save");
            this.Save.Name = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // textBox_columnKey
            // 
            resources.ApplyResources(this.textBox_columnKey, "textBox_columnKey");
            this.textBox_columnKey.Name = "textBox_columnKey";
            // 
            // comboBox_type
            // 
            resources.ApplyResources(this.comboBox_type, "comboBox_type");
            this.comboBox_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_type.FormattingEnabled = true;
            this.comboBox_type.Name = "comboBox_type";
            // 
            // numericUpDown_LayoutCount_X
            // 
            resources.ApplyResources(this.numericUpDown_LayoutCount_X, "numericUpDown_LayoutCount_X");
            this.numericUpDown_LayoutCount_X.Name = "numericUpDown_LayoutCount_X";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // comboBox_Illustrator_Version
            // 
            resources.ApplyResources(this.comboBox_Illustrator_Version, "comboBox_Illustrator_Version");
            this.comboBox_Illustrator_Version.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Illustrator_Version.FormattingEnabled = true;
            this.comboBox_Illustrator_Version.Name = "comboBox_Illustrator_Version";
            // 
            // numericUpDown_LayoutCount_Y
            // 
            resources.ApplyResources(this.numericUpDown_LayoutCount_Y, "numericUpDown_LayoutCount_Y");
            this.numericUpDown_LayoutCount_Y.Name = "numericUpDown_LayoutCount_Y";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // button_selectColumn
            // 
            resources.ApplyResources(this.button_selectColumn, "button_selectColumn");
            this.button_selectColumn.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_selectColumn.Name = "button_selectColumn";
            this.button_selectColumn.UseVisualStyleBackColor = true;
            this.button_selectColumn.Click += new System.EventHandler(this.button_selectColumn_Click);
            // 
            // license_msg
            // 
            resources.ApplyResources(this.license_msg, "license_msg");
            this.license_msg.ForeColor = System.Drawing.Color.Red;
            this.license_msg.Name = "license_msg";
            // 
            // UserControl_Layout
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.license_msg);
            this.Controls.Add(this.button_selectColumn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDown_LayoutCount_Y);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboBox_Illustrator_Version);
            this.Controls.Add(this.numericUpDown_LayoutCount_X);
            this.Controls.Add(this.comboBox_type);
            this.Controls.Add(this.textBox_columnKey);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox_LayoutPath);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DirLayoutDlg);
            this.Name = "UserControl_Layout";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LayoutCount_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LayoutCount_Y)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
