/*
 * Loads, holds and saves the QR code and vCard settings kept in one profile file under
 * evneZo.comm._aIxmlFolder, and applies the QR settings to a QRCodeEncoder. The constructor runs
 * initConfig, which prepares the file, binds _cfg to it and reads each entry with a fallback
 * default. saveConfig writes the same entries back through that _cfg, so it depends on initConfig
 * having run. Comma-separated settings are kept both as the raw string, which is what gets saved,
 * and as a split array for callers to read. getQRCodeConfig turns the stored numbers and strings
 * into encoder properties.
 */
using System;
using System.IO;

using System.Windows.Forms;
using System.Xml.Serialization;

using AMS.Profile;
using ThoughtWorks.QRCode.Codec;

namespace SydaVia.AiXML
{
    //=======================================================================================================

    /// <summary>
    /// QRcode 配置  幾乎與comm.cs 雷同
    /// </summary>
    public class qrcodeConfig
    {
        #region "Define Static Params"
        /// <summary>
        /// Section and key names used in the profile file; renaming any of them makes an existing
        /// file fall back to the default for that entry on the next load.
        /// </summary>
        public static String _Def_Config_Section_qrcode = "qrcode";
        public static String _Def_Config_Key_QRcodeMake = "QRcodeMake";
    
        public static String _Def_Config_Key_QRcodeKey = "QRcodeKey";
        public static String _Def_Config_Key_QRcodeSaveColumn = "QRcodeSaveColumn";
        public static String _Def_Config_Key_QRcodeFileNameColumn = "QRcodeFileNameColumn";
        public static String _Def_Config_Key_QRcodePath = "QRcodePath";
        public static String _Def_Config_Key_QRcodeEncoding = "QRcodeEncoding";
        public static String _Def_Config_Key_QRcodeCorrectionLevel = "QRcodeCorrectionLevel";
        public static String _Def_Config_Key_QRcodeTxtSize = "QRcodeTxtSize";
        public static String _Def_Config_Key_QRcodeForeColorl = "QrcodeForeColor";
        public static String _Def_Config_Key_QRcodeBackColor = "QrcodeBackColor";
        public static String _Def_Config_Key_QRcodeFileOverWrite = "QRcodeFileOverWrite";
        public static String _Def_Config_Key_QRcodeFileFormat = "FileFormat";

        public static String _Def_Config_Section_vcard = "vcard";
        public static String _Def_Config_vcard_Key_VcardPath = "VcardPath";
        public static String _Def_Config_Key_VcardSaveColumn = "VcardSaveColumn";

        /// <summary>
        /// Each vCard key names a setting whose value is a comma-separated list, split into the
        /// matching *Keys array on load.
        /// </summary>
        public static String _Def_Config_vcard_Key_PerDisplay = "PerDisplay";//在vcard文件中設定的欄位名稱
        public static String _Def_Config_vcard_Key_PerNickname = "PerNickname";
        public static String _Def_Config_vcard_Key_PerName = "PerName";
        public static String _Def_Config_vcard_Key_PerTitle = "PerTitle";
        public static String _Def_Config_vcard_Key_PerEmail = "PerEmail";

        public static String _Def_Config_vcard_Key_HomFax = "HomFax";
        public static String _Def_Config_vcard_Key_HomMobile = "HomMobile";
        public static String _Def_Config_vcard_Key_HomPhone = "HomPhone";
        public static String _Def_Config_vcard_Key_HomAddress = "HomAddress";

        public static String _Def_Config_vcard_Key_BusPhone = "BusPhone";
        public static String _Def_Config_vcard_Key_BusOffice = "BusOffice";
        public static String _Def_Config_vcard_Key_BusDepartment = "BusDepartment";
        public static String _Def_Config_vcard_Key_BusJobTitle = "BusJobTitle";
        public static String _Def_Config_vcard_Key_BusAddress = "BusAddress";
        public static String _Def_Config_vcard_Key_BusCompany = "BusCompany";
        public static String _Def_Config_vcard_Key_BusWebPage = "BusWebPage";
        public static String _Def_Config_vcard_Key_BusFax = "BusFax";

        public static String _Def_Config_vcard_Key_Note = "Note";
        #endregion
        //設定檔對應參數 **************************************************************
        public Boolean _QRcodeMake = false;

