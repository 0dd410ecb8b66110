/*
 * Gives an Excel task pane a small control for creating, opening and closing a SQLite database
 * file. The path text box supplies the file for creating and opening; the file dialog only fills
 * that box. Opening closes any current connection first, then opens the path with a fixed
 * password, and closing drops the connection and clears the field. The control also holds the
 * Excel workbook, sheets, worksheet and task pane given through its setters. The constructor lays
 * out the controls before it shows or hides a license warning, and init_Language must run before
 * resource strings can be found.
 */
using SydaVia.AiXML;
using evneZo;
using evneZo.License;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SydaVia.Forms
{
    public class UserControl_DBcontrol : UserControl
        , Interface_dockingUserControl
    {
        /// <summary>
        /// Start as null and change only through the public fields or the setters below; nothing in
        /// this control reads the workbook, sheets or worksheet.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook _Workbook = null;
        public Microsoft.Office.Interop.Excel.Sheets _Sheets = null;
        public Microsoft.Office.Interop.Excel.Worksheet _Worksheet = null;


        public Microsoft.Office.Tools.CustomTaskPane _TaskPane = null;

        /// <summary>
        /// Width and height pass straight through to the control's own size, so the docking
        /// interface can size the pane through them.
        /// </summary>
        public int panelWidth
        {
            get
            {
                return Width;
            }
            set
            {
                Width = value;
            }
        }

        public int panelHeight
        {
            get
            {
                return Height;
            }
            set
            {
                Height = value;
            }
        }

        public void show(bool in_show)
        {
            // Both show methods need set_TaskPane to have been called first, because _TaskPane
            // starts as null.
            _TaskPane.Visible = in_show;
        }
        public void show_toggle()
        {
            _TaskPane.Visible = !_TaskPane.Visible;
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
            return this._Workbook;
        }
        public void set_Workbook(Microsoft.Office.Interop.Excel.Workbook in_Workbook)
        {
            this._Workbook = in_Workbook;
        }

        public void set_Sheets(Microsoft.Office.Interop.Excel.Sheets in_Sheets)
        {
            _Sheets = in_Sheets;
        }
        public void set_Worksheet(Microsoft.Office.Interop.Excel.Worksheet in_Worksheet)
        {
            _Worksheet = in_Worksheet;
        }

        public AiXML.mainConfig _mCfg = new AiXML.mainConfig();


        ResourceManager _myResource = null;

        private string dbConnection;
        private SQLiteConnection _Connection = null;

        public void init_Language()
        {
            // Any language type other than the English constant falls back to the Korean culture.
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");
            }
            // Until this runs _myResource is null, so getResourceString throws inside its try and
            // returns the caller's default.
            _myResource = new ResourceManager(this.ToString(), typeof(UserControl_BarCodeGenerator).Assembly);
        }

        public bool is_Language_En()
        {
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
               return true;
            }
            return false;
        }

        public string getResourceString(string in_key, string in_default)
        {
            try
            {
                string txt = _myResource.GetString(in_key);
                // An empty resource value counts as missing and the caller's default is used, for
                // example ("title", "DB") gives "DB" when the stored text is "".
                return txt == "" ? in_default : txt;
            }
            catch
            {
                return in_default;
            }
        }


        public UserControl_DBcontrol()
        {
            InitializeComponent();
            // initLicense must come after InitializeComponent, because license_msg is only created
            // there.
            initLicense();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            SQLiteComm.closeDB(_Connection);
            // A null field means no connection is held, which is also the state before the first
            // open.
            _Connection = null;
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            // The old connection is closed before the field is replaced, so opening again does not
            // leave the previous connection still referenced.
            SQLiteComm.closeDB(_Connection);
            // Uses whatever path is in the text box, with the fixed password constant from comm.
            _Connection = SQLiteComm.openDB(textBox_DBfilePath.Text, comm._Def_AiXMLDB_Password);
        }

        private void createDB()
        {
            // Builds the file at the typed path; this control does not open it or check the path
            // first.
            SQLiteComm.makeDBFile(textBox_DBfilePath.Text);
        }
        private void button_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "SQLite3 Database Files|*.db|All Files|*.*",
                FilterIndex = 1,
                RestoreDirectory = true
            };

            try
            {
                // Only an OK result changes the path; cancelling leaves the text box unchanged.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    textBox_DBfilePath.Text = openFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("File Open Error :n" + ex.Message);
            }
        }

        private void button_create_Click(object sender, EventArgs e)
        {
            createDB();
        }

        #region license
        private Label license_msg;

        public void initLicense()
        {
            // The red label reads NOT REGISTERED when the license check fails; otherwise it is
            // hidden.
            if (!license.isLicense())
            {
                license_msg.Text = "NOT REGISTERED";
                license_msg.Show();
            }
            else
            {
                license_msg.Hide();
            }
        }
        #endregion license

        private IContainer components = null;
        private Button button_Close;
        private Button button_open;
        private TextBox textBox_DBfilePath;
        private Button button_select;
        private TextBox textBox_qry;
        private Button button_create;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Disposes the component container only on an explicit dispose, not during
                // finalization.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button_Close = new Button();
            this.button_open = new Button();
            this.textBox_DBfilePath = new TextBox();
            this.button_select = new Button();
            this.textBox_qry = new TextBox();
            this.button_create = new Button();
            this.license_msg = new Label();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            this.button_Close.Location = new Point(514, 569);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new Size(75, 23);
            this.button_Close.TabIndex = 0;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new EventHandler(this.button_Close_Click);
            // 
            // button_open
            // 
            this.button_open.Location = new Point(465, 77);
            this.button_open.Name = "button_open";
            this.button_open.Size = new Size(75, 23);
            this.button_open.TabIndex = 1;
            this.button_open.Text = "open";
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new EventHandler(this.button_open_Click);
            // 
            // textBox_DBfilePath
            // 
            this.textBox_DBfilePath.Location = new Point(13, 77);
            this.textBox_DBfilePath.Name = "textBox_DBfilePath";
            this.textBox_DBfilePath.Size = new Size(364, 21);
            this.textBox_DBfilePath.TabIndex = 2;
            this.textBox_DBfilePath.Text = "x:\\MyProject\\Work\\vc2017\\SqliteDBfile\\bible_kchHRV";
            // 
            // button_select
            // 
            this.button_select.Location = new Point(384, 77);
            this.button_select.Name = "button_select";
            this.button_select.Size = new Size(75, 23);
            this.button_select.TabIndex = 3;
            this.button_select.Text = "......";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new EventHandler(this.button_select_Click);
            // 
            // textBox_qry
            // 
            this.textBox_qry.Location = new Point(13, 105);
            this.textBox_qry.Name = "textBox_qry";
            this.textBox_qry.Size = new Size(364, 21);
            this.textBox_qry.TabIndex = 4;
            // 
            // button_create
            // 
            this.button_create.Location = new Point(465, 24);
            this.button_create.Name = "button_create";
            this.button_create.Size = new Size(75, 23);
            this.button_create.TabIndex = 5;
            this.button_create.Text = "create";
            this.button_create.UseVisualStyleBackColor = true;
            this.button_create.Click += new EventHandler(this.button_create_Click);
            // 
            // license_msg
            // 
            this.license_msg.AutoSize = true;
            this.license_msg.ForeColor = Color.Red;
            this.license_msg.ImeMode = ImeMode.NoControl;
            this.license_msg.Location = new Point(27, 574);
            this.license_msg.Name = "license_msg";
            this.license_msg.Size = new Size(11, 12);
            this.license_msg.TabIndex = 173;
            this.license_msg.Text = "0";
            // 
            // UserControl_DBcontrol
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.license_msg);
            this.Controls.Add(this.button_create);
            this.Controls.Add(this.textBox_qry);
            this.Controls.Add(this.button_select);
            this.Controls.Add(this.textBox_DBfilePath);
            this.Controls.Add(this.button_open);
            this.Controls.Add(this.button_Close);
            this.Name = "UserControl_DBcontrol";
            this.Size = new Size(624, 616);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
