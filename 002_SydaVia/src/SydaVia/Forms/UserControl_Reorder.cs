/*
 * Provides a docked task-pane control where the user picks a reorder type, placement counts and
 * image and index columns, then runs the reorder on the workbook's active sheet. The constructor
 * sets the UI language and builds the designer controls, then checks the license and fills the
 * controls from a fresh reorderConfig. The OK button copies the controls back into that shared
 * config, saves it, checks the counts that the chosen type needs and hands the config to
 * toReorder.run. The host must supply the workbook and task pane through the setters before any
 * button is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SydaVia.Forms {
    public class UserControl_Reorder : UserControl, Interface_dockingUserControl {
        SydaVia.AiXML.reorderConfig _config;

        /// <summary>
        /// Pass-throughs to the control's own size, so the docking host can size the pane without
        /// knowing the concrete type.
        /// </summary>
        public int panelWidth { get { return Width; } set { Width = value; } }
        public int panelHeight { get { return Height; } set { Height = value; } }

        /// <summary>
        /// Works only after set_TaskPane has supplied a pane; otherwise _TaskPane is null.
        /// </summary>
        public void show(bool in_show) {
            _TaskPane.Visible = in_show;
        }

        public void show_toggle() {
            _TaskPane.Visible = !_TaskPane.Visible;
        }
        public Microsoft.Office.Tools.CustomTaskPane get_TaskPane() { return _TaskPane; }
        public void set_TaskPane(Microsoft.Office.Tools.CustomTaskPane in_value) { _TaskPane = in_value; }

        /// <summary>
        /// Supplied by the host; the OK and column-select handlers read _Workbook.ActiveSheet, so
        /// set_Workbook must come before any click.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook _Workbook;
        public Microsoft.Office.Interop.Excel.Sheets _Sheets;
        public Microsoft.Office.Interop.Excel.Worksheet _Worksheet;
        public Microsoft.Office.Tools.CustomTaskPane _TaskPane;
        System.Resources.ResourceManager _myResource;

        public Microsoft.Office.Interop.Excel.Workbook get_Workbook() { return _Workbook; }
        public void set_Workbook(Microsoft.Office.Interop.Excel.Workbook in_Workbook) { _Workbook = in_Workbook; }
        public void set_Sheets(Microsoft.Office.Interop.Excel.Sheets in_Sheets) { _Sheets = in_Sheets; }
        public void set_Worksheet(Microsoft.Office.Interop.Excel.Worksheet in_Worksheet) { _Worksheet = in_Worksheet; }

        /// <summary>
        /// The culture is set before InitializeComponent runs, so the designer's ApplyResources
        /// calls load the English or Korean layout and texts for the current UI culture.
        /// </summary>
        public void init_Language() {
            if (_mCfg._LanguageType == evneZo.comm._Def_Language_English) {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            } else {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
            }
            _myResource = new System.Resources.ResourceManager(ToString(), typeof(UserControl_Layout).Assembly);
        }
        public bool is_Language_En() {
            if (_mCfg._LanguageType == evneZo.comm._Def_Language_English) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Falls back to in_default only when the looked-up string is exactly empty.
        /// </summary>
        public string getResourceString(string in_key, string in_default) {
            string resultStr = _myResource.GetString(in_key);
            if (resultStr != "") return resultStr;

            return in_default;
        }

        /// <summary>
        /// When the license check fails, the red license_msg label shows a notice; otherwise the
        /// label is hidden.
        /// </summary>
        public void initLicense() {
            if (!evneZo.License.license.isLicense()) {
                license_msg.Text = "NOT REGISTERED";
                license_msg.Show();
            } else {
                license_msg.Hide();
            }
        }

        /// <summary>
        /// A field initializer runs before the constructor body, so _mCfg is ready when
        /// init_Language and init read the language type.
        /// </summary>
        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();
        /// <summary>
        /// InitializeComponent must come before initLicense and init, because both touch controls
        /// that it creates.
        /// </summary>
        public UserControl_Reorder() {
            init_Language();
            InitializeComponent();
            initLicense();
            init();
        }

        /// <summary>
        /// Each entry's position in the list is the SelectedIndex that the OK and
        /// SelectedIndexChanged handlers compare with the reorder-type constants, so the three
        /// entries must stay in this order.
        /// </summary>
        public void init() {
            _config = new AiXML.reorderConfig();

            if (_mCfg._LanguageType == evneZo.comm._Def_Language_English) {
                comboBox_SortType.Items.AddRange(new object[] { evneZo.comm._Def_ReorderType_BoundleSort_eng, evneZo.comm._Def_ReorderType_Descent_eng, evneZo.comm._Def_ReorderType_Mirror_eng });
            } else {
                comboBox_SortType.Items.AddRange(new object[] { evneZo.comm._Def_ReorderType_BoundleSort_kor, evneZo.comm._Def_ReorderType_Descent_kor, evneZo.comm._Def_ReorderType_Mirror_kor });
            }
            
            setVal();
        }

        /// <summary>
        /// Setting SelectedIndex raises SelectedIndexChanged, which shows the count fields for the
        /// loaded type. Any exception, such as a stored count outside a NumericUpDown's range or an
        /// invalid sort index, is swallowed, and the assignments after it are skipped.
        /// </summary>
        public void setVal() {
            try {
                numericUpDown_count_L.Value = _config._countL;
                numericUpDown_count_M.Value = _config._countM;
                numericUpDown_count_P.Value = _config._countP;

                comboBox_SortType.SelectedIndex = _config._sort_Type;
                textBox_ImageField.Text = _config._ImageColumn;
                textBox_IndexField.Text = _config._IndexColumn;
                textBox_IndexField_Str.Text = _config._IndexColumnStr;
            } catch {

            }
        }

        /// <summary>
        /// The column texts are split on commas without trimming: "A,B" gives {"A","B"}, "A, B"
        /// gives {"A"," B"}, and an empty box gives one empty string.
        /// </summary>
        public void getToVal() {
            _config._countL = (int)numericUpDown_count_L.Value;
            _config._countM = (int)numericUpDown_count_M.Value;
            _config._countP = (int)numericUpDown_count_P.Value;

            _config._sort_Type = comboBox_SortType.SelectedIndex;
            _config._ImageColumn = textBox_ImageField.Text;
            _config._ImageColumns = _config._ImageColumn.Split(',');
            _config._IndexColumn = textBox_IndexField.Text;
            _config._IndexColumns = _config._IndexColumn.Split(',');
            _config._IndexColumnStr = textBox_IndexField_Str.Text;
        }

        private void SaveConfig() {
            getToVal();
            _config.saveConfig();
        }

        /// <summary>
        /// The config is saved before validation, so counts that fail the check below are still
        /// written. The bundle type needs all three counts to be at least 1, the descent and mirror
        /// types need only L and M, and any other index, including -1 when nothing is selected,
        /// skips the check.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e) {            
            SaveConfig();

            if (_config._sort_Type == evneZo.comm._Def_ReorderType_BoundleSort) {
                if (_config._countL < 1 || _config._countM < 1 || _config._countP < 1) {
                    MessageBox.Show("Please enter the number to place.");
                    return;
                }
            } else if (_config._sort_Type == evneZo.comm._Def_ReorderType_Descent || _config._sort_Type == evneZo.comm._Def_ReorderType_Mirror) {
                if (_config._countL < 1 || _config._countM < 1) {
                    MessageBox.Show("Please enter the number to place.");
                    return;
                }
            }
            
            string BookName = _Workbook.FullName;
            Microsoft.Office.Interop.Excel.Worksheet xsheet = _Workbook.ActiveSheet;
            Microsoft.Office.Interop.Excel.Workbook xwb = _Workbook;

            System.GC.Collect();
            SydaVia.AiXML.toReorder.run(_config, xwb, xsheet, null);
            System.GC.Collect();
        }

        /// <summary>
        /// Every count field is hidden first, then only the fields the selected type uses are
        /// shown; an index matching no type leaves them all hidden.
        /// </summary>
        private void comboBox_SortType_SelectedIndexChanged(object sender, EventArgs e) {
            label_count_L.Visible = false;
            numericUpDown_count_L.Visible = false;
            label_count_M.Visible = false;
            numericUpDown_count_M.Visible = false;
            label_count_P.Visible = false;
            numericUpDown_count_P.Visible = false;

            if (comboBox_SortType.SelectedIndex == evneZo.comm._Def_ReorderType_BoundleSort) {
                label_count_L.Visible = true;
                numericUpDown_count_L.Visible = true;
                label_count_M.Visible = true;
                numericUpDown_count_M.Visible = true;
                label_count_P.Visible = true;
                numericUpDown_count_P.Visible = true;
            } else if (comboBox_SortType.SelectedIndex == evneZo.comm._Def_ReorderType_Descent) {
                label_count_L.Visible = true;
                numericUpDown_count_L.Visible = true;
                label_count_M.Visible = true;
                numericUpDown_count_M.Visible = true;
                label_count_P.Visible = false;
                numericUpDown_count_P.Visible = false;
            } else if (comboBox_SortType.SelectedIndex == evneZo.comm._Def_ReorderType_Mirror) {
                label_count_L.Visible = true;
                numericUpDown_count_L.Visible = true;
                label_count_M.Visible = true;
                numericUpDown_count_M.Visible = true;
                label_count_P.Visible = false;
                numericUpDown_count_P.Visible = false;
            }
        }

        /// <summary>
        /// Hands the help address to the shell, which opens it with the default handler.
        /// </summary>
        private void button_help_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("http://docs.example/help/reorder.html");
        }

        /// <summary>
        /// The dialog starts from the current box text, and the box changes only when the user
        /// confirms with OK; the image-column button below works the same way for its own box.
        /// </summary>
        private void button_IndexFieldSel_Click(object sender, EventArgs e) {
            Form_ColumnSelect form = new Form_ColumnSelect(_Workbook.ActiveSheet, textBox_IndexField.Text, true);
            form.ShowDialog();
            if (form._isOK) {
                textBox_IndexField.Text = form._selectColumns;
            }
        }

        private void button_ImageFieldSel_Click(object sender, EventArgs e) {
            Form_ColumnSelect form = new Form_ColumnSelect(_Workbook.ActiveSheet, textBox_ImageField.Text, true);
            form.ShowDialog();
            if (form._isOK) {
                textBox_ImageField.Text = form._selectColumns;
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base control disposes its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private IContainer components;
        private Button button_OK;
        private NumericUpDown numericUpDown_count_L;
        private NumericUpDown numericUpDown_count_M;
        private Label label3;
        private TextBox textBox_ImageField;
        private TextBox textBox_IndexField;
        private Label label4;
        private TextBox textBox_IndexField_Str;
        private Label label5;
        private GroupBox groupBox_count;
        private GroupBox groupBox3;
        private GroupBox groupBox1;
        private Label label6;
        private Label label7;
        private Label label_count_P;
        private ComboBox comboBox_SortType;
        private Label label9;
        private Label label_count_L;
        private Label label_count_M;
        private NumericUpDown numericUpDown_count_P;
        private Button button_help;
        private Button button_IndexFieldSel;
        private Button button_ImageFieldSel;
        private Label license_msg;

        /// <summary>
        /// Each control's ApplyResources call takes its text, size and position from the resources
        /// of the culture set by init_Language.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Reorder));
            this.button_OK = new System.Windows.Forms.Button();
            this.numericUpDown_count_L = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_count_M = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_ImageField = new System.Windows.Forms.TextBox();
            this.textBox_IndexField = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_IndexField_Str = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox_count = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label_count_L = new System.Windows.Forms.Label();
            this.button_help = new System.Windows.Forms.Button();
            this.label_count_M = new System.Windows.Forms.Label();
            this.numericUpDown_count_P = new System.Windows.Forms.NumericUpDown();
            this.comboBox_SortType = new System.Windows.Forms.ComboBox();
            this.label_count_P = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_IndexFieldSel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_ImageFieldSel = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.license_msg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_count_L)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_count_M)).BeginInit();
            this.groupBox_count.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_count_P)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // numericUpDown_count_L
            // 
            resources.ApplyResources(this.numericUpDown_count_L, "numericUpDown_count_L");
            this.numericUpDown_count_L.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericUpDown_count_L.Name = "numericUpDown_count_L";
            // 
            // numericUpDown_count_M
            // 
            resources.ApplyResources(this.numericUpDown_count_M, "numericUpDown_count_M");
            this.numericUpDown_count_M.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericUpDown_count_M.Name = "numericUpDown_count_M";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // textBox_ImageField
            // 
            resources.ApplyResources(this.textBox_ImageField, "textBox_ImageField");
            this.textBox_ImageField.Name = "textBox_ImageField";
            // 
            // textBox_IndexField
            // 
            resources.ApplyResources(this.textBox_IndexField, "textBox_IndexField");
            this.textBox_IndexField.Name = "textBox_IndexField";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textBox_IndexField_Str
            // 
            resources.ApplyResources(this.textBox_IndexField_Str, "textBox_IndexField_Str");
            this.textBox_IndexField_Str.Name = "textBox_IndexField_Str";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // groupBox_count
            // 
            resources.ApplyResources(this.groupBox_count, "groupBox_count");
            this.groupBox_count.Controls.Add(this.label9);
            this.groupBox_count.Controls.Add(this.label_count_L);
            this.groupBox_count.Controls.Add(this.button_help);
            this.groupBox_count.Controls.Add(this.label_count_M);
            this.groupBox_count.Controls.Add(this.numericUpDown_count_P);
            this.groupBox_count.Controls.Add(this.comboBox_SortType);
            this.groupBox_count.Controls.Add(this.label_count_P);
            this.groupBox_count.Controls.Add(this.numericUpDown_count_L);
            this.groupBox_count.Controls.Add(this.numericUpDown_count_M);
            this.groupBox_count.Name = "groupBox_count";
            this.groupBox_count.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label_count_L
            // 
            resources.ApplyResources(this.label_count_L, "label_count_L");
            this.label_count_L.Name = "label_count_L";
            // 
            // button_help
            // 
            resources.ApplyResources(this.button_help, "button_help");
            this.button_help.Name = "button_help";
            this.button_help.UseVisualStyleBackColor = true;
            this.button_help.Click += new System.EventHandler(this.button_help_Click);
            // 
            // label_count_M
            // 
            resources.ApplyResources(this.label_count_M, "label_count_M");
            this.label_count_M.Name = "label_count_M";
            // 
            // numericUpDown_count_P
            // 
            resources.ApplyResources(this.numericUpDown_count_P, "numericUpDown_count_P");
            this.numericUpDown_count_P.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericUpDown_count_P.Name = "numericUpDown_count_P";
            // 
            // comboBox_SortType
            // 
            resources.ApplyResources(this.comboBox_SortType, "comboBox_SortType");
            this.comboBox_SortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SortType.FormattingEnabled = true;
            this.comboBox_SortType.Name = "comboBox_SortType";
            this.comboBox_SortType.SelectedIndexChanged += new System.EventHandler(this.comboBox_SortType_SelectedIndexChanged);
            // 
            // label_count_P
            // 
            resources.ApplyResources(this.label_count_P, "label_count_P");
            this.label_count_P.Name = "label_count_P";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.button_IndexFieldSel);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBox_IndexField);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.textBox_IndexField_Str);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // button_IndexFieldSel
            // 
            resources.ApplyResources(this.button_IndexFieldSel, "button_IndexFieldSel");
            this.button_IndexFieldSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_IndexFieldSel.Name = "button_IndexFieldSel";
            this.button_IndexFieldSel.UseVisualStyleBackColor = true;
            this.button_IndexFieldSel.Click += new System.EventHandler(this.button_IndexFieldSel_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.button_ImageFieldSel);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBox_ImageField);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button_ImageFieldSel
            // 
            resources.ApplyResources(this.button_ImageFieldSel, "button_ImageFieldSel");
            this.button_ImageFieldSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_ImageFieldSel.Name = "button_ImageFieldSel";
            this.button_ImageFieldSel.UseVisualStyleBackColor = true;
            this.button_ImageFieldSel.Click += new System.EventHandler(this.button_ImageFieldSel_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // license_msg
            // 
            resources.ApplyResources(this.license_msg, "license_msg");
            this.license_msg.ForeColor = System.Drawing.Color.Red;
            this.license_msg.Name = "license_msg";
            // 
            // UserControl_Reorder
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.license_msg);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox_count);
            this.Controls.Add(this.button_OK);
            this.Name = "UserControl_Reorder";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_count_L)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_count_M)).EndInit();
            this.groupBox_count.ResumeLayout(false);
            this.groupBox_count.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_count_P)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
