/*
 * Holds shared settings and helpers for the AiXML tools. comm is a static collection of folder
 * paths, file names, type codes and labels, plus helpers for colors, units, paths, HTTP, XML
 * escaping and file creation. aixmlConvConfig and stringGeneratorConfig each load and save one
 * section of an XML settings file through AMS.Profile.Config. Both call comm.createConfigFile
 * before opening their file so the profile reader always finds an existing document, read each key
 * with a fallback default, and write the same keys back in saveConfig. Every default path is
 * rooted at the AiXML folder under the USERPROFILE directory, and comm's static fields build on
 * one another in declaration order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using SydaVia.AiXML;
using System.Windows.Forms;
using evneZo.images;

namespace evneZo{
    /// <summary>
    /// Loads the conversion settings as soon as it is constructed. Fields changed afterwards reach
    /// the file only when saveConfig is called.
    /// </summary>
    public class aixmlConvConfig{
        /// <summary>
        /// Every key that initConfig reads and saveConfig writes goes under this one section name,
        /// so renaming it orphans values already stored.
        /// </summary>
        public static string _Def_Config_Section = "conversion_AiXML";
        public static string _Def_Config_Key_Worksheet_data = "Worksheet_data";
        public static string _Def_Config_Key_savePath = "savePath";
        public static string _Def_Config_Key_imgFieldName = "imgFieldName";
        public static string _Def_Config_Key_outputFileSeparationCount = "outputFileSeparationCount";
        public static string _Def_Config_Key_foutputFileSeparation = "foutputFileSeparation";

        public static string _Def_Config_Key_LayoutCount = "LayoutCount";
        public static string _Def_Config_Key_LayoutFileMake = "fLayoutFile";
        public static string _Def_Config_Key_LayoutPath = "LayoutPath";
        public static string _Def_Config_Key_LayoutFileExt = "LayoutFileExt";

        public static string _Def_Config_Key_MultiCount = "MultiCount";
        public static string _Def_Config_Key_MultiFileMake = "MultiFileMake";
        public static string _Def_Config_Key_import_AiXML_insertDataset = "importAiXML_insertDataset";
        public static string _Def_Config_Key_import_AiXML_ReadData = "importAiXML_ReadData";
		
		public static string _Def_Config_Key_outputFile_Adobe_IllustratorVersion = "outputFile_Adobe_Illustrator_Version";
        public static string _Def_Config_Key_outputFile_Adobe_Illustrator = "outputFile_Adobe_Illustrator";
        public static string _Def_Config_Key_outputFile_Adobe_InDesign = "outputFile_Adobe_InDesign";

        /// <summary>
        /// Set by initConfig, which both constructors call. saveConfig writes through it and so
        /// depends on that call having happened.
        /// </summary>
        public AMS.Profile.Config _cfg;
        /// <summary>
        /// The default is &lt;USERPROFILE&gt;\AiXML\aixmlConv_config.xml, built from comm's static
        /// fields when the instance is created.
        /// </summary>
        private string _configFileName = comm._aIxmlFolder + "\\" + comm._configFileName_AixmlConv;
        /// <summary>
        /// A plain wrapper over _configFileName. The string constructor sets it before initConfig
        /// so that call opens the given path. Changing it later does not reopen _cfg.
        /// </summary>
        public string FileName
        {
            get { return _configFileName; }
            set { _configFileName = value; }
        }
        public string _Worksheet_data = "";
        public string _savePath = "";
        string _excelFilePath = "";
        string _excelFileName = "";
        /// <summary>
        /// The setter splits a full path into two fields, while the getter returns only the name.
        /// For example, "C:\in\book.xlsx" stores "book.xlsx" here and "C:\in" in excelFilePath.
        /// </summary>
        public string excelFileName{
            get{
                return _excelFileName;
            }
            set{
                _excelFileName = Path.GetFileName(value);
                _excelFilePath = Path.GetDirectoryName(value);
            }
        }
        public string excelFilePath{
            get{
                return _excelFilePath;
            }
        }

        /// <summary>
        /// May be null. Both lookups below treat null as "no match" and return -1.
        /// </summary>
        private aixmlConv_process[] _processFields;
        public aixmlConv_process[] processFields{
            get{
                return _processFields;
            }
            set{
                _processFields = value;
            }
        }
        /// <summary>
        /// Linear search that returns the index of the first entry whose column name matches
        /// exactly (case-sensitive) and whose _isProcess flag is set. A matching column with
        /// _isProcess false also yields -1.
        /// </summary>
        public int isProcessColumn(string in_columnName){
            if (_processFields == null){
                return -1;
            }
            for (int i = 0; i < _processFields.Length; i ++){
                if (_processFields[i]._columnName == in_columnName && _processFields[i]._isProcess){
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Same search as isProcessColumn, but the entry must have _isImage set. The first such
        /// match wins.
        /// </summary>
        public int isImageFieldPath(string in_fieldName){
            if (_processFields == null){
                return -1;
            }
            for (int i = 0; i < _processFields.Length; i ++){
                if (_processFields[i]._columnName == in_fieldName && _processFields[i]._isImage){
                    return i;
                }
            }
            return -1;
        }

		public string _LayoutFileExt = "";
		/// <summary>
		/// These initial values apply only until initConfig runs. When a key is missing from the
		/// file, the counts become 10 and the flags false.
		/// </summary>
		public int _outputFileSeparationCount = 0;
		public bool _foutputFileSeparation = false;
		public int _LayoutCount = 0;
		public bool _LayoutFileMake = false;
		public int _MultiCount = 0;
		public bool _MultiFileMake = false;
		public bool _outputFile_Adobe_InDesign = false;
		
        /// <summary>
        /// initConfig uses the same text as its fallback, so a file without this key keeps this
        /// value.
        /// </summary>
        public string _outputFile_Adobe_IllustratorVersion = "한글";
        public bool _outputFile_Adobe_Illustrator = true;
		
		/// <summary>
		/// These streams and names are not opened or closed anywhere in this class. Code that opens
		/// a stream is responsible for closing it.
		/// </summary>
		public StreamWriter _o_Illustrator_Stream, _o_InDesign_Stream;
		public string _o_Illustrator_FileName = "", _o_InDesign_FileName = "";
        /// <summary>
        /// Assigns the default path to itself, so initConfig opens the default file.
        /// </summary>
        public aixmlConvConfig(){
            this.FileName = _configFileName;
            initConfig();
        }
        public aixmlConvConfig(string in_FileName){
            this.FileName = in_FileName;
            initConfig();
        }

        /// <summary>
        /// Creates the file first so the profile reader opens an existing document. All reads share
        /// one empty catch. If any read throws, the fields after it keep their initial values and
        /// nothing reports the failure.
        /// </summary>
        public void initConfig(){
			// Uses _configFileName, which the constructors have already pointed at the chosen file
			// through FileName.
			comm.createConfigFile(_configFileName);
			_cfg = new AMS.Profile.Config(_configFileName);
			try{
				_Worksheet_data = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_Worksheet_data, "");
				_savePath = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_savePath, "D:\\temp\\output");
				_outputFileSeparationCount = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_outputFileSeparationCount, 10);
				_foutputFileSeparation = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_foutputFileSeparation, false);
				
				_LayoutCount = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_LayoutCount, 10);
				_LayoutFileMake = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_LayoutFileMake, false);
				// Falls back to the "pdf" extension string from comm.
				_LayoutFileExt = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_LayoutFileExt, comm._Def_ImageType_Str_PDF);
				
				_MultiCount = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_MultiCount, 10);
				_MultiFileMake = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_MultiFileMake, false);
				
				// Passes the stored value through Convert.ToBoolean before assigning it to the
				// bool field.
				_outputFile_Adobe_Illustrator = Convert.ToBoolean(_cfg.GetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_Illustrator, true));
                // The fallback here is true while the field initializer is false. A file without
                // this key therefore turns InDesign output on.
                _outputFile_Adobe_InDesign = Convert.ToBoolean(_cfg.GetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_InDesign, true));
				_outputFile_Adobe_IllustratorVersion = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_IllustratorVersion, "한글");
				
            } catch{
            }
        }	
        /// <summary>
        /// Writes back every key that initConfig reads, in the same section. The shared empty catch
        /// means a failing write is silent, and the keys after it are not written.
        /// </summary>
        public void saveConfig(){
            try{
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_Worksheet_data, _Worksheet_data);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_savePath, _savePath);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_outputFileSeparationCount, _outputFileSeparationCount);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_foutputFileSeparation, _foutputFileSeparation);

                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_LayoutCount, _LayoutCount);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_LayoutFileMake, _LayoutFileMake);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_LayoutFileExt, _LayoutFileExt);


                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_MultiCount, _MultiCount);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_MultiFileMake, _MultiFileMake);

                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_Illustrator, _outputFile_Adobe_Illustrator);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_InDesign, _outputFile_Adobe_InDesign);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_IllustratorVersion, _outputFile_Adobe_IllustratorVersion);

            }catch{
            }
        }
    }	

    /// <summary>
    /// Static constants and helpers used across the program. The instance constructor does nothing.
    /// </summary>
    public class comm{
        public static bool _Def_Debug = true;

        public static string _Def_VersionType_Normal = "";
        public static string _Def_VersionType_Pro = "Pro";

        public static string _Def_Server_UserAgent = "AiXML-APP-Login";
        public static string _homeUrl = "http://app-home.example";
        public static string _msAddIn_isRun = "aixml/msAddIn_isRun.php";
        public static string _msAddIn_App_Login = "aixml/msAddIn_Login.php";
        public static string _msAddIn_isLicenseKey = "aixml/msAddIn_isLicenseKey.php";
        public static string _msAddIn_useLicenseKey = "aixml/msAddIn_useLicenseKey.php";
        public static string _msAddIn_unuseLicenseKey = "aixml/msAddIn_unuseLicenseKey.php";
        public static string _msAddIn_useClientDate = "aixml/msAddIn_useClientDate.php";
        public static string _msAddIn_getLicenseKeyInfo = "aixml/msAddIn_getLicenseKeyInfo.php";

        public static string _msAddIn_serverInfo = "aixml/serverinfo.xml";

        /// <summary>
        /// GetEnvironmentVariable returns null when USERPROFILE is unset. String concatenation then
        /// treats it as empty, so _aIxmlFolder becomes "\AiXML".
        /// </summary>
        public static string _licenseFolder = System.Environment.GetEnvironmentVariable("USERPROFILE");
        public static string _licenseFileName = "AsystemSys";

        public static string _aIxmlFolder = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AiXML";
        /// <summary>
        /// Static field initializers run in textual order. _aIxmlFolder must stay above every path
        /// derived from it, including the DB folders further down.
        /// </summary>
        public static string _LogFolder = _aIxmlFolder + "\\Log";

        public static string _configFileName = "config.xml";
        public static string _main_configFileName = "main_config.xml";
        public static string _configFileName_dpj = "dpj_config.xml";
        public static string _configFileName_vcard = "vcard_config.xml";
        public static string _configFileName_barcode = "barcode_config.xml";
        public static string _configFileName_qrrcode = "qrrcode_config.xml";
        public static string _configFileName_generator = "generator_config.xml";
        public static string _configFileName_layout = "layout_config.xml";
        public static string _configFileName_reorder = "reorder_config.xml";
        public static string _colorProfilesFolder = _aIxmlFolder + "\\ColorProfiles";
        public static string _colorProfiles_CoatedFOGRA39 = "CoatedFOGRA39.icc";
        public static string _configFileName_AixmlConv = "aixmlConv_config.xml";
        public static string _configFileName_ToSQLite = "ToSQLite.xml";
        public static string _configFileName_AdditionalInformation = "AdditionalInformation.xml";
        public static string _Def_non_image = "non_image.png";
        public static string _Def_AiXML_Folder = "AiXML\\";
        /// <summary>
        /// A path relative to the profile folder. make_non_image_AixmlFolder and _NoImageFileName
        /// both append it to USERPROFILE.
        /// </summary>
        public static string _Def_AiXML_Folder_Non_image = _Def_AiXML_Folder + comm._Def_non_image;
        /// <summary>
        /// The same path that make_non_image_AixmlFolder builds: the profile folder, a backslash and
        /// "AiXML\non_image.png".
        /// </summary>
        public static string _NoImageFileName = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\" + _Def_AiXML_Folder_Non_image;

        public static string _Def_Text_Eng = "Text";
        public static string _Def_Image_Eng = "Image";
        public static string _Def_TextBox_Eng = "TextBox";

        /// <summary>
        /// Reorder codes 0 to 2, each paired by name with a Korean and an English label below.
        /// </summary>
        public static int _Def_ReorderType_BoundleSort = 0;
        public static int _Def_ReorderType_Descent = 1;
        public static int _Def_ReorderType_Mirror = 2;
        public static string _Def_ReorderType_BoundleSort_kor = "묶음정렬";
        public static string _Def_ReorderType_Descent_kor = "역순";
        public static string _Def_ReorderType_Mirror_kor = "반전";
        public static string _Def_ReorderType_BoundleSort_eng = "Boundle sort";
        public static string _Def_ReorderType_Descent_eng = "Descent";
        public static string _Def_ReorderType_Mirror_eng = "mirror";

        public static string _Def_AiXMLDB_Password = "YOUR_DB_PASSWORD";
        public static string _AiXMLDB = "AiXML.DB";
        public static string _makeCodeTable = "mkcode";

        public static int _Def_Edit_Mode_New = 1;
        public static int _Def_Edit_Mode_Modify = 2;
        public static int _Def_Edit_Mode_Edit = 3;

        public static string _Def_DataType_Excel = "Excel";
        public static string _Def_DataType_CSV = "CSV";
        public static string _Def_DataType_Info = "Infor(XML)";
        public static string _Def_DataType_AiXML = "AiXML";

        public static string _Def_FieldFileType_aixml = "aixml file";
        public static string _Def_FieldFileType_excel = "excel file";
        public static string _Def_FieldFileType_mult = "mult file";
        public static string _Def_FieldFileType_ai = "ai file";
        public static string _Def_FieldFileType_pdf = "pdf file";
        public static string _Def_FieldFileType_reorder = "reorder file";
        
        /// <summary>
        /// Private enum whose ordinals 0 to 3 line up with the two string arrays that follow. All
        /// three must keep the same order.
        /// </summary>
        enum _Def_DB_FieldType
        {INTEGER, NUMERIC, TEXT, DATETIME}
        public static string[] _Def_DB_FieldType_Str_Eng = { "INTEGER", "NUMERIC", "TEXT", "DATETIME" };
        public static string[] _Def_DB_FieldType_Str_Kor = { "정수", "숫자", "문자열", "날짜 시간" };

        public static string _Def_DB_Folder_root = _aIxmlFolder + "\\DB";
        public static string _Def_DB_Folder_Data = _aIxmlFolder + "\\DB\\Data";
        public static string _Def_DB_Folder_Backup = _aIxmlFolder + "\\DB\\Backup";
        public static string _Def_DB_Folder_Library = _aIxmlFolder + "\\DB\\Lib";
        public static string _Def_DB_InforTableName = "__db_information";
        public static string _Def_DB_FormTableName = "__db_form";

        public static string _Def_DB_FormFieldDataInfo = "__table_datatype";

        public static string _Def_DB_File_Name = "AiXML_Log";
        public static string _Def_DB_Table_Name = "actions_log";
        /// <summary>
        /// Full path of the action log database file under the DB root, with no extension added.
        /// </summary>
        public static string _Def_DB_ActionDB_File = _Def_DB_Folder_root + "\\" + _Def_DB_File_Name;
        public static string _Def_getFolder_DB_Data = "DB_Data";
        public static string _Def_getFolder_DB_Backup = "DB_Backup";
        public static string _Def_getFolder_DB_Library = "DB_Library";

        /// <summary>
        /// Column list fragment for the action log table, declaring three TEXT columns.
        /// </summary>
        public static string _Def_DB_ActionDB_CreateTableFields_String = " [cmd] TEXT, [message] TEXT, [act_date] TEXT";

        public static int _Def_GetMyUserControl_TextType_Normal = 0;
        public static int _Def_GetMyUserControl_TextType_SQL = 1;

        /// <summary>
        /// Numeric image type codes paired with the extension strings below. aixmlConvConfig
        /// defaults _LayoutFileExt to the PDF string.
        /// </summary>
        public static int _Def_ImageType_PDF = 0;
        public static int _Def_ImageType_JPG = 1;
        public static int _Def_ImageType_BMP = 2;
        public static int _Def_ImageType_PNG = 3;
        public static int _Def_ImageType_GIF = 4;
        public static int _Def_ImageType_TIFF = 5;
        public static string _Def_ImageType_Str_BMP = "bmp";
        public static string _Def_ImageType_Str_GIF = "gif";
        public static string _Def_ImageType_Str_JPG = "jpg";
        public static string _Def_ImageType_Str_PNG = "png";
        public static string _Def_ImageType_Str_TIFF = "tif";
        public static string _Def_ImageType_Str_PDF = "pdf";

        public static string _Def_unit_inch = "inch";
        public static string _Def_unit_pixel = "pixel";
        public static string _Def_unit_cm = "cm";
        public static string _Def_unit_mm = "mm";
        public static string _Def_unit_point = "point";

        public static int _Def_make_QRcode_Normal = 1;
        public static int _Def_make_QRcode_Vcard = 2;

        public static int _Def_Language_Korea = 0;
        public static int _Def_Language_English = 1;

        public static string _Def_Adobe_IllustratorVersion_KOR = "Korea";
        public static string _Def_Adobe_IllustratorVersion_ENG = "English";
        public static string _Def_Adobe_IllustratorVersion_Variable_KOR = "변수";
        public static string _Def_Adobe_IllustratorVersion_Variable_ENG = "Variable";

        /// <summary>
        /// Text markers compared as strings; they are not C# null.
        /// </summary>
        public static string _Def_NULL = "null";
        public static string _Def_NON = "non";

        public static int _Def_FormType_List = 1;
        public static int _Def_FormType_Form = 2;

        public static string _Def_DesignForm_Root = "DesignForm";
        public static string _Def_DesignForm_DB_ActionDB_ADD = "add";
        public static string _Def_DesignForm_DB_ActionDB_UPDATE = "update";
        public static string _Def_DesignForm_DB_ActionDB_View = "view";
        public static string _Def_DesignForm_DB_ActionDB_Search = "search";
        public static string _Def_DesignForm_DB_ActionDB_kor_ADD = "입력";
        public static string _Def_DesignForm_DB_ActionDB_kor_UPDATE = "수정";
        public static string _Def_DesignForm_DB_ActionDB_kor_View = "검색";
        public static string _Def_DesignForm_DB_ActionDB_kor_Search = "보기";

        public static int _Def_Item_Mode_Design = 1;
        public static int _Def_Item_Mode_Edit = 2;

        public static string _Def_DB_FieldDataType_TEXT = "TEXT";
        public static string _Def_DB_FieldDataType_XML = "XML";
        public static string _Def_DB_FieldDataType_PDF = "PDF";
        public static string _Def_DB_FieldDataType_AI = "AI";
        public static string _Def_DB_FieldDataType_BITMAP = "BITMAP";

        public comm(){
        }

        /// <summary>
        /// Maps the four action names to Korean labels using exact string comparison. Any other
        /// value, including null, returns an empty string.
        /// </summary>
        public static string designModeToKor(string in_name){
            if (in_name == _Def_DesignForm_DB_ActionDB_ADD){
                return _Def_DesignForm_DB_ActionDB_kor_ADD;
            } else if (in_name == _Def_DesignForm_DB_ActionDB_UPDATE){
                return _Def_DesignForm_DB_ActionDB_kor_UPDATE;
            } else if (in_name == _Def_DesignForm_DB_ActionDB_View){
                return _Def_DesignForm_DB_ActionDB_kor_Search;
            } else if (in_name == _Def_DesignForm_DB_ActionDB_Search){
                return _Def_DesignForm_DB_ActionDB_kor_View;
            } else{
                return "";
            }
        }
        /// <summary>
        /// The shifts are done in int, so an alpha of 128 or more produces a negative value that is
        /// then sign-extended to long. For example, opaque white gives -1, and longToColor still
        /// recovers every channel.
        /// </summary>
        public static long colorToLong(Color in_Color){
            return (in_Color.A << 24) | (in_Color.R << 16) | (in_Color.G << 8) | in_Color.B;
        }
        /// <summary>
        /// Computes the same int as colorToLong and widens it to double. The result is negative for
        /// alpha of 128 or more, and doubleToColor truncates it back.
        /// </summary>
        public static double colorToDouble(Color in_Color){
            return (in_Color.A << 24) | (in_Color.R << 16) | (in_Color.G << 8) | in_Color.B;
        }
        /// <summary>
        /// Each byte cast keeps only the low 8 bits, so both negative and positive inputs work. For
        /// example, 0x7F102030 gives A=0x7F, R=0x10, G=0x20, B=0x30.
        /// </summary>
        public static Color longToColor(long in_Color){
            return Color.FromArgb((byte)(in_Color >> 24), (byte)(in_Color >> 16), (byte)(in_Color >> 8), (byte)(in_Color));
        }
        public static Color doubleToColor(double in_Color){
            // The double is truncated to long before shifting, and each byte cast keeps the low
            // 8 bits, as in longToColor.
            return Color.FromArgb((byte)((long)in_Color >> 24), (byte)((long)in_Color >> 16), (byte)((long)in_Color >> 8), (byte)((long)in_Color));
        }
        /// <summary>
        /// Resolves in_path to a local file path. Absolute paths with a drive letter go through Uri
        /// as they are; other paths are joined onto in_localPath. For example, "images/a.png" with
        /// "C:\data" gives "C:\data\images\a.png".
        /// </summary>
        public static string getLocalFullPath(string in_path, string in_localPath){
            string ret = "";
            string chkPath = "";
            try {
                // Uri throws for a relative string, and the raw in_path is then used as chkPath.
                chkPath = new System.Uri(in_path).LocalPath;
            } catch {
                chkPath = in_path;
            }
            string fileName = System.IO.Path.GetFileName(in_path);
            string root = System.IO.Path.GetPathRoot(chkPath);
            // A match on a letter followed by a colon anywhere in chkPath is taken to mean the
            // path is already absolute.
            Regex re = new Regex(@"[A-z]:", RegexOptions.IgnoreCase);
            if (re.Match(chkPath).Length > 0) {
                ret = new System.Uri(in_path).LocalPath;
            } else {
                // Joins with "/" and lets Uri normalize the separators into a Windows local path.
                ret = new System.Uri(in_localPath + "/" + chkPath).LocalPath;
            }
            return ret;
        }
        /// <summary>
        /// Sends in_PostData as a form POST and returns the response body decoded as UTF-8. On
        /// WebException it shows the error in a message box and returns an empty string. Other
        /// exceptions, such as a null in_PostData, propagate to the caller.
        /// </summary>
        public static string httpCall(string in_URL, string in_PostData){
            try{
                // URL설정 
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(in_URL);
                // Post방식으로 데이터를 스트림에 쓴다 
                byte[] bytes = Encoding.GetEncoding(51949).GetBytes(in_PostData.ToString());
                req.ContentType = "application/x-www-form-urlencoded; charset=UTF-8"; 
                req.Method = "POST"; 
                req.ContentLength = bytes.Length; 

                // The body must be written and the request stream closed before GetResponse is
                // called. ContentLength is the encoded byte count, not the character count.
                System.IO.Stream reqStream = req.GetRequestStream();
                reqStream.Write(bytes, 0, bytes.Length);
                reqStream.Close();

                // 요청한 페이지로부터 응답을 받는다 
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                System.IO.StreamReader readStream = new System.IO.StreamReader(response.GetResponseStream(), Encoding.GetEncoding("UTF-8"));
                string get = readStream.ReadToEnd();
                readStream.Close();
                response.Close();
                return get;
            } catch(WebException we){
                MessageBox.Show(we.ToString());

            }
            return "";
        }

        /// <summary>
        /// Escapes characters for XML text by replacing each key in the table with its entity, one
        /// Replace pass per entry.
        /// </summary>
        public static string ReplaceSpecialString(string str){
            Dictionary<string, string> twoLetterTable = new Dictionary<string, string>();
            twoLetterTable.Add("&", "&amp;");
            twoLetterTable.Add("<", "&lt;");        // chevron left = <
            twoLetterTable.Add(">", "&gt;");        // chevron right = >
            twoLetterTable.Add("\"", "&quot;");
            twoLetterTable.Add("'", "&apos;");
            // The middle dot is turned into a numeric character reference, not a named entity.
            twoLetterTable.Add("·", "&#183;");
            // Dictionary order follows insertion order here, and "&" must be replaced first; if it
            // ran later it would re-escape the ampersands of entities already inserted, e.g. "<"
            // would become "&amp;lt;".
            foreach (KeyValuePair<string, string> a in twoLetterTable){
                str = str.Replace(a.Key, a.Value);
            }
            return str;
        }

        /// <summary>
        /// Assumes 96 pixels per inch, so one millimetre is 96 / 25.4 ≈ 3.7795 pixels. For example,
        /// 10 mm gives about 37.795 px. Pixel2Millimeter divides by the same factor.
        /// </summary>
        public static double Millimeter2Pixel(double in_value){
            try{
                return (in_value * 3.779527559333300);
            } catch{
                return 0;
            }
        }

        /// <summary>
        /// Ten times the millimetre factor, since one centimetre is 10 mm.
        /// </summary>
        public static double Centimeter2Pixel(double in_value){
            try{
                return (in_value * 37.795275593333000);
            } catch{
                return 0;
            }
        }

        /// <summary>
        /// 96 pixels per inch, matching the millimetre and centimetre factors.
        /// </summary>
        public static double Inch2Pixel(double in_value){
            try{
                return (in_value * 96.000000000001100);
            } catch{
                return 0;
            }
        }

        /// <summary>
        /// Pixels per point is 96 / 72, rounded here to six decimals. Point2Pixel(72) therefore
        /// gives 95.999976 rather than exactly 96.
        /// </summary>
        public static double Point2Pixel(double in_value){
            try {
                return (in_value * 1.333333);
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// The inverse of Millimeter2Pixel, dividing by the same factor so a round trip returns the
        /// input up to floating-point error.
        /// </summary>
        public static double Pixel2Millimeter(double in_value){
            try {
                return (in_value / 3.779527559333300);
            } catch {
                return 0;
            }
        }

        public static double Pixel2Centimeter(double in_value){
            try {
                return (in_value / 37.795275593333000);
            } catch {
                return 0;
            }
        }

        public static double Pixel2Inch(double in_value){
            try {
                return (in_value / 96.000000000001100);
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// Divides by the same rounded factor as Point2Pixel. For example, 96 px gives about
        /// 72.000018 points.
        /// </summary>
        public static double Pixel2Point(double in_value){
            try{
                return (in_value / 1.333333);
            } catch{
                return 0;
            }
        }

        /// <summary>
        /// Resolves or creates the placeholder image at &lt;USERPROFILE&gt;\AiXML\non_image.png,
        /// the same path held by _NoImageFileName.
        /// </summary>
        public static string make_non_image_AixmlFolder(){
            return make_non_image(System.Environment.GetEnvironmentVariable("USERPROFILE"), comm._Def_AiXML_Folder_Non_image);
        }

        /// <summary>
        /// Returns the combined path whether or not the file existed. The image is created only
        /// when no file is found at that path.
        /// </summary>
        public static string make_non_image(string in_Folder, string in_filename){
            string ret = in_Folder;
            // Adds a backslash only when DiskControl.isLastStringSlash reports false, which avoids
            // a doubled separator.
            if (!DiskControl.isLastStringSlash(in_Folder)) {
                ret += "\\";
            }

            ret += in_filename;
            if (System.IO.File.Exists(ret)){
                return ret;
            } else{
                // Creates in_Folder, then asks ImageCtrl.makeNoImage to write the image at the
                // combined path.
                DiskControl.MakeDirectory(in_Folder);
                ImageCtrl.makeNoImage(ret, true);
                return ret;
            }
        }

        /// <summary>
        /// Writes a minimal XML configuration document only when no file exists at the path. An
        /// existing file is never read or changed.
        /// </summary>
        public static bool createConfigFile(string in_FileFullPath){
            if (!File.Exists(in_FileFullPath)) {
                // Creates the parent directory first so that the FileStream can create the file.
                Directory.CreateDirectory(Path.GetDirectoryName(in_FileFullPath));
                // The skeleton has a configuration root with a userSettings group declaring one
                // setting, convImage, set to False.
                string s = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n";
                s += "<configuration>\n";
                s += "<configSections>\n";
                s += "<sectionGroup name=\"userSettings\" type=\"System.Configuration.UserSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" >\n";
                s += "<section name=\"evneZo.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" allowExeDefinition=\"MachineToLocalUser\" requirePermission=\"false\" />\n";
                s += "</sectionGroup>\n";
                s += "</configSections>\n";
                s += "<userSettings>\n";
                s += "<evneZo.Properties.Settings>\n";
                s += "<setting name=\"convImage\" serializeAs=\"String\">\n";
                s += "<value>False</value>\n";
                s += "</setting>\n";
                s += "</evneZo.Properties.Settings>\n";
                s += "</userSettings>\n";
                s += "</configuration>\n";

                StreamWriter sw;
                // FileMode.Create opens the new file. An IOException shows a message and returns
                // false. Other exception types are not caught here.
                try{
                    sw = new StreamWriter(new FileStream(in_FileFullPath, FileMode.Create), Encoding.UTF8);
                } catch (IOException) {
                    System.Windows.Forms.MessageBox.Show("Open Error : " + in_FileFullPath, "error");
                    return false;
                }
                sw.Write(s);
                sw.Close();
            }
            // Also returns true when the file already existed.
            return true;
        }
        /// <summary>
        /// 지정한 폴더명을 찾아서 반환
        /// </summary>
        /// <param name="in_getFolder">찾고자 하는 폴더명,</param>
        /// <returns></returns>
        public static string getFolder(string in_getFolder){
            // Builds a new mainConfig on every call, so results reflect what it loads at that
            // moment. Names other than the three DB folder keys return an empty string.
            mainConfig mconf = new mainConfig();
            if (in_getFolder == comm._Def_getFolder_DB_Data){
                return mconf._DB_Data;
            }
            if (in_getFolder == comm._Def_getFolder_DB_Backup){
                return mconf._DB_Backup;
            }
            if (in_getFolder == comm._Def_getFolder_DB_Library) {
                return mconf._DB_Library;
            }
            return "";
        }
        /// <summary>
        /// Creates the AiXML folder before its Log subfolder.
        /// </summary>
        public static void makeDefaultFolder_Main(){
            DiskControl.MakeDirectory(_aIxmlFolder);
            DiskControl.MakeDirectory(_LogFolder);
        }
        /// <summary>
        /// Creates the three DB folders at the locations read from a fresh mainConfig, not the
        /// fixed _Def_DB_Folder paths.
        /// </summary>
        public static void makeDefaultFolder_DB(){
            mainConfig mconf = new mainConfig();
            DiskControl.MakeDirectory(mconf._DB_Data);
            DiskControl.MakeDirectory(mconf._DB_Backup);
            DiskControl.MakeDirectory(mconf._DB_Library);

        }
    }

    /// <summary>
    /// Loads and saves the generator pattern and the comma-separated key list from
    /// generator_config.xml in the AiXML folder.
    /// </summary>
    public class stringGeneratorConfig {
        public static string _Def_Config_Section = "stringGenerator_AiXML";
        public static string _Def_Config_Key_generatorPattern = "generatorPattern";
        public static string _Def_Config_Key_generatorKey = "generatorKey";

        public AMS.Profile.Config _cfg;
        public string _generatorPattern;
        private string _generatorKey;
        public string[] _generatorKeys;
        /// <summary>
        /// The setter splits the new value on commas so _generatorKeys always matches it;
        /// "snKey,lot" gives ["snKey", "lot"]. Assigning null throws from Split.
        /// </summary>
        public string generatorKey{
            get{ 
                return _generatorKey;
            }
            set{
                _generatorKey = value;
                _generatorKeys = _generatorKey.Split(',');
            }
        }

        public stringGeneratorConfig(){
            initConfig();
        }

        /// <summary>
        /// Creates the file if it is missing, then reads both keys with defaults. Like
        /// aixmlConvConfig, an exception during the reads is swallowed.
        /// </summary>
        public void initConfig(){
            string fn = comm._aIxmlFolder + "\\" + comm._configFileName_generator;
            comm.createConfigFile(fn);
            _cfg = new AMS.Profile.Config(fn);
            try{
                _generatorKey = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_generatorKey, "snKey");
                // initConfig assigns the backing field directly, so it must split here itself to
                // keep the array in step.
                _generatorKeys = _generatorKey.Split(',');
                _generatorPattern = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_generatorPattern, "LLln-LLnn-LLnn-LLnn-LLnn");

            }catch{
            }
        }	
        /// <summary>
        /// Saves only the key string and the pattern. Edits made only to _generatorKeys are lost;
        /// changes should go through generatorKey so the string is updated too.
        /// </summary>
        public void saveConfig(){
            try{
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_generatorKey, _generatorKey);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_generatorPattern, _generatorPattern);


            }catch{
            }
        }
    }

}
