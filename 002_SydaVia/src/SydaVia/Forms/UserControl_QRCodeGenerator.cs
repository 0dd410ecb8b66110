/*
 * Hosts a task-pane panel that edits QR code generation settings and starts generation over the
 * active worksheet. The constructor loads settings from a new qrcodeConfig into the controls, and
 * getToVal copies the controls back into that same _config. Save_Click persists those values, then
 * runs generation with a progress form. The Excel workbook and the task pane are handed in through
 * the setters, so they must be set before any button that reads _Workbook.ActiveSheet or any show
 * call is used.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Globalization;
using System.Resources;
using System.Threading;

using evneZo.License;
using evneZo;
using Microsoft.Office.Interop.Excel;
using PdfFileWriter;
using BarcodeLib;

namespace SydaVia.Forms
{
    public partial class UserControl_QRCodeGenerator : UserControl , Interface_dockingUserControl
    {
#region  인터페이스 구현
    #region Interface_dockingUserControl
        /// <summary> 실행에 대한 자격
        /// </summary>
        public bool _fRun = false;

        /// <summary>
        /// Holds the settings that initConfig fills the controls from and that getToVal writes back
        /// into before saving.
        /// </summary>
        public SydaVia.AiXML.qrcodeConfig _config;
        
        /// <summary> 엑셀 클래스를 공개한다.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook _Workbook;
        public Microsoft.Office.Interop.Excel.Sheets _Sheets;
        public Microsoft.Office.Interop.Excel.Worksheet _Worksheet;

        /// <summary> 사용자 컨트롤에 연결된 태스크 페인을 공개한다.
        /// </summary>
        public Microsoft.Office.Tools.CustomTaskPane _TaskPane;

        /* 선언부 엑셀 app 연결 */
        /// <summary> 사용자 컨트롤을 보여주거나 숨긴다
        /// </summary>
        /// <param name="in_show">보이기(true),숨기기(false)</param>
        public void show(bool in_show)
        {
            // _TaskPane is null until set_TaskPane is called, so show and show_toggle need that
            // call first.
            _TaskPane.Visible = in_show;
        }
        /// <summary> 사용자 컨트롤을 보여주거나 숨기는 기능을 수행 한다. 토글 함수
        /// </summary>
        public void show_toggle()
        {
            this._TaskPane.Visible = !this._TaskPane.Visible;
        }

        public Microsoft.Office.Tools.CustomTaskPane get_TaskPane()
        {
            return _TaskPane;
        }

        public void set_TaskPane(Microsoft.Office.Tools.CustomTaskPane in_value)
        {
            _TaskPane = in_value;
        }

        /// <summary> 컨트롤이 실행될 엑셀 인스턴스를 공개한다.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook get_Workbook()
        {
            return _Workbook;
        }
        /// <summary> 컨트롤이 실행 될 엑셀 워크북을 설정한다.
        /// </summary>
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

        /// <summary> 1.9.1.4 컨트롤의 크기 정보 원상조치
        /// </summary>
        public int panelWidth
        {
            // Maps straight onto the control's own Width, so a saved panel size is restored by
            // assigning it back here.
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }
        public int panelHeight
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

    #endregion