        /// <summary>
        /// Raw comma-separated list as stored in the profile; _QRcodeKeys holds its split form.
        /// </summary>
        private String _QRcodeKey = "";
        public String[] _QRcodeKeys = null;
        public String QRcodeKey
        {
            get { return _QRcodeKey; }
            // Re-splits on every assignment, so _QRcodeKeys matches the last value set through
            // this property; a null value throws in Split. initConfig bypasses this setter and
            // splits by hand.
            set
            {
                _QRcodeKey = value;
                _QRcodeKeys = _QRcodeKey.Split(',');
            }
        }
        public String _QRcodePath = "";
        public String _QRcodeFileNameColumn = "";

        /// <summary>
        /// This array and the other split arrays are only refreshed by initConfig. Assigning the
        /// string field directly leaves its array stale until the next load, and saveConfig
        /// persists only the string.
        /// </summary>
        public String[] _QRcodeSaveColumns = null;
        public String _QRcodeSaveColumn = "";

        /// <summary>
        /// The defaults are the encoder's BYTE mode and M correction level, kept as integers so
        /// they can round-trip through the profile.
        /// </summary>
        public int _QRcodeEncodeType = (int)QRCodeEncoder.ENCODE_MODE.BYTE;
        public int _QRcodeVersion = 6;
        public int _QRcodeCorrectionLevel = (int)QRCodeEncoder.ERROR_CORRECTION.M;

        /// <summary>
        /// Not read from or written to the profile, so it stays at H unless code assigns it.
        /// </summary>
        public PdfFileWriter.ErrorCorrection _ErrorCorrection = PdfFileWriter.ErrorCorrection.H;//PDF417

        /// <summary>
        /// Kept as text and converted to the encoder scale in getQRCodeConfig; a value
        /// Convert.ToInt16 rejects, such as "4.5" or "abc", makes that method fail.
        /// </summary>
        public String _QRcodeTxtSize = "4";

        /// <summary>
        /// Colors are stored as 64-bit numbers and turned back into Color objects by
        /// evneZo.comm.longToColor. With no initializer both are 0 until initConfig reads them.
        /// </summary>
        public Int64 _QRcode_ForeColor;
        public Int64 _QRcode_BackColor;

        public Boolean _QRcodeFileOverWrite = false;

        /// <summary>
        /// Bound to the profile file by initConfig and reused by saveConfig.
        /// </summary>
        private AMS.Profile.Config _cfg;

        // QRCode File Format
        public int _FileFormat = 4;
        //*******************************************************


        //---------------------------------------------------------------上列為qrcode Config結構
        //------------------------------------------------------ 以下為VCard  部分
        public String _VcardPath = "";
        /// <summary>
        /// Each vCard string below pairs with an array holding its comma-split parts.
        /// </summary>
        public String _VcardSaveColumn = "";
        public String[] _VcardSaveColumns = null;

        public String _PerDisplay = "";
        public String[] _PerDisplayKeys = null;

        public String _PerNickname = "";
        public String[] _PerNicknameKeys = null;

        public String _PerName = "";
        public String[] _PerNameKeys = null;

        public String _PerTitle = "";
        public String[] _PerTitleKeys = null;

        public String _PerEmail = "";
        public String[] _PerEmailKeys = null;

        public String _HomFax = "";
        public String[] _HomFaxKeys = null;

        public String _HomMobile = "";
        public String[] _HomMobileKeys = null;

        public String _HomPhone = "";
        public String[] _HomPhoneKeys = null;

        public String _HomAddress = "";
        public String[] _HomAddressKeys = null;

        public String _BusPhone = "";
        public String[] _BusPhoneKeys = null;

        public String _BusOffice = "";
        public String[] _BusOfficeKeys = null;

        public String _BusDepartment = "";
        public String[] _BusDepartmentKeys = null;

        public String _BusJobTitle = "";
        public String[] _BusJobTitleKeys = null;

        public String _BusAddress = "";
        public String[] _BusAddressKeys = null;

        public String _BusCompany = "";
        public String[] _BusCompanyKeys = null;

        public String _BusWebPage = "";
        public String[] _BusWebPageKeys = null;

        public String _BusFax = "";
        public String[] _BusFaxKeys = null;

        public String _Note = "";
        public String[] _NoteKeys = null;
        /// <summary>
        /// Has no entry in the profile: initConfig and saveConfig leave it alone.
        /// </summary>
        public String _Output = "";
        //---------------以上為vcard Config結構**********************************************

        public qrcodeConfig()
        {
            // Loading happens here, so a new instance already reflects the file. Exceptions from
            // createConfigFile or from building the Config sit outside initConfig's try and escape
            // the constructor.
            initConfig();
        }

