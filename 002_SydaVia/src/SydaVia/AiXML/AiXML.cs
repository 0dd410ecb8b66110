/*
 * Holds barcode settings that load from and save to the "barcode" section of an AMS.Profile config
 * file, and converts the barcode size between a chosen unit and pixels. It also has CSV helpers
 * that read a file's header into fieldType entries and its rows into string arrays, plus a
 * print-list item that pairs a column with comma-separated positions. barcodeConfig's fields are
 * public shared state. The constructor loads them, callers edit them, sizeCalculation2Pixel
 * refreshes the pixel size after a size or unit change, and saveConfig writes them back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Nvv.IO.CSV.Cs;

namespace SydaVia.AiXML
{

    /// <summary>
    /// Every setting is a public field, and initConfig and saveConfig move them to and from _cfg.
    /// Only a few fields have derived companions that must be kept in step: the key arrays and the
    /// encode-type name.
    /// </summary>
    public class barcodeConfig
    {
        #region 靜態變數
        /// <summary>
        /// Section and key names used by both initConfig and saveConfig. They are static but not
        /// readonly, so reassigning one changes which key is read and written.
        /// </summary>
        public static string _Def_Config_Section_barcode = "barcode";
        public static string _Def_Config_Key_BarcodeMake = "BarcodeMake";
        public static string _Def_Config_Key_BarcodeKey = "BarcodeKey";
        public static string _Def_Config_Key_barcodeSaveColumn = "barcodeSaveColumn";
        public static string _Def_Config_Key_barcodeFileNameColumn = "barcodeFileNameColumn";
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
        public static string _Def_Config_Key_BarcodeSizeUnit = "BarcodeSizeUnit";
        public static string _Def_Config_Key_ActionBarcodeWidth = "ActionBarcodeWidth";
        public static string _Def_Config_Key_ActionBarcodeHeight = "ActionBarcodeHeight";
        public static string _Def_Config_Key_Interleaved2of5_ParityCheck = "Interleaved2of5_ParityCheck";
        public static string _Def_Config_Key_Interleaved2of5_AutoZeroView = "Interleaved2of5_AutoZeroView";
        public static string _Def_Config_Key_EAN13_AppendMark = "EAN13_AppendMark";
        #endregion
        #region 靜態陣列
        /// <summary>
        /// Indexed by _BarcodeEncodeType. The 13 entries cover indices 0 to 12, so the config
        /// default of 1 gives "EAN-13".
        /// </summary>
        public static string[] barcodeEncodeTypes = new string[] { "EAN-8", "EAN-13", "UPC-A", "Bookland/ISBN", "Code 39 Extended", "Code 93", "Code 128", "Interleaved 2 of 5", "Standard 2 of 5", "JAN-13", "ITF-14", "Codabar", "LOGMARS" };
        public static string[] barcodeFileTypes = new string[] { 
                evneZo.comm._Def_ImageType_Str_PDF,
                evneZo.comm._Def_ImageType_Str_JPG,
                evneZo.comm._Def_ImageType_Str_BMP, 
                evneZo.comm._Def_ImageType_Str_PNG,
                evneZo.comm._Def_ImageType_Str_GIF,
                evneZo.comm._Def_ImageType_Str_TIFF 
                };
        #endregion
        public bool _barcodeMake = false;
        private string _barcodeKey = "";
        /// <summary>
        /// The setter re-splits on commas, so "barcode,code2" gives ["barcode","code2"]. Entries
        /// are not trimmed, so "a, b" yields " b". A null value makes Split throw.
        /// </summary>
        public string BarcodeKey
        {
            set
            {
                _barcodeKey = value;
                _barcodeKeys = _barcodeKey.Split(',');
            }
            get
            {
                return _barcodeKey;
            }

        }
        /// <summary>
        /// Refreshed only by the BarcodeKey setter and initConfig. Writing this array directly
        /// leaves _barcodeKey, and therefore what saveConfig stores, unchanged.
        /// </summary>
        public string[] _barcodeKeys;
        /// <summary>
        /// There is no property here, so assigning _barcodeSaveColumn does not re-split it. This
        /// array follows only after the next initConfig.
        /// </summary>
        public string[] _barcodeSaveColumns;
        public string _BarcodePath = "";
        public string _barcodeFileNameColumn = "";
        public string _barcodeSaveColumn = "";
        public string _fileNameColumn = "";
        public int _BarcodeEncodeType = 0;
        /// <summary>
        /// Filled only in initConfig from barcodeEncodeTypes[_BarcodeEncodeType]. A later change to
        /// _BarcodeEncodeType does not update it, and saveConfig does not store it.
        /// </summary>
        public string _BarcodeEncodetypeStr = "";
        public int _BarcodeWidth = 300;
        public int _BarcodeHeight = 150;
        public int _RotateFlip = 0;
        public int _BarcodeAlign = 0;
        public long _BarcodeBackColor = 0;
        public long _BarcodeForeColor = 0;
        public int _BarcodecLocation;
        public bool _BarcodeGenerateLabel = true;
        public int _BarcodeLabelFontSize = 12;
        public bool _BarcodeFileOverWrite = false;
        public int _BarcodeFileType = 1;
        /// <summary>
        /// The -1 initializers hold only until initConfig runs. A missing BarWidth or AspectRatio
        /// key reads back as 0.
        /// </summary>
        public int _BarWidth = -1;
        public int _AspectRatio = -1;
        /// <summary>
        /// Compared with == in both size conversions. A null value or one matching no evneZo.comm
        /// unit constant leaves the sizes untouched.
        /// </summary>
        public string _sizeUnit;                                    //增加單位設定
        public int _ActionBarcodeWidth = 300;                       //以Pixel單位執行的實際Barcode寬、高
        public int _ActionBarcodeHeight = 150;                      //以Pixel單位執行的實際Barcode寬、高
        public Image _image = null;
        public bool _getImageOnly = false;
        public bool _Interleaved2of5_ParityCheck = true;
        public bool _Interleaved2of5_AutoZeroView = true;
        public bool _EAN13_AutoAppendEndMark = true;
        /// <summary>
        /// Created in initConfig before its try block, so saveConfig writes to the same file that
        /// was read. Because the constructor runs initConfig, _cfg is set on every constructed
        /// instance.
        /// </summary>
        AMS.Profile.Config _cfg;
        #region 初始化設定(讀取、寫入)
        /// <summary>
        /// Loads at once, so a new instance already reflects the file.
        /// </summary>
        public barcodeConfig()
        {
            initConfig();
        }
        /// <summary>
        /// 讀取Barcode設定檔
        /// </summary>
        public void initConfig()
        {
            // The path joins evneZo.comm._aIxmlFolder and the barcode config file name with a
            // backslash. createConfigFile is called on it before the Config object is built.
            string configfile = evneZo.comm._aIxmlFolder + "\\" + evneZo.comm._configFileName_barcode;
            evneZo.comm.createConfigFile(configfile);
            _cfg = new AMS.Profile.Config(configfile);
            // The catch is empty, so the first read that throws stops all later reads. Those
            // fields keep their initializer or previous values, and the caller is not told.
            try
            {
                _barcodeMake = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeMake, false);
                _barcodeKey = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeKey, "barcode");
                // Set through the field, not the property, so the split is repeated here to keep
                // _barcodeKeys matching.
                _barcodeKeys = _barcodeKey.Split(',');
                _BarcodePath = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodePath, @"D:\temp\barcode");
                _barcodeFileNameColumn = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_barcodeFileNameColumn, "barcodeFile");
                _barcodeSaveColumn = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_barcodeSaveColumn, "GenBarcode");
                _barcodeSaveColumns = _barcodeSaveColumn.Split(',');
                _BarcodeEncodeType = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeEncodeType, 1);
                // A stored EncodeType outside 0 to 12 throws here. The catch swallows it, and
                // RotateFlip and every setting after it are not loaded.
                _BarcodeEncodetypeStr = barcodeEncodeTypes[_BarcodeEncodeType];
                _RotateFlip = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeRotateFlip, 0);
                _BarcodeAlign = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeAlign, 0);
                // The default colour is passed through evneZo.comm.colorToDouble, and the value
                // read back is cast to long before storing.
                _BarcodeForeColor = (long)_cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeForeColor, evneZo.comm.colorToDouble(Color.Black));
                _BarcodeBackColor = (long)_cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeBackColor, evneZo.comm.colorToDouble(Color.White));
                _BarcodecLocation = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodecLocation, 4);
                _BarcodeWidth = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeWidth, 300);
                _BarcodeHeight = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeHeight, 150);
                _BarcodeGenerateLabel = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeGenerateLabel, true);
                _BarcodeFileOverWrite = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeFileOverWrite, false);
                _BarcodeFileType = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeFileType, evneZo.comm._Def_ImageType_TIFF);
                _BarWidth = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeBarWidth, 0);
                _AspectRatio = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeAspectRatio, 0);
                // Falls back to pixels. The Action sizes below are read as stored, not recomputed
                // from width, height and unit; sizeCalculation2Pixel does that when a caller runs
                // it.
                _sizeUnit = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeSizeUnit, evneZo.comm._Def_unit_pixel);                //增加單位設定
                _ActionBarcodeWidth = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_ActionBarcodeWidth, 300);                 //以Pixel單位執行的實際Barcode寬、高
                _ActionBarcodeHeight = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_ActionBarcodeHeight, 150);                //以Pixel單位執行的實際Barcode寬、高
                _Interleaved2of5_ParityCheck = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_Interleaved2of5_ParityCheck, true);
                _Interleaved2of5_AutoZeroView = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_Interleaved2of5_AutoZeroView, true);
                _EAN13_AutoAppendEndMark = _cfg.GetValue(_Def_Config_Section_barcode, _Def_Config_Key_EAN13_AppendMark, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 儲存Barcode設定檔
        /// </summary>
        public void saveConfig()
        {
            // Writes back the same keys initConfig reads. Derived fields such as
            // _BarcodeEncodetypeStr and the split arrays are left out because initConfig rebuilds
            // them on load. Any exception is swallowed, so a partial save is possible.
            try
            {
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeMake, _barcodeMake);
                // Storing the comma string, not _barcodeKeys, means edits made through BarcodeKey
                // are the ones persisted.
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeKey, _barcodeKey);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodePath, _BarcodePath);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_barcodeFileNameColumn, _barcodeFileNameColumn);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_barcodeSaveColumn, _barcodeSaveColumn);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeEncodeType, _BarcodeEncodeType);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeRotateFlip, _RotateFlip);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeAlign, _BarcodeAlign);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeForeColor, _BarcodeForeColor);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeBackColor, _BarcodeBackColor);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodecLocation, _BarcodecLocation);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeWidth, _BarcodeWidth);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeHeight, _BarcodeHeight);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeGenerateLabel, _BarcodeGenerateLabel);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeFileOverWrite, _BarcodeFileOverWrite);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeFileType, _BarcodeFileType);

                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeBarWidth, _BarWidth);                     //增加寫入BarWidth與Aspect Ratio
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeAspectRatio, _AspectRatio);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_BarcodeSizeUnit, _sizeUnit);                 //增加單位設定
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_ActionBarcodeWidth, _ActionBarcodeWidth);    //以Pixel單位執行的實際Barcode寬、高
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_ActionBarcodeHeight, _ActionBarcodeHeight);  //以Pixel單位執行的實際Barcode寬、高
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_Interleaved2of5_ParityCheck, _Interleaved2of5_ParityCheck);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_Interleaved2of5_AutoZeroView, _Interleaved2of5_AutoZeroView);
                _cfg.SetValue(_Def_Config_Section_barcode, _Def_Config_Key_EAN13_AppendMark, _EAN13_AutoAppendEndMark);

            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// 計算實際要顯示在Barcode上的數字型態寬度(記下來，減少重新計算)
        /// </summary>
        public void sizeCalculation2Pixel()
        {
            // Converts _BarcodeWidth and _BarcodeHeight from _sizeUnit into the Action pixel
            // fields. Math.Round defaults to round-half-to-even, so a converted 150.5 becomes 150
            // and 151.5 becomes 152.
            if (_sizeUnit == evneZo.comm._Def_unit_inch)
            {
                // Rounded to the nearest whole pixel, so a round trip through the reverse gives the size back.
                _ActionBarcodeWidth = (int)Math.Round(evneZo.comm.Inch2Pixel(_BarcodeWidth));
                _ActionBarcodeHeight = (int)Math.Round(evneZo.comm.Inch2Pixel(_BarcodeHeight));
            }
            else if (_sizeUnit == evneZo.comm._Def_unit_cm)
            {
                _ActionBarcodeWidth = (int)Math.Round(evneZo.comm.Centimeter2Pixel(_BarcodeWidth));
                _ActionBarcodeHeight = (int)Math.Round(evneZo.comm.Centimeter2Pixel(_BarcodeHeight));

            }
            else if (_sizeUnit == evneZo.comm._Def_unit_mm)
            {
                _ActionBarcodeWidth = (int)Math.Round(evneZo.comm.Millimeter2Pixel(_BarcodeWidth));
                _ActionBarcodeHeight = (int)Math.Round(evneZo.comm.Millimeter2Pixel(_BarcodeHeight));

            }
            else if (_sizeUnit == evneZo.comm._Def_unit_point)
            {
                _ActionBarcodeWidth = (int)Math.Round(evneZo.comm.Point2Pixel(_BarcodeWidth));
                _ActionBarcodeHeight = (int)Math.Round(evneZo.comm.Point2Pixel(_BarcodeHeight));

            }
            else if (_sizeUnit == evneZo.comm._Def_unit_pixel)
            {
                // Pixel sizes need no conversion and are copied as they are.
                _ActionBarcodeWidth = _BarcodeWidth;
                _ActionBarcodeHeight = _BarcodeHeight;
            }
        }
        /// <summary>
        /// The reverse of sizeCalculation2Pixel, turning the pixel size back into _sizeUnit. Sizes
        /// are ints, so a result is rounded to the nearest whole unit: 2.9 inches is stored as 3.
        /// </summary>
        public void sizeCalculationPixel2Unit()
        {
            // Overwrites the unit sizes from the Action pixel sizes. If this runs after
            // sizeCalculation2Pixel, the unit size may move by a rounding step.
            if (_sizeUnit == evneZo.comm._Def_unit_inch)
            {
                _BarcodeWidth = (int)Math.Round(evneZo.comm.Pixel2Inch(_ActionBarcodeWidth));
                _BarcodeHeight = (int)Math.Round(evneZo.comm.Pixel2Inch(_ActionBarcodeHeight));
            }
            else if (_sizeUnit == evneZo.comm._Def_unit_cm)
            {
                _BarcodeWidth = (int)Math.Round(evneZo.comm.Pixel2Centimeter(_ActionBarcodeWidth));
                _BarcodeHeight = (int)Math.Round(evneZo.comm.Pixel2Centimeter(_ActionBarcodeHeight));

            }
            else if (_sizeUnit == evneZo.comm._Def_unit_mm)
            {
                _BarcodeWidth = (int)Math.Round(evneZo.comm.Pixel2Millimeter(_ActionBarcodeWidth));
                _BarcodeHeight = (int)Math.Round(evneZo.comm.Pixel2Millimeter(_ActionBarcodeHeight));

            }
            else if (_sizeUnit == evneZo.comm._Def_unit_point)
            {
                _BarcodeWidth = (int)Math.Round(evneZo.comm.Pixel2Point(_ActionBarcodeWidth));
                _BarcodeHeight = (int)Math.Round(evneZo.comm.Pixel2Point(_ActionBarcodeHeight));

            }
            else if (_sizeUnit == evneZo.comm._Def_unit_pixel)
            {
                // In pixels the two pairs are identical, so both directions simply copy.
                _BarcodeWidth = _ActionBarcodeWidth;
                _BarcodeHeight = _ActionBarcodeHeight;
            }
        }
    }
    /// <summary>
    /// Static helpers over Nvv.IO.CSV.Cs. The empty constructor holds no state.
    /// </summary>
    public class CSVComm
    {
        public CSVComm()
        {
        }
        /// <summary>
        /// Builds one fieldType per header column, keeping the column's index. Each reader is
        /// disposed by its using block, even if Open throws.
        /// </summary>
        public static List<fieldType> getColumnsToFieldList(string in_FileName)
        {
            List<fieldType> _retlist = new List<fieldType>();
            using (CSVFileReader reader = new CSVFileReader())
            {
                reader.FileName = in_FileName;
                reader.HeaderPresent = true;   // Assume csvfile have header
                reader.Open();
                if (reader.HeaderPresent)
                {
                    string columnName = "";
                    string columnType = "TEXT";
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columnName = reader.Fields[i].Name;
                        // A leading '@' marks an image column: "@photo" becomes "photo" with the
                        // BITMAP type, while "name" stays TEXT. An empty header name makes
                        // columnName[0] throw.
                        if (columnName[0] == '@')
                        {
                            columnName = columnName.Substring(1);
                            columnType = evneZo.comm._Def_DB_FieldDataType_BITMAP;
                        }
                        else
                        {
                            columnType = evneZo.comm._Def_DB_FieldDataType_TEXT; ;
                        }
                        // The third argument is always "TEXT". Only the fourth carries the TEXT or
                        // BITMAP choice made above.
                        _retlist.Add(
                            new fieldType(
                                i, 
                                columnName, 
                                "TEXT", 
                                columnType));
                    }
                }
                // Close is called before the using block disposes the reader. If an exception is
                // thrown earlier, only Dispose runs.
                reader.Close();
            }
            return _retlist;
        }

        /// <summary>
        /// Returns every data row in file order as a string array, with the same header setting as
        /// getColumnsToFieldList. Field i of a row therefore lines up with the column at index i.
        /// </summary>
        public static List<string[]> getDataList(string in_FileName)
        {
            List<string[]> _retlist = new List<string[]>();
            using (CSVFileReader reader = new CSVFileReader())
            {
                reader.FileName = in_FileName;
                reader.HeaderPresent = true;   // Assume csvfile have header
                reader.Open();
                // Taken once after Open and used to size every row array.
                int FieldCount = reader.FieldCount;
                // Each row is added before Next advances, so the loop ends when Eof becomes true.
                // For a file with no data rows, the Eof check decides whether the list is empty.
                while (!reader.Eof)
                {
                    string[] aRec = new string[FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        aRec[i] = "";
                        aRec[i] = reader.Fields[i].Value;
                    }
                    _retlist.Add(aRec);
                    reader.Next();
                }
                reader.Close();
            }
            return _retlist;
        }
    }
    /// <summary>
    /// Pairs a column name and type with a comma-separated position list. The position list also
    /// has a split copy that must stay in step with the string.
    /// </summary>
    public class DesignPrintListItem_Customer
    {
        public string _columnName;
        public string _Type;
        string _designSetPosition;
        public string[] _designSetPositions;
        public string _Path;
        /// <summary>
        /// The setter keeps _designSetPositions in step with the string. Assigning null throws
        /// inside Split.
        /// </summary>
        public string designSetPosition
        {
            get { return _designSetPosition; }
            set {
                _designSetPosition = value;
                _designSetPositions = _designSetPosition.Split(',');
            }
        }
        /// <summary>
        /// Counts non-blank positions. "A, ,B," splits into ["A"," ","B",""] and gives 2. The local
        /// count equals the helper's result.
        /// </summary>
        public int get_designSetPositionsCount()
        {
            int _count = 0;
            foreach(string aRec in _designSetPositions)
            {
                if (aRec.Trim().Length > 0)
                {
                    _count++;
                }
            }
            return get_StringArrayCount( _designSetPositions);
        }
        /// <summary>
        /// Entries are trimmed before the length test, so whitespace-only entries are not counted.
        /// A null array or a null element throws.
        /// </summary>
        public static int get_StringArrayCount(string[] in_array)
        {
            int _count = 0;
            foreach (string aRec in in_array)
            {
                if (aRec.Trim().Length > 0)
                {
                    _count++;
                }
            }
            return _count;
        }
        /// <summary>
        /// Leaves _designSetPositions null. Calling get_designSetPositionsCount before
        /// designSetPosition is set throws in the foreach.
        /// </summary>
        public DesignPrintListItem_Customer()
        {
        }
        /// <summary>
        /// Assigns the backing field and splits it directly instead of using the property, with the
        /// same result. A null in_designSetPosition throws.
        /// </summary>
        public DesignPrintListItem_Customer(string in_columnName, string in_Type, string in_designSetPosition, string in_Path)
        {
            _columnName = in_columnName;
            _Type = in_Type;
            _designSetPosition = in_designSetPosition;
            _designSetPositions = in_designSetPosition.Split(',');
            _Path = in_Path;
        }
        /// <summary>
        /// For example, column "Title", type "TEXT" and positions "1,3" give "Title(TEXT) ==&gt;
        /// 1,3".
        /// </summary>
        public override string ToString()
        {
            return _columnName + "(" + _Type + ") ==> " + _designSetPosition;
        }
    }
}
