/*
 * Loads, holds and saves the conversion settings kept in one section of a profile-style config
 * file. Each constructor fixes the file path and calls initConfig. initConfig opens the file
 * through Config and copies each entry it knows into a public field, with a hard-coded value for
 * entries that are absent, and splits the comma-separated key lists into arrays. Callers read and
 * change the public fields directly, then saveConfig writes them back under the same entry names.
 * normalToDetail rebuilds the detailed settings from the work path and key lists, and
 * getQRCodeConfig copies the QR settings onto an encoder.
 */
using AMS.Profile;
using System;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;

namespace evneZo
{
    /// <summary>
    /// Every setting is a public mutable field with no validation. The static entry names are
    /// shared by initConfig and saveConfig, so renaming a constant moves both the read and the
    /// write together.
    /// </summary>
    public class aixmlConfig
    {
        /// <summary>
        /// Reopened by initConfig and by saveConfig(string). saveConfig() writes through whichever
        /// handle was opened last, and both constructors open one through initConfig before any
        /// save can happen.
        /// </summary>
        public Config _cfg;

        #region [AiXML Property]
        /// <summary>
        /// All entries live in this single section. The strings are the entry names in the file, so
        /// changing one leaves values saved under the old name unread. Because they are mutable
        /// statics, a change affects every instance.
        /// </summary>
        public static string _Def_Config_Section = "conversion_AiXML";
        public static string _Def_Config_Key_WorkPath = "WorkPath";
        public static string _Def_Config_Key_FileOverWrite = "FileOverWrite";

        public static string _Def_Config_Key_imgSourceKey = "imgSourceKey";
        public static string _Def_Config_Key_imgSourcePath = "imgSourcePath";
        public static string _Def_Config_Key_fImgSource = "fImgSource";

        public static string _Def_Config_Key_outputFileSeparationCount = "OutputFileSeparationCount";
        public static string _Def_Config_Key_foutputFileSeparation = "fOutputFileSeparation";

        public static string _Def_Config_Key_ImageMake = "imageMake";
        public static string _Def_Config_Key_imgCopyKey = "imgCopyKey";
        public static string _Def_Config_Key_imgCopyPath = "imgCopyPath";
        public static string _Def_Config_Key_fImgCopy = "fImgCopy";

        public static string _Def_Config_Key_imgMoveKey = "imgMoveKey";
        public static string _Def_Config_Key_imgMovePath = "imgMovePath";
        public static string _Def_Config_Key_fImgMove = "fImgRename";

        public static string _Def_Config_Key_imgFixedKey = "imgFixedKey";
        public static string _Def_Config_Key_imgFixedPath = "imgFixedPath";
        public static string _Def_Config_Key_fImgFixed = "fImgFixed";

        public static string _Def_Config_Key_BarcodeMake = "BarcodeMake";
        public static string _Def_Config_Key_BarcodeKey = "BarcodeKey";
        public static string _Def_Config_Key_BarcodePath = "BarcodePath";
        public static string _Def_Config_Key_BarcodeEncodeType = "EncodeType";
        public static string _Def_Config_Key_BarcodeRotateFlip = "RotateFlip"; 
        public static string _Def_Config_Key_BarcodeAlign = "BarcodeAlign";
        public static string _Def_Config_Key_BarcodeBackColor = "BarcodeBackColor";
        public static string _Def_Config_Key_BarcodeForeColor = "BarcodeForeColor";
        public static string _Def_Config_Key_BarcodecLocation = "BarcodecLocation";
        public static string _Def_Config_Key_BarcodeWidth = "BarcodeWidth";
        public static string _Def_Config_Key_BarcodeHeight = "BarcodeHeight";
        public static string _Def_Config_Key_BarcodeBarWidth = "BarcodeBarWidth";
        public static string _Def_Config_Key_BarcodeAspectRatio = "AspectRatio"; 
        public static string _Def_Config_Key_BarcodeGenerateLabel = "BarcodeGenerateLabel";
        public static string _Def_Config_Key_BarcodeFileOverWrite = "BarcodeFileOverWrite";
        public static string _Def_Config_Key_BarcodeLabelFontSize = "BarcodeLabelFontSize";
        public static string _Def_Config_Key_BarcodeFileType = "BarcodeFileType";