        /// <summary>
        /// 產生QRCode 設定檔並載入參數
        /// </summary>
        public void initConfig()
        {
            String in_ConfigFile = evneZo.comm._aIxmlFolder + @"\" + evneZo.comm._configFileName_qrrcode;
            // Runs on the same path before the Config object is built on it; neither step is
            // inside the try below.
            evneZo.comm.createConfigFile(in_ConfigFile);
            _cfg = new Config(in_ConfigFile);
            // The empty catch makes loading stop at the first failing read, and every later field
            // keeps its previous value. For example, after a fresh construction, a failure at
            // QRcodeEncoding leaves both colors at 0 and every vCard *Keys array null.
            try
            {
                // The third argument of each GetValue is the fallback for an absent entry, and its
                // type picks the overload, so bool, int and string settings come back typed.
                _QRcodeMake = _cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeMake, false);
                // Assigns the field, not the QRcodeKey property, so the split is done on the next
                // line; the default "QRcode,Qrcode,qrcode" splits into three entries.
                _QRcodeKey = _cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeKey, "QRcode,Qrcode,qrcode");
                _QRcodeKeys = _QRcodeKey.Split(',');
                _QRcodeSaveColumn = _cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeSaveColumn, "GenQrcode");
                // A value without commas still yields a one-element array, and an empty string
                // yields one empty entry rather than none.
                _QRcodeSaveColumns = _QRcodeSaveColumn.Split(',');
                _QRcodePath = _cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodePath, @"D:\temp\qrcode");
                _QRcodeFileNameColumn = _cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeFileNameColumn, "QRcodeFile");
                _QRcodeEncodeType = _cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeEncoding, (int)QRCodeEncoder.ENCODE_MODE.BYTE);
                _QRcodeCorrectionLevel = _cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeCorrectionLevel, (int)QRCodeEncoder.ERROR_CORRECTION.M);
                _QRcodeTxtSize = _cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeTxtSize, "4");
                // The default Color goes through colorToDouble and the value read is cast to
                // Int64; saveConfig writes the Int64 back, and getQRCodeConfig reverses it with
                // longToColor.
                _QRcode_ForeColor = (Int64)_cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeForeColorl, evneZo.comm.colorToDouble(System.Drawing.Color.Black));
                _QRcode_BackColor = (Int64)_cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeBackColor, evneZo.comm.colorToDouble(System.Drawing.Color.White));
                _QRcodeFileOverWrite = _cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeFileOverWrite, false);

                _FileFormat = _cfg.GetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeFileFormat, 4);

                //---------------------------------以下為vcard部分
                _VcardPath = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_VcardPath, @"D:\temp\vcard");
                _VcardSaveColumn = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_Key_VcardSaveColumn, "GenVcard");
                // Each vCard setting below follows the same pattern as the QR lists: a string read
                // with a vc-prefixed default, then split on commas into its array.
                _VcardSaveColumns = _VcardSaveColumn.Split(',');
                _PerDisplay = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_PerDisplay, "vcPerDisplay");
                _PerDisplayKeys = _PerDisplay.Split(',');
                _PerNickname = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_PerNickname, "vcPerNickname");
                _PerNicknameKeys = _PerNickname.Split(',');
                _PerName = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_PerName, "vcPerName");
                _PerNameKeys = _PerName.Split(',');
                _PerTitle = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_PerTitle, "vcPerTitle");
                _PerTitleKeys = _PerTitle.Split(',');
                _PerEmail = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_PerEmail, "vcPerEmail");
                _PerEmailKeys = _PerEmail.Split(',');

                _HomFax = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_HomFax, "vcHomFax");
                _HomFaxKeys = _HomFax.Split(',');
                _HomMobile = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_HomMobile, "vcHomMobile");
                _HomMobileKeys = _HomMobile.Split(',');
                _HomPhone = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_HomPhone, "vcHomPhone");
                _HomPhoneKeys = _HomPhone.Split(',');
                _HomAddress = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_HomAddress, "vcHomAddress");
                _HomAddressKeys = _HomAddress.Split(',');

                _BusPhone = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusPhone, "vcBusPhone");
                _BusPhoneKeys = _BusPhone.Split(',');
                _BusOffice = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusOffice, "vcBusOffice");
                _BusOfficeKeys = _BusOffice.Split(',');
                _BusDepartment = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusDepartment, "vcBusDepartment");
                _BusDepartmentKeys = _BusDepartment.Split(',');
                _BusJobTitle = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusJobTitle, "vcBusJobTitle");
                _BusJobTitleKeys = _BusJobTitle.Split(',');
                _BusAddress = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusAddress, "vcBusAddress");
                _BusAddressKeys = _BusAddress.Split(',');
                _BusCompany = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusCompany, "vcBusCompany");
                _BusCompanyKeys = _BusCompany.Split(',');
                _BusWebPage = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusWebPage, "vcBusWebPage");
                _BusWebPageKeys = _BusWebPage.Split(',');
                _BusFax = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusFax, "vcBusFax");
                _BusFaxKeys = _BusFax.Split(',');

                // As the last read, _NoteKeys stays null after construction whenever any read in
                // the try throws.
                _Note = _cfg.GetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_Note, "vcNote");
                _NoteKeys = _Note.Split(',');
            }
            catch
            {
            }
        }

        /// <summary>
        /// 設定檔參數存回檔案
        /// </summary>
        public void saveConfig()
        {
            // Writes the raw strings, never the split arrays. An exception is swallowed, so the
            // remaining SetValue calls are skipped and the caller gets no sign of it.
            try
            {
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeMake, _QRcodeMake);
                // Saves the field behind QRcodeKey, so a value assigned through the property is
                // what persists.
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeKey, _QRcodeKey);
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodePath, _QRcodePath);
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeFileNameColumn, _QRcodeFileNameColumn);
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeSaveColumn, _QRcodeSaveColumn);
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeEncoding, _QRcodeEncodeType);
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeCorrectionLevel, _QRcodeCorrectionLevel);
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeTxtSize, _QRcodeTxtSize);
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeForeColorl, _QRcode_ForeColor);
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeBackColor, _QRcode_BackColor);
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeFileOverWrite, _QRcodeFileOverWrite);
                _cfg.SetValue(_Def_Config_Section_qrcode, _Def_Config_Key_QRcodeFileFormat, _FileFormat);
                ////----------------------------------------------------以下為vcard設定部分
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_VcardPath, _VcardPath);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_Key_VcardSaveColumn, _VcardSaveColumn);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_PerDisplay, _PerDisplay);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_PerNickname, _PerNickname);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_PerName, _PerName);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_PerTitle, _PerTitle);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_PerEmail, _PerEmail);

                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_HomFax, _HomFax);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_HomMobile, _HomMobile);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_HomPhone, _HomPhone);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_HomAddress, _HomAddress);

                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusPhone, _BusPhone);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusOffice, _BusOffice);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusDepartment, _BusDepartment);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusJobTitle, _BusJobTitle);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusAddress, _BusAddress);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusCompany, _BusCompany);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusWebPage, _BusWebPage);
                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_BusFax, _BusFax);

                _cfg.SetValue(_Def_Config_Section_vcard, _Def_Config_vcard_Key_Note, _Note);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 載入qrcode設定控制項,並轉換相關控制項(含配置檔)與參數
        /// </summary>
        /// <param name="in_QRCodeEncoder"></param>
        /// <returns></returns>
        public bool getQRCodeConfig(QRCodeEncoder in_QRCodeEncoder)
        {
            // The stored ints are cast straight to the encoder enums without range checks. This
            // assignment comes before the size check, so it is applied even when the method
            // returns false.
            in_QRCodeEncoder.QRCodeEncodeMode = (QRCodeEncoder.ENCODE_MODE)_QRcodeEncodeType;
            try
            {
                // For example, "4" gives scale 4, while "abc" or "70000" makes Convert.ToInt16
                // throw, which shows "Invalid size!" and returns false before version, correction
                // level and colors are set.
                in_QRCodeEncoder.QRCodeScale = Convert.ToInt16(_QRcodeTxtSize);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Invalid size!");
                return false;
            }
            // The version is always 0 here; no field of this class feeds it.
            in_QRCodeEncoder.QRCodeVersion = 0;
            in_QRCodeEncoder.QRCodeErrorCorrect = (QRCodeEncoder.ERROR_CORRECTION)_QRcodeCorrectionLevel;
            in_QRCodeEncoder.qrCodeForegroundColor = evneZo.comm.longToColor(_QRcode_ForeColor);//兩個顏色
            in_QRCodeEncoder.qrCodeBackgroundColor = evneZo.comm.longToColor(_QRcode_BackColor);
            // true means every encoder property above was set.
            return true;
        }
    }
}
