/*
 * Hosts a panel for an Excel custom task pane where the user maps worksheet columns to vCard
 * fields and sets QR code options, then generates QR codes from the active sheet. The constructor
 * sets the thread's UI culture before building the controls, so the designer resources load in the
 * chosen language. It then shows the license state and copies the values of a new qrcodeConfig
 * into the controls. Each field has a picker button that opens Form_ColumnSelect on the active
 * sheet and writes the chosen columns back as comma-separated text. Save pulls every control into
 * _config, persists it and hands the active sheet to toQrcodeGeneration.run while a progress form
 * is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Data;
using System.Reflection;
using System.Drawing;
using System.Resources;

//Excel 참조
using ExcelApp = Microsoft.Office.Interop.Excel.Application;
using Excel = Microsoft.Office.Interop.Excel;
using System.Xml.XPath;
using evneZo;
using SydaVia.AiXML;

namespace SydaVia.Forms
{
    /// <summary>
    /// The host reaches this control through the interface members: the size properties, the
    /// visibility calls and the workbook, sheet and task pane setters. The workbook and task pane
    /// must be set before any picker, Save or visibility call, because those use them without a
    /// null check.
    /// </summary>
    public class UserControl_VcardGenerator : System.Windows.Forms.UserControl, Interface_dockingUserControl
    {
        /// <summary>
        /// Set to true by Save_Click before generation starts; nothing in this class sets it back
        /// to false.
        /// </summary>
        public bool _fRun = false;

        /// <summary>
        /// Working settings for the panel. initConfig creates it, getToVal fills it from the
        /// controls, and SaveConfig writes it out through its saveConfig method. getToVal
        /// dereferences it without a check, so it must not be null. It stays null if the
        /// qrcodeConfig constructor throws inside initConfig.
        /// </summary>
        public qrcodeConfig _config = null;

        /// <summary>
        /// Supplied by the host through set_Workbook. Its ActiveSheet is the sheet that every
        /// column picker and Save_Click work on, so it must be set before any of those buttons is
        /// clicked.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook _Workbook;
        public Microsoft.Office.Interop.Excel.Sheets _Sheets;
        public Microsoft.Office.Interop.Excel.Worksheet _Worksheet;
        /// <summary>
        /// Task pane that contains this control; show and show_toggle assume set_TaskPane has
        /// already stored it.
        /// </summary>
        public Microsoft.Office.Tools.CustomTaskPane _TaskPane;

        //Resource Manager
        private ResourceManager _myResource;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_BusWebPage;
        private System.Windows.Forms.TextBox textBox_BusFax;
        private System.Windows.Forms.TextBox textBox_BusPhone;
        private System.Windows.Forms.TextBox textBox_BusOffice;
        private System.Windows.Forms.TextBox textBox_BusDepartment;
        private System.Windows.Forms.TextBox textBox_BusJobTitle;
        private System.Windows.Forms.TextBox textBox_BusAddress;
        private System.Windows.Forms.TextBox textBox_BusCompany;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox_HomFax;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_HomMobile;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_HomPhone;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_HomAddress;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_Note;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_PerEmail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_PerTitle;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.TextBox textBox_PerName;
        private System.Windows.Forms.Label label_Per_top;
        private System.Windows.Forms.TextBox textBox_PerNickname;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_PerDisplay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_QRcodeSave;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox checkBox_QRcodeFileOverWrite;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cboCorrectionLevel;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button QRcodeDirDlg;
        private System.Windows.Forms.ComboBox cboEncoding;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btn_Qrcode_BackColor;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btn_Qrcode_ForeColor;
        private System.Windows.Forms.TextBox txtSize;
        private System.Windows.Forms.TextBox textBox_VcardPath;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox_qrcode;
        private System.Windows.Forms.GroupBox groupBox_vdata;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox comboBox_FileFormat;
        private System.Windows.Forms.Label label_message;
        private System.Windows.Forms.Button button_QRcodeSaveSel;
        private System.Windows.Forms.Button button_BusWebPageSel;
        private System.Windows.Forms.Button button_BusFaxSel;
        private System.Windows.Forms.Button button_BusPhoneSel;
        private System.Windows.Forms.Button button_BusOfficeSel;
        private System.Windows.Forms.Button button_BusDepartmentSel;
        private System.Windows.Forms.Button button_BusJobTitleSel;
        private System.Windows.Forms.Button button_BusAddressSel;
        private System.Windows.Forms.Button button_BusCompanySel;
        private System.Windows.Forms.Button button_HomFaxSel;
        private System.Windows.Forms.Button button_HomMobileSel;
        private System.Windows.Forms.Button button_HomPhoneSel;
        private System.Windows.Forms.Button button_HomAddressSel;
        private System.Windows.Forms.Button button_NoteSel;
        private System.Windows.Forms.Button button_PerEmailSel;
        private System.Windows.Forms.Button button_PerTitleSel;
        private System.Windows.Forms.Button button_PerNameSel;
        private System.Windows.Forms.Button button_PerNicknameSel;
        private System.Windows.Forms.Button button_PerDisplaySel;
        private System.Windows.Forms.Label license_msg;

        /// <summary>
        /// The interface width and height map straight onto the control's own size, so setting
        /// either one resizes the control.
        /// </summary>
        public int panelWidth { get { return this.Width; } set { this.Width = value; } }

        public int panelHeight { get { return this.Height; } set { this.Height = value; } }

        /// <summary>
        /// Visibility is set on the task pane, not on the control, so the whole pane appears or
        /// disappears.
        /// </summary>
        public void show(bool in_show)
        {
            _TaskPane.Visible = in_show;
        }

        /// <summary>
        /// Flips the pane's current visibility, so two calls in a row restore the starting state.
        /// </summary>
        public void show_toggle()
        {
            _TaskPane.Visible = !_TaskPane.Visible;
        }

        public Microsoft.Office.Tools.CustomTaskPane get_TaskPane()
        {
            return _TaskPane;
        }

        public void set_TaskPane(Microsoft.Office.Tools.CustomTaskPane in_value)
        {
            _TaskPane = in_value;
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

        //Thread에 통신언어를 맞추어 준다.
        public void init_Language()
        {
            // Any language type other than the English constant selects Korean (ko-KR). The
            // culture is set on the current thread, which is why the constructor calls this before
            // InitializeComponent: ApplyResources there reads CurrentUICulture to choose the
            // localized text and layout.
            if (_mCfg._LanguageType == comm._Def_Language_English) //English
            { Thread.CurrentThread.CurrentUICulture = new CultureInfo("en"); }
            else //한글
            { Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR"); }

            // The base name comes from this instance's ToString() and is looked up in this class's
            // assembly. The manager is only queried later, by getResourceString.
            _myResource = new ResourceManager(this.ToString(), typeof(UserControl_VcardGenerator).Assembly);
        }

        //영어 인지 체크
        public bool is_Language_En()
        {
            // Uses the same test as init_Language, so every non-English setting, Korean included,
            // returns false.
            if (_mCfg._LanguageType == comm._Def_Language_English) //English
            { return true; }

            return false;
        }

        public string getResourceString(string in_key, string in_default)
        {
            // Requires init_Language to have created _myResource. Only an empty string falls back
            // to in_default. For a key the manager cannot find, GetString returns null, and that
            // null is returned unchanged.
            String va = _myResource.GetString(in_key);
            if (va != "")
                return va;
            else
                return in_default;
        }

        /// <summary>
        /// 라이선스 
        /// </summary>
        public void initLicense()
        {
            // When the license check fails, the red label shows NOT REGISTERED; otherwise it is
            // hidden. This runs after InitializeComponent because license_msg must already exist.
            if(!evneZo.License.license.isLicense())
            {
                this.license_msg.Text = "NOT REGISTERED";
                this.license_msg.Show();
            }else
            {
                this.license_msg.Hide();
            }
        }

        /// <summary>
        /// Barcode 생성 도구
        /// </summary>
        public BarcodeLib.Barcode b = new BarcodeLib.Barcode();
        /// <summary>
        /// Created by the field initializer before the constructor body runs, which init_Language
        /// relies on when it reads _LanguageType.
        /// </summary>
        public mainConfig _mCfg = new mainConfig();
        /// <summary>
        /// The order matters. The culture must be set before the controls load their resources, and
        /// the controls must exist before initLicense and initConfig write to them.
        /// </summary>
        public UserControl_VcardGenerator()
        {
            init_Language();
            InitializeComponent();
            initLicense();
            initConfig();
        }

        /// <summary>
        /// Config 설정
        /// </summary>
        private void initConfig()
        {
            // Every exception is swallowed, and the assignments after the failing one are skipped,
            // so those controls keep their designer defaults. For example, cboEncoding has three
            // items, so a stored _QRcodeEncodeType of 3 makes the SelectedIndex setter throw
            // ArgumentOutOfRangeException. The correction level, size, colors, overwrite flag and
            // file format are then never loaded.
            try
            {
                // The initial values are whatever a new qrcodeConfig holds after construction.
                // _config keeps this same instance for getToVal and SaveConfig.
                _config = new qrcodeConfig();

                this.textBox_PerDisplay.Text = _config._PerDisplay;
                this.textBox_PerNickname.Text = _config._PerNickname;
                this.textBox_PerName.Text = _config._PerName;
                this.textBox_PerTitle.Text = _config._PerTitle;
                this.textBox_PerEmail.Text = _config._PerEmail;

                this.textBox_HomFax.Text = _config._HomFax;
                this.textBox_HomMobile.Text = _config._HomMobile;
                this.textBox_HomPhone.Text = _config._HomPhone;
                this.textBox_HomAddress.Text = _config._HomAddress;

                this.textBox_BusPhone.Text = _config._BusPhone;
                this.textBox_BusOffice.Text = _config._BusOffice;
                this.textBox_BusDepartment.Text = _config._BusDepartment;
                this.textBox_BusJobTitle.Text = _config._BusJobTitle;
                this.textBox_BusAddress.Text = _config._BusAddress;
                this.textBox_BusCompany.Text = _config._BusCompany;
                this.textBox_BusWebPage.Text = _config._BusWebPage;
                this.textBox_BusFax.Text = _config._BusFax;

                this.textBox_Note.Text = _config._Note;

                // The folder box shows _VcardPath, while textBox_QRcodeSave shows the column list
                // kept in _VcardSaveColumn.
                this.textBox_VcardPath.Text = _config._VcardPath;
                this.textBox_QRcodeSave.Text = _config._VcardSaveColumn;
                // Stored indices are applied to the drop-down lists as they are. A value of -1
                // clears the selection, and a value at or beyond the item count throws, which the
                // catch below absorbs.
                this.cboEncoding.SelectedIndex = _config._QRcodeEncodeType;
                this.cboCorrectionLevel.SelectedIndex = _config._QRcodeCorrectionLevel;

                this.txtSize.Text = _config._QRcodeTxtSize;

                // The two color buttons carry the QR colors in their BackColor, converted from the
                // stored numbers by comm.longToColor. getToVal converts them back with
                // comm.colorToLong.
                this.btn_Qrcode_ForeColor.BackColor = comm.longToColor(_config._QRcode_ForeColor);
                this.btn_Qrcode_BackColor.BackColor = comm.longToColor(_config._QRcode_BackColor);
                this.checkBox_QRcodeFileOverWrite.Checked = _config._QRcodeFileOverWrite;
                this.comboBox_FileFormat.SelectedIndex = _config._FileFormat;
            }
            catch { }
        }

        /// <summary>
        /// UI To Config
        /// </summary>
        public void getToVal()
        {
            // Each field is stored twice: as the raw text and as an array made by splitting that
            // text on commas. For example "A,C" gives ["A", "C"]. Spaces are kept, so "A, C" gives
            // "A" and " C". An empty box gives a one-element array holding an empty string, never
            // an empty array.
            _config._PerDisplay = this.textBox_PerDisplay.Text;
            _config._PerDisplayKeys = _config._PerDisplay.Split(',');

            _config._PerNickname = this.textBox_PerNickname.Text;
            _config._PerNicknameKeys = _config._PerNickname.Split(',');

            _config._PerName = this.textBox_PerName.Text;
            _config._PerNameKeys = _config._PerName.Split(',');

            _config._PerTitle = this.textBox_PerTitle.Text;
            _config._PerTitleKeys = _config._PerTitle.Split(',');

            _config._PerEmail = this.textBox_PerEmail.Text;
            _config._PerEmailKeys = _config._PerEmail.Split(',');

            _config._HomFax = this.textBox_HomFax.Text;
            _config._HomFaxKeys = _config._HomFax.Split(',');

            _config._HomMobile = this.textBox_HomMobile.Text;
            _config._HomMobileKeys = _config._HomMobile.Split(',');

            _config._HomPhone = this.textBox_HomPhone.Text;
            _config._HomPhoneKeys = _config._HomPhone.Split(',');

            _config._HomAddress = this.textBox_HomAddress.Text;
            _config._HomAddressKeys = _config._HomAddress.Split(',');

            _config._BusPhone = this.textBox_BusPhone.Text;
            _config._BusPhoneKeys = _config._BusPhone.Split(',');

            _config._BusOffice = this.textBox_BusOffice.Text;
            _config._BusOfficeKeys = _config._BusOffice.Split(',');

            _config._BusDepartment = this.textBox_BusDepartment.Text;
            _config._BusDepartmentKeys = _config._BusDepartment.Split(',');

            _config._BusJobTitle = this.textBox_BusJobTitle.Text;
            _config._BusJobTitleKeys = _config._BusJobTitle.Split(',');

            _config._BusAddress = this.textBox_BusAddress.Text;
            _config._BusAddressKeys = _config._BusAddress.Split(',');

            _config._BusCompany = this.textBox_BusCompany.Text;
            _config._BusCompanyKeys = _config._BusCompany.Split(',');

            _config._BusWebPage = this.textBox_BusWebPage.Text;
            _config._BusWebPageKeys = _config._BusWebPage.Split(',');

            _config._BusFax = this.textBox_BusFax.Text;
            _config._BusFaxKeys = _config._BusFax.Split(',');

            _config._Note = this.textBox_Note.Text;
            _config._NoteKeys = _config._Note.Split(',');

            _config._VcardSaveColumn = this.textBox_QRcodeSave.Text;
            _config._QRcodeSaveColumns = _config._QRcodeSaveColumn.Split(',');
            
            // The folder is read from the text box, so a path typed by hand overrides one picked
            // with QRcodeDirDlg.
            _config._VcardPath = this.textBox_VcardPath.Text;
            
            // Both lists are saved by index, which is what initConfig restores. An index of -1 is
            // saved when nothing is selected.
            _config._QRcodeEncodeType = this.cboEncoding.SelectedIndex;
            _config._QRcodeCorrectionLevel = cboCorrectionLevel.SelectedIndex;
            // The error correction enum is chosen from the displayed text, not from the index
            // saved above. Only the exact strings L, M, Q and H match. Any other text, including
            // the empty text of an unselected list, leaves _ErrorCorrection as it was.
            var chk = (string)this.cboCorrectionLevel.Text;

            if (chk == "L")
            {
                _config._ErrorCorrection = PdfFileWriter.ErrorCorrection.L;
            }
            else if (chk == "M")
            {
                _config._ErrorCorrection = PdfFileWriter.ErrorCorrection.M;
            }
            else if (chk == "Q")
            {
                _config._ErrorCorrection = PdfFileWriter.ErrorCorrection.Q;
            }
            else if (chk == "H")
            {
                _config._ErrorCorrection = PdfFileWriter.ErrorCorrection.H;
            }
            // The size is stored exactly as typed; no number check is made here.
            _config._QRcodeTxtSize =  this.txtSize.Text;
            // The colors are read back from the buttons' BackColor, which the color dialogs and
            // initConfig set.
            _config._QRcode_ForeColor = comm.colorToLong(btn_Qrcode_ForeColor.BackColor);
            _config._QRcode_BackColor = comm.colorToLong(btn_Qrcode_BackColor.BackColor);
            _config._QRcodeFileOverWrite = this.checkBox_QRcodeFileOverWrite.Checked;

            _config._FileFormat = comboBox_FileFormat.SelectedIndex;
        }

        /// <summary>
        /// Config 저장
        /// </summary>
        private void SaveConfig()
        {
            // getToVal must run first so that saveConfig writes what the controls currently show
            // rather than the values loaded at startup.
            getToVal();

            _config.saveConfig();
        }

        /// <summary>
        /// 저장폴더 선택
        /// </summary>
        private void QRcodeDirDlg_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the dialog. Because the new-folder button is hidden,
                // the user can only pick a folder that already exists under the computer root.
                using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
                {
                    folderBrowserDialog.Description = "Save path";
                    folderBrowserDialog.ShowNewFolderButton = false;
                    folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;

                    // Cancel leaves both _config._VcardPath and the text box unchanged.
                    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        _config._VcardPath = folderBrowserDialog.SelectedPath;
                        textBox_VcardPath.Text = _config._VcardPath;
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure is shown in a message box instead of reaching the host.
                MessageBox.Show("Import failed because " + err.Message + " , please try again later.");
            }
        }

        private void btn_Qrcode_ForeColor_Click(object sender, EventArgs e)
        {
            // The chosen color goes both to the barcode object b and to the button's BackColor.
            // Only the button value reaches the config, through getToVal. Cancel changes nothing.
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.AnyColor = true;

                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    b.ForeColor = colorDialog.Color;
                    this.btn_Qrcode_ForeColor.BackColor = colorDialog.Color;
                }
            }
        }

        private void btn_Qrcode_BackColor_Click(object sender, EventArgs e)
        {
            // As with the foreground color, the button's BackColor is what getToVal turns into
            // _QRcode_BackColor. Cancel changes nothing.
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.AnyColor = true;

                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    b.ForeColor = colorDialog.Color;
                    this.btn_Qrcode_BackColor.BackColor = colorDialog.Color;
                }
            }
        }
        /// <summary>
        /// SAVE (Q코드 생성)
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // Runs synchronously on the UI thread in this order: the settings are saved, a
            // progress form is shown, the whole active sheet is processed, and the form is hidden
            // again.
            _fRun = true;
            SaveConfig();
            var xxfm = new evneZo.Form_process();
            xxfm.Show();
            // The configuration passed to run is a new qrcodeConfig, not _config. It is created
            // after SaveConfig, so anything its constructor reads is read after the current
            // settings have been saved.
            qrcodeConfig config = new qrcodeConfig();
            AiXML.toQrcodeGeneration.run(_Workbook.ActiveSheet, config, xxfm, comm._Def_make_QRcode_Vcard);
            xxfm.Hide();
        }

        //이름표시형식 선택
        private void button_PerDisplaySel_Click(object sender, EventArgs e)
        {
            // Every picker in this class follows this pattern. A modal Form_ColumnSelect opens on
            // the active sheet with the box's current text. Its _selectColumns replaces that text
            // only when _isOK is true, so Cancel keeps the old value. The new text is not
            // persisted until Save runs getToVal.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_PerDisplay.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_PerDisplay.Text = tform._selectColumns;
            }
        }
        //표시명 선택
        private void button_PerNicknameSel_Click(object sender, EventArgs e)
        {
            // Same pattern as the display picker, applied to the nickname box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_PerNickname.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_PerNickname.Text = tform._selectColumns;
            }
        }
        //이름 선택
        private void button_PerNameSel_Click(object sender, EventArgs e)
        {


            // Same modal pick-and-copy pattern, applied to the name box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_PerName.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_PerName.Text = tform._selectColumns;
            }
        }

        //직위
        private void button_PerTitleSel_Click(object sender, EventArgs e)
        {


            // Same pattern; the selection replaces the title text only on OK.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_PerTitle.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_PerTitle.Text = tform._selectColumns;
            }
        }

        //이메일 선택
        private void button_PerEmailSel_Click(object sender, EventArgs e)
        {


            // Same pattern; the selected email columns replace the box text only on OK.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_PerEmail.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_PerEmail.Text = tform._selectColumns;
            }
        }

        //메모 선택
        private void button_NoteSel_Click(object sender, EventArgs e)
        {


            // Same pattern, applied to the note box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_Note.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_Note.Text = tform._selectColumns;
            }
        }

        //주소 선택
        private void button__HomAddressSel_Click(object sender, EventArgs e)
        {


            // InitializeComponent wires button_HomAddressSel to this double-underscore handler
            // name, so renaming the handler means updating that Click line too.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_HomAddress.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_HomAddress.Text = tform._selectColumns;
            }
        }

        //집 전화번호 선택
        private void button_HomPhoneSel_Click(object sender, EventArgs e)
        {


            // Same modal pick-and-copy pattern, applied to the home phone box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_HomPhone.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_HomPhone.Text = tform._selectColumns;
            }
        }

        //집 전화번호(핸드폰) 선택
        private void button_HomMobileSel_Click(object sender, EventArgs e)
        {


            // Same pattern, applied to the home mobile box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_HomMobile.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_HomMobile.Text = tform._selectColumns;
            }
        }

        //집 팩스번호 선택
        private void button_HomFaxSel_Click(object sender, EventArgs e)
        {


            // Same pattern, applied to the home fax box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_HomFax.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_HomFax.Text = tform._selectColumns;
            }
        }



        //회사 선택
        private void button_BusCompanySel_Click(object sender, EventArgs e)
        {
            // Same pattern, applied to the business company box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_BusCompany.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_BusCompany.Text = tform._selectColumns;
            }

        }

        //주소 선택
        private void button_BusAddressSel_Click(object sender, EventArgs e)
        {
            // Same pattern, applied to the business address box, which is separate from the home
            // address box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_BusAddress.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_BusAddress.Text = tform._selectColumns;
            }
        }


        //직무 선택
        private void button_BusJobTitleSel_Click(object sender, EventArgs e)
        {
            // Same pattern, applied to the business job title box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_BusJobTitle.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_BusJobTitle.Text = tform._selectColumns;
            }
        }

        //부서 선택
        private void button_BusDepartmentSel_Click(object sender, EventArgs e)
        {
            // Same pattern, applied to the department box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_BusDepartment.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_BusDepartment.Text = tform._selectColumns;
            }
        }

        //사무실 선택
        private void button_BusOfficeSel_Click(object sender, EventArgs e)
        {
            // Same pattern, applied to the office box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_BusOffice.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_BusOffice.Text = tform._selectColumns;
            }
        }

        //전화번호 선택
        private void button_BusPhoneSel_Click(object sender, EventArgs e)
        {
            // Same pattern, applied to the business phone box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_BusPhone.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_BusPhone.Text = tform._selectColumns;
            }
        }

        //회사 팩스번호 선택
        private void button_BusFaxSel_Click(object sender, EventArgs e)
        {
            // Same pattern, applied to the business fax box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_BusFax.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_BusFax.Text = tform._selectColumns;
            }
        }

        //웹 URL 선택
        private void button_BusWebPageSel_Click(object sender, EventArgs e)
        {
            // Same pattern, applied to the web page box.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_BusWebPage.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_BusWebPage.Text = tform._selectColumns;
            }
        }

        //QR이미지 저장위치
        private void button_QRcodeSaveSel_Click(object sender, EventArgs e)
        {
            // The picked list fills textBox_QRcodeSave. getToVal stores that text in
            // _VcardSaveColumn, and initConfig restores the box from it.
            Form_ColumnSelect tform = new Form_ColumnSelect(_Workbook.ActiveSheet, this.textBox_QRcodeSave.Text, false);

            tform.ShowDialog();

            if (tform._isOK == true)
            {
                this.textBox_QRcodeSave.Text = tform._selectColumns;
            }
        }

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call and only when it
            // exists. The base call then releases the control and its child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_VcardGenerator));
            this.textBox_BusWebPage = new System.Windows.Forms.TextBox();
            this.textBox_BusFax = new System.Windows.Forms.TextBox();
            this.textBox_BusPhone = new System.Windows.Forms.TextBox();
            this.textBox_BusOffice = new System.Windows.Forms.TextBox();
            this.textBox_BusDepartment = new System.Windows.Forms.TextBox();
            this.textBox_BusJobTitle = new System.Windows.Forms.TextBox();
            this.textBox_BusAddress = new System.Windows.Forms.TextBox();
            this.textBox_BusCompany = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_HomFax = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_HomMobile = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_HomPhone = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_HomAddress = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_Note = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_PerEmail = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_PerTitle = new System.Windows.Forms.TextBox();
            this.Save = new System.Windows.Forms.Button();
            this.textBox_PerName = new System.Windows.Forms.TextBox();
            this.label_Per_top = new System.Windows.Forms.Label();
            this.textBox_PerNickname = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_PerDisplay = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_QRcodeSave = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.checkBox_QRcodeFileOverWrite = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cboCorrectionLevel = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.QRcodeDirDlg = new System.Windows.Forms.Button();
            this.cboEncoding = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btn_Qrcode_BackColor = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.btn_Qrcode_ForeColor = new System.Windows.Forms.Button();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.textBox_VcardPath = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox_qrcode = new System.Windows.Forms.GroupBox();
            this.button_QRcodeSaveSel = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBox_FileFormat = new System.Windows.Forms.ComboBox();
            this.groupBox_vdata = new System.Windows.Forms.GroupBox();
            this.button_BusWebPageSel = new System.Windows.Forms.Button();
            this.button_BusFaxSel = new System.Windows.Forms.Button();
            this.button_BusPhoneSel = new System.Windows.Forms.Button();
            this.button_BusOfficeSel = new System.Windows.Forms.Button();
            this.button_BusDepartmentSel = new System.Windows.Forms.Button();
            this.button_BusJobTitleSel = new System.Windows.Forms.Button();
            this.button_BusAddressSel = new System.Windows.Forms.Button();
            this.button_BusCompanySel = new System.Windows.Forms.Button();
            this.button_HomFaxSel = new System.Windows.Forms.Button();
            this.button_HomMobileSel = new System.Windows.Forms.Button();
            this.button_HomPhoneSel = new System.Windows.Forms.Button();
            this.button_HomAddressSel = new System.Windows.Forms.Button();
            this.button_NoteSel = new System.Windows.Forms.Button();
            this.button_PerEmailSel = new System.Windows.Forms.Button();
            this.button_PerTitleSel = new System.Windows.Forms.Button();
            this.button_PerNameSel = new System.Windows.Forms.Button();
            this.button_PerNicknameSel = new System.Windows.Forms.Button();
            this.button_PerDisplaySel = new System.Windows.Forms.Button();
            this.label_message = new System.Windows.Forms.Label();
            this.license_msg = new System.Windows.Forms.Label();
            this.groupBox_qrcode.SuspendLayout();
            this.groupBox_vdata.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_BusWebPage
            // 
            resources.ApplyResources(this.textBox_BusWebPage, "textBox_BusWebPage");
            this.textBox_BusWebPage.Name = "textBox_BusWebPage";
            // 
            // textBox_BusFax
            // 
            resources.ApplyResources(this.textBox_BusFax, "textBox_BusFax");
            this.textBox_BusFax.Name = "textBox_BusFax";
            // 
            // textBox_BusPhone
            // 
            resources.ApplyResources(this.textBox_BusPhone, "textBox_BusPhone");
            this.textBox_BusPhone.Name = "textBox_BusPhone";
            // 
            // textBox_BusOffice
            // 
            resources.ApplyResources(this.textBox_BusOffice, "textBox_BusOffice");
            this.textBox_BusOffice.Name = "textBox_BusOffice";
            // 
            // textBox_BusDepartment
            // 
            resources.ApplyResources(this.textBox_BusDepartment, "textBox_BusDepartment");
            this.textBox_BusDepartment.Name = "textBox_BusDepartment";
            // 
            // textBox_BusJobTitle
            // 
            resources.ApplyResources(this.textBox_BusJobTitle, "textBox_BusJobTitle");
            this.textBox_BusJobTitle.Name = "textBox_BusJobTitle";
            // 
            // textBox_BusAddress
            // 
            resources.ApplyResources(this.textBox_BusAddress, "textBox_BusAddress");
            this.textBox_BusAddress.Name = "textBox_BusAddress";
            // 
            // textBox_BusCompany
            // 
            resources.ApplyResources(this.textBox_BusCompany, "textBox_BusCompany");
            this.textBox_BusCompany.Name = "textBox_BusCompany";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // textBox_HomFax
            // 
            resources.ApplyResources(this.textBox_HomFax, "textBox_HomFax");
            this.textBox_HomFax.Name = "textBox_HomFax";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // textBox_HomMobile
            // 
            resources.ApplyResources(this.textBox_HomMobile, "textBox_HomMobile");
            this.textBox_HomMobile.Name = "textBox_HomMobile";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // textBox_HomPhone
            // 
            resources.ApplyResources(this.textBox_HomPhone, "textBox_HomPhone");
            this.textBox_HomPhone.Name = "textBox_HomPhone";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // textBox_HomAddress
            // 
            resources.ApplyResources(this.textBox_HomAddress, "textBox_HomAddress");
            this.textBox_HomAddress.Name = "textBox_HomAddress";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // textBox_Note
            // 
            resources.ApplyResources(this.textBox_Note, "textBox_Note");
            this.textBox_Note.Name = "textBox_Note";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // textBox_PerEmail
            // 
            resources.ApplyResources(this.textBox_PerEmail, "textBox_PerEmail");
            this.textBox_PerEmail.Name = "textBox_PerEmail";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // textBox_PerTitle
            // 
            resources.ApplyResources(this.textBox_PerTitle, "textBox_PerTitle");
            this.textBox_PerTitle.Name = "textBox_PerTitle";
            // 
            // Save
            // 
            resources.ApplyResources(this.Save, "Save");
            this.Save.Name = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // textBox_PerName
            // 
            resources.ApplyResources(this.textBox_PerName, "textBox_PerName");
            this.textBox_PerName.Name = "textBox_PerName";
            // 
            // label_Per_top
            // 
            resources.ApplyResources(this.label_Per_top, "label_Per_top");
            this.label_Per_top.Name = "label_Per_top";
            // 
            // textBox_PerNickname
            // 
            resources.ApplyResources(this.textBox_PerNickname, "textBox_PerNickname");
            this.textBox_PerNickname.Name = "textBox_PerNickname";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_PerDisplay
            // 
            resources.ApplyResources(this.textBox_PerDisplay, "textBox_PerDisplay");
            this.textBox_PerDisplay.Name = "textBox_PerDisplay";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // textBox_QRcodeSave
            // 
            resources.ApplyResources(this.textBox_QRcodeSave, "textBox_QRcodeSave");
            this.textBox_QRcodeSave.Name = "textBox_QRcodeSave";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // checkBox_QRcodeFileOverWrite
            // 
            resources.ApplyResources(this.checkBox_QRcodeFileOverWrite, "checkBox_QRcodeFileOverWrite");
            this.checkBox_QRcodeFileOverWrite.Name = "checkBox_QRcodeFileOverWrite";
            this.checkBox_QRcodeFileOverWrite.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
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
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // QRcodeDirDlg
            // 
            resources.ApplyResources(this.QRcodeDirDlg, "QRcodeDirDlg");
            this.QRcodeDirDlg.Name = "QRcodeDirDlg";
            this.QRcodeDirDlg.UseVisualStyleBackColor = true;
            this.QRcodeDirDlg.Click += new System.EventHandler(this.QRcodeDirDlg_Click);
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
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // btn_Qrcode_BackColor
            // 
            resources.ApplyResources(this.btn_Qrcode_BackColor, "btn_Qrcode_BackColor");
            this.btn_Qrcode_BackColor.Name = "btn_Qrcode_BackColor";
            this.btn_Qrcode_BackColor.UseVisualStyleBackColor = true;
            this.btn_Qrcode_BackColor.Click += new System.EventHandler(this.btn_Qrcode_BackColor_Click);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // btn_Qrcode_ForeColor
            // 
            resources.ApplyResources(this.btn_Qrcode_ForeColor, "btn_Qrcode_ForeColor");
            this.btn_Qrcode_ForeColor.Name = "btn_Qrcode_ForeColor";
            this.btn_Qrcode_ForeColor.UseVisualStyleBackColor = true;
            this.btn_Qrcode_ForeColor.Click += new System.EventHandler(this.btn_Qrcode_ForeColor_Click);
            // 
            // txtSize
            // 
            resources.ApplyResources(this.txtSize, "txtSize");
            this.txtSize.Name = "txtSize";
            // 
            // textBox_VcardPath
            // 
            resources.ApplyResources(this.textBox_VcardPath, "textBox_VcardPath");
            this.textBox_VcardPath.Name = "textBox_VcardPath";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // groupBox_qrcode
            // 
            resources.ApplyResources(this.groupBox_qrcode, "groupBox_qrcode");
            this.groupBox_qrcode.Controls.Add(this.button_QRcodeSaveSel);
            this.groupBox_qrcode.Controls.Add(this.label29);
            this.groupBox_qrcode.Controls.Add(this.comboBox_FileFormat);
            this.groupBox_qrcode.Controls.Add(this.label21);
            this.groupBox_qrcode.Controls.Add(this.label28);
            this.groupBox_qrcode.Controls.Add(this.textBox_QRcodeSave);
            this.groupBox_qrcode.Controls.Add(this.textBox_VcardPath);
            this.groupBox_qrcode.Controls.Add(this.txtSize);
            this.groupBox_qrcode.Controls.Add(this.label23);
            this.groupBox_qrcode.Controls.Add(this.btn_Qrcode_ForeColor);
            this.groupBox_qrcode.Controls.Add(this.checkBox_QRcodeFileOverWrite);
            this.groupBox_qrcode.Controls.Add(this.label27);
            this.groupBox_qrcode.Controls.Add(this.btn_Qrcode_BackColor);
            this.groupBox_qrcode.Controls.Add(this.label24);
            this.groupBox_qrcode.Controls.Add(this.label25);
            this.groupBox_qrcode.Controls.Add(this.cboCorrectionLevel);
            this.groupBox_qrcode.Controls.Add(this.cboEncoding);
            this.groupBox_qrcode.Controls.Add(this.label26);
            this.groupBox_qrcode.Controls.Add(this.QRcodeDirDlg);
            this.groupBox_qrcode.Name = "groupBox_qrcode";
            this.groupBox_qrcode.TabStop = false;
            // 
            // button_QRcodeSaveSel
            // 
            resources.ApplyResources(this.button_QRcodeSaveSel, "button_QRcodeSaveSel");
            this.button_QRcodeSaveSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_QRcodeSaveSel.Name = "button_QRcodeSaveSel";
            this.button_QRcodeSaveSel.UseVisualStyleBackColor = true;
            this.button_QRcodeSaveSel.Click += new System.EventHandler(this.button_QRcodeSaveSel_Click);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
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
            // groupBox_vdata
            // 
            resources.ApplyResources(this.groupBox_vdata, "groupBox_vdata");
            this.groupBox_vdata.Controls.Add(this.button_BusWebPageSel);
            this.groupBox_vdata.Controls.Add(this.button_BusFaxSel);
            this.groupBox_vdata.Controls.Add(this.button_BusPhoneSel);
            this.groupBox_vdata.Controls.Add(this.button_BusOfficeSel);
            this.groupBox_vdata.Controls.Add(this.button_BusDepartmentSel);
            this.groupBox_vdata.Controls.Add(this.button_BusJobTitleSel);
            this.groupBox_vdata.Controls.Add(this.button_BusAddressSel);
            this.groupBox_vdata.Controls.Add(this.button_BusCompanySel);
            this.groupBox_vdata.Controls.Add(this.button_HomFaxSel);
            this.groupBox_vdata.Controls.Add(this.button_HomMobileSel);
            this.groupBox_vdata.Controls.Add(this.button_HomPhoneSel);
            this.groupBox_vdata.Controls.Add(this.button_HomAddressSel);
            this.groupBox_vdata.Controls.Add(this.button_NoteSel);
            this.groupBox_vdata.Controls.Add(this.button_PerEmailSel);
            this.groupBox_vdata.Controls.Add(this.button_PerTitleSel);
            this.groupBox_vdata.Controls.Add(this.button_PerNameSel);
            this.groupBox_vdata.Controls.Add(this.button_PerNicknameSel);
            this.groupBox_vdata.Controls.Add(this.button_PerDisplaySel);
            this.groupBox_vdata.Controls.Add(this.label7);
            this.groupBox_vdata.Controls.Add(this.label4);
            this.groupBox_vdata.Controls.Add(this.textBox_BusWebPage);
            this.groupBox_vdata.Controls.Add(this.label5);
            this.groupBox_vdata.Controls.Add(this.textBox_BusFax);
            this.groupBox_vdata.Controls.Add(this.label3);
            this.groupBox_vdata.Controls.Add(this.textBox_BusPhone);
            this.groupBox_vdata.Controls.Add(this.label20);
            this.groupBox_vdata.Controls.Add(this.textBox_BusOffice);
            this.groupBox_vdata.Controls.Add(this.label2);
            this.groupBox_vdata.Controls.Add(this.textBox_BusDepartment);
            this.groupBox_vdata.Controls.Add(this.textBox_PerDisplay);
            this.groupBox_vdata.Controls.Add(this.textBox_BusJobTitle);
            this.groupBox_vdata.Controls.Add(this.label1);
            this.groupBox_vdata.Controls.Add(this.textBox_BusAddress);
            this.groupBox_vdata.Controls.Add(this.textBox_PerNickname);
            this.groupBox_vdata.Controls.Add(this.textBox_BusCompany);
            this.groupBox_vdata.Controls.Add(this.label_Per_top);
            this.groupBox_vdata.Controls.Add(this.label19);
            this.groupBox_vdata.Controls.Add(this.textBox_PerName);
            this.groupBox_vdata.Controls.Add(this.textBox_HomFax);
            this.groupBox_vdata.Controls.Add(this.textBox_PerTitle);
            this.groupBox_vdata.Controls.Add(this.label18);
            this.groupBox_vdata.Controls.Add(this.label6);
            this.groupBox_vdata.Controls.Add(this.textBox_HomMobile);
            this.groupBox_vdata.Controls.Add(this.label8);
            this.groupBox_vdata.Controls.Add(this.label17);
            this.groupBox_vdata.Controls.Add(this.textBox_PerEmail);
            this.groupBox_vdata.Controls.Add(this.textBox_HomPhone);
            this.groupBox_vdata.Controls.Add(this.label9);
            this.groupBox_vdata.Controls.Add(this.label16);
            this.groupBox_vdata.Controls.Add(this.label12);
            this.groupBox_vdata.Controls.Add(this.textBox_HomAddress);
            this.groupBox_vdata.Controls.Add(this.label10);
            this.groupBox_vdata.Controls.Add(this.label15);
            this.groupBox_vdata.Controls.Add(this.label13);
            this.groupBox_vdata.Controls.Add(this.label11);
            this.groupBox_vdata.Controls.Add(this.textBox_Note);
            this.groupBox_vdata.Controls.Add(this.label14);
            this.groupBox_vdata.Name = "groupBox_vdata";
            this.groupBox_vdata.TabStop = false;
            // 
            // button_BusWebPageSel
            // 
            resources.ApplyResources(this.button_BusWebPageSel, "button_BusWebPageSel");
            this.button_BusWebPageSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_BusWebPageSel.Name = "button_BusWebPageSel";
            this.button_BusWebPageSel.UseVisualStyleBackColor = true;
            this.button_BusWebPageSel.Click += new System.EventHandler(this.button_BusWebPageSel_Click);
            // 
            // button_BusFaxSel
            // 
            resources.ApplyResources(this.button_BusFaxSel, "button_BusFaxSel");
            this.button_BusFaxSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_BusFaxSel.Name = "button_BusFaxSel";
            this.button_BusFaxSel.UseVisualStyleBackColor = true;
            this.button_BusFaxSel.Click += new System.EventHandler(this.button_BusFaxSel_Click);
            // 
            // button_BusPhoneSel
            // 
            resources.ApplyResources(this.button_BusPhoneSel, "button_BusPhoneSel");
            this.button_BusPhoneSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_BusPhoneSel.Name = "button_BusPhoneSel";
            this.button_BusPhoneSel.UseVisualStyleBackColor = true;
            this.button_BusPhoneSel.Click += new System.EventHandler(this.button_BusPhoneSel_Click);
            // 
            // button_BusOfficeSel
            // 
            resources.ApplyResources(this.button_BusOfficeSel, "button_BusOfficeSel");
            this.button_BusOfficeSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_BusOfficeSel.Name = "button_BusOfficeSel";
            this.button_BusOfficeSel.UseVisualStyleBackColor = true;
            this.button_BusOfficeSel.Click += new System.EventHandler(this.button_BusOfficeSel_Click);
            // 
            // button_BusDepartmentSel
            // 
            resources.ApplyResources(this.button_BusDepartmentSel, "button_BusDepartmentSel");
            this.button_BusDepartmentSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_BusDepartmentSel.Name = "button_BusDepartmentSel";
            this.button_BusDepartmentSel.UseVisualStyleBackColor = true;
            this.button_BusDepartmentSel.Click += new System.EventHandler(this.button_BusDepartmentSel_Click);
            // 
            // button_BusJobTitleSel
            // 
            resources.ApplyResources(this.button_BusJobTitleSel, "button_BusJobTitleSel");
            this.button_BusJobTitleSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_BusJobTitleSel.Name = "button_BusJobTitleSel";
            this.button_BusJobTitleSel.UseVisualStyleBackColor = true;
            this.button_BusJobTitleSel.Click += new System.EventHandler(this.button_BusJobTitleSel_Click);
            // 
            // button_BusAddressSel
            // 
            resources.ApplyResources(this.button_BusAddressSel, "button_BusAddressSel");
            this.button_BusAddressSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_BusAddressSel.Name = "button_BusAddressSel";
            this.button_BusAddressSel.UseVisualStyleBackColor = true;
            this.button_BusAddressSel.Click += new System.EventHandler(this.button_BusAddressSel_Click);
            // 
            // button_BusCompanySel
            // 
            resources.ApplyResources(this.button_BusCompanySel, "button_BusCompanySel");
            this.button_BusCompanySel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_BusCompanySel.Name = "button_BusCompanySel";
            this.button_BusCompanySel.UseVisualStyleBackColor = true;
            this.button_BusCompanySel.Click += new System.EventHandler(this.button_BusCompanySel_Click);
            // 
            // button_HomFaxSel
            // 
            resources.ApplyResources(this.button_HomFaxSel, "button_HomFaxSel");
            this.button_HomFaxSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_HomFaxSel.Name = "button_HomFaxSel";
            this.button_HomFaxSel.UseVisualStyleBackColor = true;
            this.button_HomFaxSel.Click += new System.EventHandler(this.button_HomFaxSel_Click);
            // 
            // button_HomMobileSel
            // 
            resources.ApplyResources(this.button_HomMobileSel, "button_HomMobileSel");
            this.button_HomMobileSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_HomMobileSel.Name = "button_HomMobileSel";
            this.button_HomMobileSel.UseVisualStyleBackColor = true;
            this.button_HomMobileSel.Click += new System.EventHandler(this.button_HomMobileSel_Click);
            // 
            // button_HomPhoneSel
            // 
            resources.ApplyResources(this.button_HomPhoneSel, "button_HomPhoneSel");
            this.button_HomPhoneSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_HomPhoneSel.Name = "button_HomPhoneSel";
            this.button_HomPhoneSel.UseVisualStyleBackColor = true;
            this.button_HomPhoneSel.Click += new System.EventHandler(this.button_HomPhoneSel_Click);
            // 
            // button_HomAddressSel
            // 
            resources.ApplyResources(this.button_HomAddressSel, "button_HomAddressSel");
            this.button_HomAddressSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_HomAddressSel.Name = "button_HomAddressSel";
            this.button_HomAddressSel.UseVisualStyleBackColor = true;
            this.button_HomAddressSel.Click += new System.EventHandler(this.button__HomAddressSel_Click);
            // 
            // button_NoteSel
            // 
            resources.ApplyResources(this.button_NoteSel, "button_NoteSel");
            this.button_NoteSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_NoteSel.Name = "button_NoteSel";
            this.button_NoteSel.UseVisualStyleBackColor = true;
            this.button_NoteSel.Click += new System.EventHandler(this.button_NoteSel_Click);
            // 
            // button_PerEmailSel
            // 
            resources.ApplyResources(this.button_PerEmailSel, "button_PerEmailSel");
            this.button_PerEmailSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_PerEmailSel.Name = "button_PerEmailSel";
            this.button_PerEmailSel.UseVisualStyleBackColor = true;
            this.button_PerEmailSel.Click += new System.EventHandler(this.button_PerEmailSel_Click);
            // 
            // button_PerTitleSel
            // 
            resources.ApplyResources(this.button_PerTitleSel, "button_PerTitleSel");
            this.button_PerTitleSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_PerTitleSel.Name = "button_PerTitleSel";
            this.button_PerTitleSel.UseVisualStyleBackColor = true;
            this.button_PerTitleSel.Click += new System.EventHandler(this.button_PerTitleSel_Click);
            // 
            // button_PerNameSel
            // 
            resources.ApplyResources(this.button_PerNameSel, "button_PerNameSel");
            this.button_PerNameSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_PerNameSel.Name = "button_PerNameSel";
            this.button_PerNameSel.UseVisualStyleBackColor = true;
            this.button_PerNameSel.Click += new System.EventHandler(this.button_PerNameSel_Click);
            // 
            // button_PerNicknameSel
            // 
            resources.ApplyResources(this.button_PerNicknameSel, "button_PerNicknameSel");
            this.button_PerNicknameSel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_PerNicknameSel.Name = "button_PerNicknameSel";
            this.button_PerNicknameSel.UseVisualStyleBackColor = true;
            this.button_PerNicknameSel.Click += new System.EventHandler(this.button_PerNicknameSel_Click);
            // 
            // button_PerDisplaySel
            // 
            resources.ApplyResources(this.button_PerDisplaySel, "button_PerDisplaySel");
            this.button_PerDisplaySel.BackgroundImage = global::SydaVia.Properties.Resources.mouse_select_right;
            this.button_PerDisplaySel.Name = "button_PerDisplaySel";
            this.button_PerDisplaySel.UseVisualStyleBackColor = true;
            this.button_PerDisplaySel.Click += new System.EventHandler(this.button_PerDisplaySel_Click);
            // 
            // label_message
            // 
            resources.ApplyResources(this.label_message, "label_message");
            this.label_message.Name = "label_message";
            // 
            // license_msg
            //
            resources.ApplyResources(this.license_msg, "license_msg");
            this.license_msg.ForeColor = System.Drawing.Color.Red;
            this.license_msg.Name = "license_msg";
            // 
            // UserControl_VcardGenerator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.license_msg);
            this.Controls.Add(this.label_message);
            this.Controls.Add(this.groupBox_vdata);
            this.Controls.Add(this.groupBox_qrcode);
            this.Controls.Add(this.Save);
            this.Name = "UserControl_VcardGenerator";
            this.groupBox_qrcode.ResumeLayout(false);
            this.groupBox_qrcode.PerformLayout();
            this.groupBox_vdata.ResumeLayout(false);
            this.groupBox_vdata.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