        public static string _Def_Config_Key_QRcodeMake = "QRcodeMake";
        public static string _Def_Config_Key_QRcodeKey = "QRcodeKey";
        public static string _Def_Config_Key_QRcodePath = "QRcodePath";
        public static string _Def_Config_Key_QRcodeEncoding = "QRcodeEncoding";
        public static string _Def_Config_Key_QRcodeCorrectionLevel = "QRcodeCorrectionLevel";
        public static string _Def_Config_Key_QRcodeTxtSize = "QRcodeTxtSize";
        public static string _Def_Config_Key_QRcodeForeColorl = "QrcodeForeColor";
        public static string _Def_Config_Key_QRcodeBackColor = "QrcodeBackColor";
        public static string _Def_Config_Key_QRcodeFileOverWrite = "QRcodeFileOverWrite";

        public static string _Def_Config_Key_VcardMake = "VcardMake";

        public static string _Def_Config_Key_snKeyMake = "snKeyMake";

        public static string _Def_Config_Key_LayoutCount = "LayoutCountCount";
        public static string _Def_Config_Key_LayoutFileMake = "fLayoutFile";
        public static string _Def_Config_Key_LayoutPath = "LayoutPath";
        public static string _Def_Config_Key_LayoutFileExt = "LayoutFileExt";

        public static string _Def_Config_Key_import_AiXML_insertDataset = "importAiXML_insertDataset";
        public static string _Def_Config_Key_import_AiXML_ReadData = "importAiXML_ReadData";

        public static string _Def_Config_Key_outputFile_Adobe_IllustratorVersion = "outputFile_Adobe_Illustrator_Version";
        public static string _Def_Config_Key_outputFile_Adobe_Illustrator = "outputFile_Adobe_Illustrator";
        public static string _Def_Config_Key_outputFile_Adobe_InDesign = "outputFile_Adobe_InDesign";

        #endregion

        #region [AiXML Config Property]
        /// <summary>
        /// Each *Keys array is the comma split of the matching *Key string, and only the string is
        /// saved. After editing a key string the array is stale until initConfig or normalToDetail
        /// splits it again. normalToDetail resplits the source, fixed, barcode and QR keys, but not
        /// the copy or move keys.
        /// </summary>
        public string[] _imgSourceKeys;
        public string _imgSourcePath = "";
        public bool _imageSource;
        public string _imgSourceKey = "";

        public int _outputFileSeparationCount;
        public bool _foutputFileSeparation;

        public bool _imageMake;
        public string[] _imgCopyKeys;
        public string _imgCopyPath = "";
        public bool _imageCopy;
        public string _imgCopyKey = "";

        public string[] _imgMoveKeys;
        public string _imgMovePath = "";
        public bool _imageMove;
        public string _imgMoveKey = "";

        public string[] _imgFixedKeys;
        public string _imgFixedPath = "";
        public bool _imageFixed;
        public string _imgFixedKey = "";

        public bool _barcodeMake;
        public string _BarcodeKey = "";
        public string[] _barcodeKeys;
        public string _BarcodePath = "";
        public int _BarcodeEncodeType;
        public string _BarcodeEncodetypeStr = "";
        public int _RotateFlip;
        public int _BarcodeAlign;
        /// <summary>
        /// Colors are held as long values built by comm helpers. getQRCodeConfig turns the QR ones
        /// back into Color with comm.longToColor.
        /// </summary>
        public long _BarcodeBackColor;
        public long _BarcodeForeColor;
        public int _BarcodecLocation;
        /// <summary>
        /// Width and height are kept and saved as text ("300" and "150" by default), and nothing
        /// here checks that they are numeric.
        /// </summary>
        public string _BarcodeWidth = "";
        public string _BarcodeHeight = "";
        public bool _BarcodeGenerateLabel = true;
        public int _BarcodeLabelFontSize = 12;
        public bool _BarcodeFileOverWrite;
        /// <summary>
        /// The -1 is only the field initializer. A successful initConfig replaces it with the
        /// stored value, or with 1 for bar width and 2 for aspect ratio.
        /// </summary>
        public int _BarWidth = -1;
        public int _AspectRatio = -1;
        public int _BarcodeFileType = 1;