#endregion


        /// <summary> QR코드 라이브러리
        /// </summary>
        public BarcodeLib.Barcode b = new BarcodeLib.Barcode();

        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so
        /// init_Language can already read its language type.
        /// </summary>
        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();

        public UserControl_QRCodeGenerator()
        {
            // The UI culture is set before InitializeComponent so that the designer's
            // ComponentResourceManager loads the resources for that culture. initLicense and
            // initConfig come after it because they write to controls that InitializeComponent
            // creates.
            init_Language();

            InitializeComponent();

            initLicense();

            initConfig();
        }

        /// <summary> 1.9.1.7 리소스 매니저를 초기화 한다.
        /// </summary>
        public void init_Language()
        {
            //1.9.1.7 언어 형식에 대한 변경을 지원한다.
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");
            }
            // GetString on this manager looks up text for the culture set just above.
            _myResource = new ResourceManager(this.ToString(), typeof(UserControl_QRCodeGenerator).Assembly);
        }

        /// <summary> 1.9.1.7 현재 컨트롤의 언어탭이 영어면 true 이다.
        /// </summary>
        public bool is_Language_En()
        {
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary> MessageBox 출력 전의 리소스 스트링을 반환 한다.
        /// </summary>
        public string getResourceString(string in_key,string in_default)
        {
            // Any key with no text for the current culture, giving null or an empty string, falls
            // back to in_default.
            string result = _myResource.GetString(in_key);

            if (string.IsNullOrEmpty(result))
            {
                return in_default;
            }

            return result;
        }

        public void initLicense()
        {
            // A missing registration shows the red notice label, and a valid one hides it.
            if (license.isLicense() == false)
            {
                license_msg.Text = "NOT REGISTERED";
                license_msg.Show();
            }
            else
            {
                license_msg.Hide();
            }
        }

        // 리소스 메시징
        private ResourceManager _myResource;

        private void initConfig()
        {
            try
            {
                // The empty catch below swallows any failure. An example is a stored index beyond
                // a combo's item count, which throws on SelectedIndex. The controls after the
                // failing line then keep their designer values.
                _config = new AiXML.qrcodeConfig();

                textBox_QRcodeKey.Text = _config.QRcodeKey;
                textBox_QRcodePath.Text = _config._QRcodePath;
                textBox_QRcodeSave.Text = _config._QRcodeSaveColumn;
                textBox_fileNameColumn.Text = _config._QRcodeFileNameColumn;
                cboEncoding.SelectedIndex = _config._QRcodeEncodeType;
                cboCorrectionLevel.SelectedIndex = _config._QRcodeCorrectionLevel;
                txtSize.Text = _config._QRcodeTxtSize;
                // The button's BackColor holds the chosen color, and getToVal reads it back from
                // there.
                btn_Qrcode_ForeColor.BackColor = comm.longToColor(_config._QRcode_ForeColor);
                btn_Qrcode_BackColor.BackColor = comm.longToColor(_config._QRcode_BackColor);
                checkBox_QRcodeFileOverWrite.Checked = _config._QRcodeFileOverWrite;
                
                //1.9.2.3 자동으로 파일 시스템 변경 추가
                comboBox_FileFormat.SelectedIndex = _config._FileFormat;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies every control into _config, and SaveConfig calls it before saving.
        /// </summary>
        public void getToVal()
        {
            _config.QRcodeKey = textBox_QRcodeKey.Text;
            // Splitting "A,B" gives ["A","B"]. Empty text gives a one-element array holding an
            // empty string.
            _config._QRcodeKeys = _config.QRcodeKey.Split(',');

            _config._QRcodeSaveColumn = textBox_QRcodeSave.Text;
            _config._QRcodeSaveColumns = _config._QRcodeSaveColumn.Split(',');

            _config._QRcodeFileNameColumn = textBox_fileNameColumn.Text;

            _config._QRcodePath = textBox_QRcodePath.Text;
            _config._QRcodeEncodeType = cboEncoding.SelectedIndex;
            _config._QRcodeCorrectionLevel = cboCorrectionLevel.SelectedIndex;

            // The choice uses the shown text, not SelectedIndex. Text other than L, M, Q or H
            // leaves _ErrorCorrection at its previous value.
            String viewText = cboCorrectionLevel.Text;
            if (viewText.Equals("L"))
            {
                _config._ErrorCorrection = ErrorCorrection.L;
            }
            else if (viewText.Equals("M"))
            {
                _config._ErrorCorrection = ErrorCorrection.M;
            }
            else if (viewText.Equals("Q"))
            {
                _config._ErrorCorrection = ErrorCorrection.Q;
            }
            else if (viewText.Equals("H"))
            {
                _config._ErrorCorrection = ErrorCorrection.H;
            }

            _config._QRcodeTxtSize = txtSize.Text;

            _config._QRcode_ForeColor = comm.colorToLong(btn_Qrcode_ForeColor.BackColor);
            _config._QRcode_BackColor = comm.colorToLong(btn_Qrcode_BackColor.BackColor);

            _config._QRcodeFileOverWrite = checkBox_QRcodeFileOverWrite.Checked;
            //1.9.2.3 자동으로 파일 시스템 변경 추가
            _config._FileFormat = comboBox_FileFormat.SelectedIndex;

        }
        private void SaveConfig()
        {
            getToVal();
            // getToVal must run first, or the saved file would hold the values from before the
            // edits.
            _config.saveConfig();
        }

        /// <summary>
        /// Sets both the config path and the textbox. getToVal copies the textbox back later, so
        /// editing the textbox by hand also counts.
        /// </summary>
        private void QRcodeDirDlg_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    fbd.Description = "Save Path";
                    fbd.ShowNewFolderButton = false;
                    fbd.RootFolder = System.Environment.SpecialFolder.MyComputer;

                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        _config._QRcodePath = fbd.SelectedPath;
                        textBox_QRcodePath.Text = _config._QRcodePath;
                    }
                }
            }
            catch (System.Exception f)
            {
                MessageBox.Show("Import failed because " + f.Message + " , please try again later.");
            }
        }

        private void btn_Qrcode_ForeColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                cd.AnyColor = true;

                if (cd.ShowDialog() == DialogResult.OK)
                {
                    // Also sets the color on the shared BarcodeLib instance b. The saved config,
                    // though, takes its value from the button's BackColor.
                    b.ForeColor = cd.Color;
                    btn_Qrcode_ForeColor.BackColor = cd.Color;
                }
            }
        }

        private void btn_Qrcode_BackColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                cd.AnyColor = true;

                if (cd.ShowDialog() == DialogResult.OK)
                {
                    // Same pattern as the fore color: the instance b and the button swatch are
                    // both updated.
                    b.BackColor = cd.Color;
                    btn_Qrcode_BackColor.BackColor = cd.Color;
                }
            }
        }

        /// <summary>
        /// Marks the control as cleared to run, persists the current settings, then drives
        /// generation while the progress form is shown.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            //1.9.1.9 자동으로 실행 되도록 추가한다.
            _fRun = true;

            SaveConfig();

            Form_process f = new Form_process();

            f.Show();

            // This is a fresh qrcodeConfig, not _config, and SaveConfig has already run above
            // before it is built.
            AiXML.qrcodeConfig qConfig = new AiXML.qrcodeConfig();


            //1.9.3.2 반복문 사용방법이 변경됨
            AiXML.toQrcodeGeneration.run(_Workbook.ActiveSheet, qConfig, f, comm._Def_make_QRcode_Normal);
            // The progress form is only hidden after the run returns.
            f.Hide();
        }

        /// <summary>
        /// Opens the column picker on the active sheet with the current key text. The textbox
        /// changes only when the picker reports _isOK.
        /// </summary>
        private void button_QRcodeKeySel_Click(object sender, EventArgs e)
        {
            //1.9.4.4 QR코드 제너레이터의 추출 키워드를 선택기능 추가
            Form_ColumnSelect w = new Form_ColumnSelect(_Workbook.ActiveSheet, textBox_QRcodeKey.Text, false);

            w.ShowDialog();
            if (w._isOK == true)
            {
                textBox_QRcodeKey.Text = w._selectColumns;
            }
        }

        /// <summary>
        /// Same flow as the key picker, except the third argument passed is true.
        /// </summary>
        private void button_QRcodeSaveSel_Click(object sender, EventArgs e)
        {
            //1.9.4.4 QR코드 제너레이터의 추출 키워드를 선택기능 추가
            Form_ColumnSelect w = new Form_ColumnSelect(_Workbook.ActiveSheet, textBox_QRcodeSave.Text,true);

            w.ShowDialog();
            if (w._isOK == true)
            {
                textBox_QRcodeSave.Text = w._selectColumns;
            }
        }

        /// <summary>
        /// Same flow, filling the file-name column textbox. The textbox stays unchanged if the
        /// dialog is dismissed.
        /// </summary>
        private void button_QRcodeFilenameSel_Click(object sender, EventArgs e)
        {
            //1.9.4.4 QR코드 제너레이터의 추출 키워드를 선택기능 추가
            Form_ColumnSelect w = new Form_ColumnSelect(_Workbook.ActiveSheet, textBox_fileNameColumn.Text,false);

            w.ShowDialog();
            if (w._isOK == true)
            {
                textBox_fileNameColumn.Text = w._selectColumns;
            }
        }
    }
}
