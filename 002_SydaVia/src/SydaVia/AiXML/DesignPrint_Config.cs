/*
 * Loads and saves the settings of a design-print job through an AMS.Profile Config file, keeping
 * them in public fields that other code reads and edits. Each constructor calls initConfig.
 * initConfig first opens the file through openFile, which falls back to a default path and creates
 * the file if it is missing. It then reads each key from the designprint section, including a
 * ListCount-sized run of indexed list entries. saveConfig writes the same fields back under the
 * same keys, so initConfig and saveConfig must stay in step whenever a key is added, and
 * setOutputType maps a UI string onto the numeric output type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;

using Microsoft.Office.Interop.Excel;
using excel = Microsoft.Office.Interop.Excel;

using evneZo;
using AMS.Profile;

namespace SydaVia.AiXML
{
    public class DesignPrint_Config
    {
        //--------------------------------------------------------------------------
        public static string _Def_Config_Section_designprint = "designprint";
        public static string _Def_Config_Section_ExcelFile = "excelfile";
        public static string _Def_Config_Key_Worksheet_data = "Worksheet_data";
        public static string _Def_Config_Key_Worksheet_design = "Worksheet_design";
        public static string _Def_Config_Key_outputType = "outputType";
        public static string _Def_Config_Key_PDF_SavePath = "PDF_SavePath";
        public static string _Def_Config_Key_PDF_Merge = "PDF_Merge";
        public static string _Def_Config_Key_PDF_MergeFileName = "PDF_MergeFileName ";
        //-------------------------
        public static string _Def_Config_ListCount = "ListCount";
        public static string _Def_Config_columnName = "columnName";
        public static string _Def_Config_Type = "Type";
        public static string _Def_Config_designSetPosition = "designSetPosition";
        public static string _Def_Config_Path = "Path";
        public static string _Def_Config_PrinterName = "PrinterName";
        public static string _Def_Config_FileName_ColumnName = "FileName_ColumnName";
        public static string _Def_Config_PrintName_ColumnName = "PrintName_ColumnName";
        public static string _Def_Config_direction = "direction";
        /// <summary>
        /// Stored values of the direction key; initConfig uses 0, the first of these, when the key
        /// is absent.
        /// </summary>
        public static int _Def_direction_direction_12N = 0;
        public static int _Def_direction_direction_N2N = 1;

        public static string _Def_sunbun = "순번으로 지정";

        /// <summary>
        /// Values of _outputType; setOutputType maps the strings Print and PDF to them, and
        /// initConfig uses Print when the key is absent.
        /// </summary>
        public static int _Def_Output_Type_Print = 1;
        public static int _Def_Output_Type_PDF = 2;
        //--------------------------------------------------------------------------
        //설정파일
        public string _ExcelFile = "";
        /// <summary>
        /// Only the worksheet names below are read and saved by this class; these Worksheet
        /// references are not set here.
        /// </summary>
        public Worksheet _Worksheet_data = null;
        public Worksheet _Worksheet_design = null;
        public string _Worksheet_data_name = "";
        public string _Worksheet_design_name = "";
        /// <summary>
        /// initConfig fills this in index order and does not clear it first, so each call appends
        /// to any items already present.
        /// </summary>
        public List<DesignPrintListItem_Customer> _designConfigList = new List<DesignPrintListItem_Customer>();
        /// <summary>
        /// Stays -1 only if initConfig fails before reading outputType; otherwise it becomes the
        /// stored value or Print.
        /// </summary>
        public int _outputType = -1;
        public string _PDF_SavePath = "";
        public bool _PDF_Merge = false;
        public string _PDF_MergeFileName = "";

        public string _PrinterName = "";
        public string _configFileName = "";
        public int _direction = 0;
        //--------------------
        public string _FileName_Column = "";
        public string _PrintName_Column = "";
        //--------------------------------------------------------------------------
        private Config _cfg = null;
        //--------------------------------------------------------------------------
        public DesignPrint_Config()
        {
            initConfig(null);
        }
        public DesignPrint_Config(string in_FileName)
        {
            initConfig(in_FileName);
        }
        /// <summary>
        /// Any exception while reading is swallowed, which leaves the fields read so far set, the
        /// rest at their previous values, and the list possibly only partly filled.
        /// </summary>
        public void initConfig(string in_fileName)
        {
            openFile(in_fileName);
            try
            {
                _ExcelFile = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_Section_ExcelFile, "");
                _Worksheet_data_name = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_Key_Worksheet_data, "");
                _Worksheet_design_name = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_Key_Worksheet_design, "");
                _outputType = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_Key_outputType, _Def_Output_Type_Print);
                _PDF_SavePath = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_Key_PDF_SavePath, "");
                _PDF_Merge = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_Key_PDF_Merge, false);
                _PDF_MergeFileName = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_Key_PDF_MergeFileName, "");
                _PrinterName = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_PrinterName, "");
                _FileName_Column = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_FileName_ColumnName, "");
                _PrintName_Column = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_PrintName_ColumnName, "");


                // Example: a ListCount of 2 reads columnName0 through Path0 and then columnName1
                // through Path1, while a missing ListCount gives 0 and adds no items.
                int listCount = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_ListCount, 0);
                for (int a = 0; a < listCount; a++)
                {
                    DesignPrintListItem_Customer item = new DesignPrintListItem_Customer();
                    item._columnName = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_columnName + a.ToString(), "");
                    item._Type = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_Type + a.ToString(), "");
                    item.designSetPosition = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_designSetPosition + a.ToString(), "");
                    item._Path = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_Path + a.ToString(), "");
                    _designConfigList.Add(item);
                }
                _direction = _cfg.GetValue(_Def_Config_Section_designprint, _Def_Config_direction, 0);
            }
            catch { }
        }
        /// <summary>
        /// Returns the largest _designSetPositions length over all items and skips items where it
        /// is null; lengths 2, null and 5 give 5, and an empty list gives 0.
        /// </summary>
        public int getDirectionMax()
        {
            int rtnDirectionMax = 0;
            foreach (DesignPrintListItem_Customer item in _designConfigList)
            {
                if ((item._designSetPositions != null) && (rtnDirectionMax < item._designSetPositions.Length))
                {
                    rtnDirectionMax = item._designSetPositions.Length;
                }
            }
            return rtnDirectionMax;
        }
        /// <summary>
        /// A null name selects the default file built from comm._aIxmlFolder and
        /// comm._configFileName_dpj, and comm.createConfigFile is called when the file does not
        /// exist before it is wrapped in a new Config.
        /// </summary>
        public void openFile(string in_fileName)
        {
            _configFileName = in_fileName;
            if (in_fileName == null)
            {
                _configFileName = comm._aIxmlFolder + @"\" + comm._configFileName_dpj;
            }

            if (File.Exists(_configFileName) == false)
            {
                comm.createConfigFile(_configFileName);
            }
            _cfg = new Config(_configFileName);
        }
        /// <summary>
        /// This only reopens the file, so the fields keep their current values until initConfig is
        /// called again.
        /// </summary>
        public void setConfigFileName(string in_fileName)
        {
            openFile(in_fileName);
        }
        /// <summary>
        /// Calls comm.createConfigFile on the current name and then writes every field under the
        /// keys initConfig reads; exceptions while writing are swallowed, so a failure can leave
        /// only some keys written.
        /// </summary>
        public void saveConfig()
        {
            comm.createConfigFile(_configFileName);
            try
            {
                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_Section_ExcelFile, _ExcelFile);
                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_Key_Worksheet_data, _Worksheet_data_name);
                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_Key_Worksheet_design, _Worksheet_design_name);
                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_Key_outputType, _outputType);
                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_Key_PDF_SavePath, _PDF_SavePath);
                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_Key_PDF_Merge, _PDF_Merge);
                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_Key_PDF_MergeFileName, _PDF_MergeFileName);


                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_PrinterName, _PrinterName);
                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_FileName_ColumnName, _FileName_Column);
                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_PrintName_ColumnName, _PrintName_Column);



                // ListCount decides how many of the indexed entries written below initConfig reads
                // back.
                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_ListCount, _designConfigList.Count);
                for (int a = 0; a < _designConfigList.Count; a++)
                {
                    _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_columnName + a.ToString(), _designConfigList[a]._columnName);
                    _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_Type + a.ToString(), _designConfigList[a]._Type);
                    _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_designSetPosition + a.ToString(), _designConfigList[a].designSetPosition);
                    _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_Path + a.ToString(), _designConfigList[a]._Path);
                }
                _cfg.SetValue(_Def_Config_Section_designprint, _Def_Config_direction, _direction);
            }
            catch { }
        }
        /// <summary>
        /// Any string other than exactly Print or PDF, including null or different casing, falls
        /// back to Print.
        /// </summary>
        public void setOutputType(string in_String)
        {
            switch (in_String)
            {
                case "Print" :
                    _outputType = _Def_Output_Type_Print;
                    break;
                case "PDF" :
                    _outputType = _Def_Output_Type_PDF;
                    break;
                default :
                    _outputType = _Def_Output_Type_Print;
                    break;
            }
        }
    }
}