        public bool _QRcodeMake;
        public string _QRcodeKey = "";
        public string[] _QRcodeKeys;
        public string _QRcodePath = "";
        /// <summary>
        /// getQRCodeConfig casts _QRcodeEncodeType and _QRcodeCorrectionLevel straight to the
        /// encoder's ENCODE_MODE and ERROR_CORRECTION enums, so these numbers must match those
        /// enums' underlying values.
        /// </summary>
        public int _QRcodeEncodeType = 2;
        public int _QRcodeVersion = 6;
        public int _QRcodeCorrectionLevel = 1;
        /// <summary>
        /// Neither read from nor written to the file. It keeps H from this initializer unless
        /// normalToDetail sets it to L.
        /// </summary>
        public PdfFileWriter.ErrorCorrection _ErrorCorrection = PdfFileWriter.ErrorCorrection.H;
        /// <summary>
        /// Kept as text and parsed only in getQRCodeConfig with Convert.ToInt16, so a non-numeric
        /// size goes unnoticed until an encoder is configured.
        /// </summary>
        public string _QRcodeTxtSize = "4";
        public long _QRcode_ForeColor;
        public long _QRcode_BackColor;
        public bool _QRcodeFileOverWrite;

        public bool _VcardMake;

        public bool _snKeyMake;

        public int _LayoutCount;
        public bool _LayoutFileMake;
        public string _LayoutPath = "";
        public string _LayoutFileExt = "";

        public bool _FileOverWrite;

        public string _WorkPath = "";

        public bool _importAiXML_insertDataset;
        public bool _import_AiXML_ReadData;        

        public bool _outputFile_Adobe_Illustrator = true;
        public string _outputFile_Adobe_IllustratorVersion = "한글";
        public bool _outputFile_Adobe_InDesign;

        /// <summary>
        /// The path used by initConfig and saveConfig. Both constructors assign it before
        /// initConfig runs, and saveConfig(string) replaces it.
        /// </summary>
        private string _configFileName = comm._aIxmlFolder + @"\" + comm._configFileName;

        #endregion

        #region [AiXML Config Constractor]
        /// <summary>
        /// Uses the default path under comm's folder and loads at once, so the fields hold file
        /// values or defaults as soon as construction ends.
        /// </summary>
        public aixmlConfig()
        {
            FileName = comm._aIxmlFolder + @"\" + comm._configFileName;
            initConfig();
        }

        /// <summary>
        /// Same as the parameterless form but for a caller-chosen path, which is used exactly as
        /// given.
        /// </summary>
        public aixmlConfig(string in_FileName)
        {
            FileName = in_FileName;
            initConfig();
        }

        /// <summary>
        /// Setting this only stores the path and does not reopen _cfg. A following saveConfig()
        /// still writes to the previously opened file until initConfig or saveConfig(string) runs.
        /// </summary>
        public string FileName
        {
            get { return _configFileName; }
            set { _configFileName = value; }
        }
        /// <summary>
        /// Prepares the file, opens it and then reads the entries one after another, each with the
        /// value to use when the entry is absent. An exception ends the reads at that point and is
        /// swallowed, so the fields after it keep their previous values (the field initializers on
        /// a first load). Calling it again reloads from the file.
        /// </summary>
        public void initConfig()
        {
            
            comm.createConfigFile(_configFileName);
            _cfg = new Config(_configFileName);

            try
            {
                _WorkPath = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_WorkPath, @"D:\temp\aixml");
                // The general overwrite flag defaults to true, while the barcode and QR overwrite
                // flags default to false. normalToDetail later copies this flag into both.
                _FileOverWrite = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_FileOverWrite, true);

                _imageMake = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_ImageMake, true);
                _outputFileSeparationCount = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_outputFileSeparationCount, 0);
                _foutputFileSeparation = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_foutputFileSeparation, false);
                _imgSourcePath = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_imgSourcePath, @"D:\temp\image2");
                _imgSourceKey = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_imgSourceKey, @"img,photo,사진,image");
                // Split(',') keeps spaces and empty items, so "img, photo" gives "img" and "
                // photo".
                _imgSourceKeys = _imgSourceKey.Split(',');
                _imageSource = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_fImgSource, false);
                _imgCopyPath = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_imgCopyPath, @"D:\temp\image2");
                _imgCopyKey = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_imgCopyKey, @"img,photo,사진,image");
                _imgCopyKeys = _imgCopyKey.Split(',');
                _imageCopy = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_fImgCopy, false);
                _imgMovePath = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_imgMovePath, @"D:\temp\image2");
                _imgMoveKey = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_imgMoveKey, @"img,photo,사진,image");
                _imgMoveKeys = _imgMoveKey.Split(',');
                _imageMove = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_fImgMove, false);
                _imgFixedPath = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_imgFixedPath, @"D:\temp\image2");
                _imgFixedKey = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_imgFixedKey, @"img,photo,사진,image");
                _imgFixedKeys = _imgFixedKey.Split(',');
                _imageFixed = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_fImgFixed, false);


                _barcodeMake = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeMake, false);
                _BarcodeKey = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeKey, "BARcode,Barcode,barcode");
                _barcodeKeys = _BarcodeKey.Split(',');
                _BarcodePath = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodePath, @"D:\temp\barcode");
                _BarcodeEncodeType = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeEncodeType, 0);
                _RotateFlip = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeRotateFlip, 0);
                _BarcodeAlign = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeAlign, 0);
                // The defaults come from comm.colorToDouble, so this GetValue call yields a double
                // and the cast to long drops any fraction. normalToDetail sets these colors with
                // comm.colorToLong instead.
                _BarcodeBackColor = (long)_cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeBackColor, comm.colorToDouble(System.Drawing.Color.Black));
                _BarcodeForeColor = (long)_cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeForeColor, comm.colorToDouble(System.Drawing.Color.White));
                _BarcodecLocation = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodecLocation, 4);
                _BarcodeWidth = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeWidth, "300");
                _BarcodeHeight = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeHeight, "150");
                _BarcodeGenerateLabel = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeGenerateLabel, true);
                _BarcodeFileOverWrite = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeFileOverWrite, false);
                _BarWidth = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeBarWidth, 1);
                _AspectRatio = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeAspectRatio, 2);
                _BarcodeFileType = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_BarcodeFileType, comm._Def_ImageType_PDF);

                _QRcodeMake = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_QRcodeMake, false);
                _QRcodeKey = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_QRcodeKey, "QRcode,Qrcode,qrcode");
                _QRcodeKeys = _QRcodeKey.Split(',');
                _QRcodePath = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_QRcodePath, @"D:\temp\qrcode");
                _QRcodeEncodeType = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_QRcodeEncoding, 2);
                _QRcodeCorrectionLevel = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_QRcodeCorrectionLevel, 1);
                _QRcodeTxtSize = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_QRcodeTxtSize, "4");
                _QRcode_ForeColor = (long)_cfg.GetValue(_Def_Config_Section, _Def_Config_Key_QRcodeForeColorl, comm.colorToDouble(System.Drawing.Color.Black));
                _QRcode_BackColor = (long)_cfg.GetValue(_Def_Config_Section, _Def_Config_Key_QRcodeBackColor, comm.colorToDouble(System.Drawing.Color.White));
                _QRcodeFileOverWrite = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_QRcodeFileOverWrite, false);

                _VcardMake = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_VcardMake, false);

                _snKeyMake = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_snKeyMake, false);

                _LayoutCount = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_LayoutCount, 0);
                _LayoutFileMake = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_LayoutFileMake, false);
                _LayoutPath = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_LayoutPath, @"D:\temp\output");
                _LayoutFileExt = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_LayoutFileExt, "pdf");

                _importAiXML_insertDataset = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_import_AiXML_insertDataset, false);
                _import_AiXML_ReadData = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_import_AiXML_ReadData, false);

                _outputFile_Adobe_Illustrator = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_Illustrator, true);
                _outputFile_Adobe_InDesign = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_InDesign, true);
                _outputFile_Adobe_IllustratorVersion = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_IllustratorVersion, "한글");
            }
            catch
            {
            }
            finally
            {
            }
        }
        #endregion

        #region "[AiXML Config save]

        /// <summary>
        /// Switches this instance to another file. The path replaces FileName, the file is
        /// prepared, a fresh Config is opened on it, and every saved field is written there. Later
        /// saveConfig() calls keep writing to this file. Nothing is read from it first, so its
        /// existing entries are overwritten with the current fields.
        /// </summary>
        public void saveConfig(string in_FileName)
        {
            _configFileName = in_FileName;
            comm.createConfigFile(_configFileName);
            _cfg = new Config(_configFileName);
            saveConfig();
        }

        /// <summary>
        /// Writes each field under the same entry name that initConfig reads, so a save followed by
        /// initConfig restores them. The *Keys arrays, _ErrorCorrection, _QRcodeVersion,
        /// _BarcodeEncodetypeStr and _BarcodeLabelFontSize are not written. An exception skips the
        /// entries after it, and the method still returns normally.
        /// </summary>
        public void saveConfig()
        {
            try
            {
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_WorkPath, _WorkPath);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_FileOverWrite, _FileOverWrite);

                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_ImageMake, _imageMake);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_imgSourcePath, _imgSourcePath);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_imgSourceKey, _imgSourceKey);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_fImgSource, _imageSource);

                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_outputFileSeparationCount, _outputFileSeparationCount);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_foutputFileSeparation, _foutputFileSeparation);
                
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_imgCopyPath, _imgCopyPath);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_imgCopyKey, _imgCopyKey);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_fImgCopy, _imageCopy);

                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_imgMovePath, _imgMovePath);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_imgMoveKey, _imgMoveKey);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_fImgMove, _imageMove);

                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_imgFixedPath, _imgFixedPath);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_imgFixedKey, _imgFixedKey);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_fImgFixed, _imageFixed);


                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeMake, _barcodeMake);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeKey, _BarcodeKey);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodePath, _BarcodePath);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeEncodeType, _BarcodeEncodeType);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeRotateFlip, _RotateFlip);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeAlign, _BarcodeAlign);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeBackColor, _BarcodeBackColor);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeForeColor, _BarcodeForeColor);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodecLocation, _BarcodecLocation);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeWidth, _BarcodeWidth);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeHeight, _BarcodeHeight);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeGenerateLabel, _BarcodeGenerateLabel);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeFileOverWrite, _BarcodeFileOverWrite);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeBarWidth, _BarWidth);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeAspectRatio, _AspectRatio);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_BarcodeFileType, _BarcodeFileType);


                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_QRcodeMake, _QRcodeMake);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_QRcodeKey, _QRcodeKey);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_QRcodePath, _QRcodePath);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_QRcodeEncoding, _QRcodeEncodeType);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_QRcodeCorrectionLevel, _QRcodeCorrectionLevel);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_QRcodeTxtSize, _QRcodeTxtSize);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_QRcodeForeColorl, _QRcode_ForeColor);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_QRcodeBackColor, _QRcode_BackColor);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_QRcodeFileOverWrite, _QRcodeFileOverWrite);

                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_VcardMake, _VcardMake);

                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_snKeyMake, _snKeyMake);

                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_LayoutCount, _LayoutCount);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_LayoutFileMake, _LayoutFileMake);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_LayoutPath, _LayoutPath);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_LayoutFileExt, _LayoutFileExt);

                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_import_AiXML_insertDataset, _importAiXML_insertDataset);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_import_AiXML_ReadData, _import_AiXML_ReadData);

                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_Illustrator, _outputFile_Adobe_Illustrator);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_InDesign, _outputFile_Adobe_InDesign);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_outputFile_Adobe_IllustratorVersion, _outputFile_Adobe_IllustratorVersion);

            }
            catch
            {
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Copies the QR settings onto the given encoder and returns true, or returns false when
        /// the size text will not convert. The encode mode is set before the size check, so on
        /// failure the encoder keeps the new mode and none of its other properties change.
        /// </summary>
        public bool getQRCodeConfig(QRCodeEncoder in_QRCodeEncoder)
        {
            in_QRCodeEncoder.QRCodeEncodeMode = (QRCodeEncoder.ENCODE_MODE)_QRcodeEncodeType;
            try
            {
                // "4" gives a scale of 4. Text such as "abc" or "40000" throws a format or
                // overflow exception and lands in the catch, while a null string converts to 0.
                in_QRCodeEncoder.QRCodeScale = Convert.ToInt16(_QRcodeTxtSize);
            }
            catch (Exception Ex)
            {
                // The message box is modal, so the call blocks until the user closes it.
                MessageBox.Show("Invalid size!");
                return false;
            }
            in_QRCodeEncoder.QRCodeVersion = 0;
            in_QRCodeEncoder.QRCodeErrorCorrect = (QRCodeEncoder.ERROR_CORRECTION)_QRcodeCorrectionLevel;
            in_QRCodeEncoder.qrCodeForegroundColor = comm.longToColor(_QRcode_ForeColor);
            in_QRCodeEncoder.qrCodeBackgroundColor = comm.longToColor(_QRcode_BackColor);
            
            return true;
        }

        public void makeWorkDir(bool in_makeSubFolderAuto = false)
        {
        }

        /// <summary>
        /// Derives the detailed settings from a few simple ones: _WorkPath, the key strings, the
        /// separation count and the layout count. A non-blank key turns its feature on and points
        /// its folder at a fixed subfolder of the work path, and a blank key turns it off. Only
        /// fields change and nothing is saved, so saveConfig must run afterwards to keep the
        /// result.
        /// </summary>
        public void normalToDetail()
        {
            // Adds a backslash when DiskControl reports none at the end, so the subfolder names
            // can be appended directly. For example, "D:\temp\aixml" becomes "D:\temp\aixml\" and
            // the image folder becomes "D:\temp\aixml\image\".
            if (SydaVia.AiXML.DiskControl.isLastStringSlash(_WorkPath) == false)
                _WorkPath = _WorkPath + @"\";
            _imgSourcePath = _WorkPath + @"image\";
            _imgSourceKeys = _imgSourceKey.Split(',');
            // The array is resplit even for a blank key. Only the trimmed length decides whether
            // image handling is on, so a key of "  " counts as blank.
            if (_imgSourceKey.Trim().Length > 0)
            {
                _imageSource = true;
                _imageMake = true;
            }
            else
            {
                _imageSource = false;
                _imageMake = false;
            }
            // Any positive count turns separation on, and zero or a negative count turns it off.
            if (_outputFileSeparationCount > 0)
            {
                _foutputFileSeparation = true;
            }
            else
            {
                _foutputFileSeparation = false;
            }
            // Reads the _imageMake value set just above. The fixed-image settings mirror the
            // source ones only when the source key is non-blank, and otherwise they keep whatever
            // they held.
            if (_imageMake)
            {
                _imgFixedPath = _imgSourcePath;
                _imgFixedKey = _imgSourceKey;
                _imgFixedKeys = _imgFixedKey.Split(',');
                _imageFixed = true;
            }

            _barcodeKeys = _BarcodeKey.Split(',');
            // A non-blank key enables barcodes and resets the path, encode type, colors (white
            // back, black fore) and overwrite flag. The other barcode fields keep their loaded
            // values, and a blank key only clears the enable flag.
            if (_BarcodeKey.Trim().Length > 0)
            {
                _barcodeMake = true;
                _BarcodePath = _WorkPath + @"barcode\";
                _BarcodeEncodeType = 0;
                _BarcodeBackColor = comm.colorToLong(System.Drawing.Color.White);
                _BarcodeForeColor = comm.colorToLong(System.Drawing.Color.Black);
                _BarcodeFileOverWrite = _FileOverWrite;
            }
            else
            {
                _barcodeMake = false;
            }

            _QRcodeKeys = _QRcodeKey.Split(',');
            // Follows the barcode pattern: a non-blank key enables QR and resets the path, mode 2,
            // level 1, size "4", the colors and the overwrite flag. _ErrorCorrection becomes L
            // here, not the H of its initializer.
            if (_QRcodeKey.Trim().Length > 0)
            {
                _QRcodeMake = true;
                _QRcodePath = _WorkPath + @"qrcode\";
                _QRcodeEncodeType = 2;
                _QRcodeCorrectionLevel = 1;
                _ErrorCorrection = PdfFileWriter.ErrorCorrection.L;
                _QRcodeTxtSize = "4";
                _QRcode_BackColor = comm.colorToLong(System.Drawing.Color.White);
                _QRcode_ForeColor = comm.colorToLong(System.Drawing.Color.Black);
                _QRcodeFileOverWrite = _FileOverWrite;
            }
            else
            {
                _QRcodeMake = false;
            }

            // Cleared whatever was loaded, so the normalized settings never carry these two flags
            // over from the file.
            _VcardMake = false;
            _snKeyMake = false;

            // Any positive layout count turns layout output on with its folder under the work
            // path. Zero or less turns it off and leaves _LayoutPath unchanged.
            if (_LayoutCount > 0)
            {
                _LayoutFileMake = true;
                _LayoutPath = _WorkPath + @"layout\";
            }
            else
            {
                _LayoutFileMake = false;
            }

        }
    }
}
