using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

namespace SydaVia.AiXML
{
    /// <summary>
    /// Settings and state of the DB jobs: the working DB file and table, the record being
    /// inserted or modified, the last search, and the create wizard's source. The constructor
    /// loads the saved settings (ToSQLite.xml); saveConfig writes them back.
    /// </summary>
    public class ToSQLite_Config
    {
        #region 정적 변수
        public static int _Def_Mode_Insert = 1;
        public static int _Def_Mode_Modify = 2;
        public static int _Def_Mode_Delete = 3;

        public static string _Def_Config_Section = "ToSQLite";
        public static string _Def_Config_Key_DataBaseFileNameFull = "DataBaseFileNameFull";
        public static string _Def_Config_Key_TABLE_name = "TABLE_name";
        public static string _Def_Config_Key_SourceFileName = "SourceFileName";
        public static string _Def_Config_Key_SourceDataType = "SourceDataType";
        public static string _Def_Config_Key_SourceType = "SourceType";
        public static string _Def_Config_Key_IncludeMaterials = "IncludeMaterials";
        public static string _Def_Config_Key_SaveExcelFilename_Full = "SaveExcelFilename_Full";
        #endregion

        #region DB
        public int _mode = _Def_Mode_Insert;
        public string DataBaseFileNameFull = "";
        public string TABLE_name = "";
        /// <summary>
        /// Not saved in the settings file; every new config starts with the program's DB password.
        /// </summary>
        public string _Password = evneZo.comm._Def_AiXMLDB_Password;
        public SQLiteConnection Connection = null;
        #endregion

        #region 입력 / 수정 데이터
        public string _rowID = "";
        private List<selectObject> _selectItems = new List<selectObject>();
        /// <summary>
        /// The record's fields. Setting the list takes _rowID from its "rowid" entry, as
        /// SQLiteAction_Data does; without one _rowID stays as it was.
        /// </summary>
        public List<selectObject> selectItems
        {
            get { return _selectItems; }
            set
            {
                _selectItems = value ?? new List<selectObject>();
                string rowid = getRowidFromSelectItems();
                if (rowid.Length > 0) _rowID = rowid;
            }
        }
        /// <summary>
        /// Column names that get the time of the insert / of the change ("" = none), from the
        /// table's additional information (getAdditionalInformation_Config).
        /// </summary>
        public string insertFieldName_DateTime = "";
        public string updateFieldName_DateTime = "";
        #endregion

        #region 조회
        public QueryResult listQueryResult = null;
        public string _Query = "";
        public string _SaveExcelFilename_Full = "";
        #endregion

        #region DB 생성 (원본)
        public string _SourceFileName = "";
        public string _SourceDataType = "";
        public string _SourceType = "";
        public bool _IncludeMaterials = false;
        public List<fieldObject> ExcelColumns = new List<fieldObject>();
        public List<fieldType> _sourceColumnlist_ORG = new List<fieldType>();
        public ProgressBar _progressBar = null;
        public ExcelConfig _ExcelConfig = null;
        public Workbook _Workbook = null;
        public Worksheet _Worksheet = null;
        #endregion

        private AMS.Profile.Config _cfg;

        public ToSQLite_Config()
        {
            initConfig();
        }

        #region 설정 읽기 / 저장
        public void initConfig()
        {
            string configFile = evneZo.comm._aIxmlFolder + "\\" + evneZo.comm._configFileName_ToSQLite;
            evneZo.comm.createConfigFile(configFile);
            _cfg = new AMS.Profile.Config(configFile);
            try
            {
                DataBaseFileNameFull = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_DataBaseFileNameFull, "");
                TABLE_name = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_TABLE_name, "");
                _SourceFileName = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_SourceFileName, "");
                _SourceDataType = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_SourceDataType, evneZo.comm._Def_DataType_Excel);
                _SourceType = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_SourceType, _SourceDataType);
                _IncludeMaterials = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_IncludeMaterials, false);
                _SaveExcelFilename_Full = _cfg.GetValue(_Def_Config_Section, _Def_Config_Key_SaveExcelFilename_Full, "");
            }
            catch
            {
            }
        }

        public void saveConfig()
        {
            try
            {
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_DataBaseFileNameFull, DataBaseFileNameFull);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_TABLE_name, TABLE_name);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_SourceFileName, _SourceFileName);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_SourceDataType, _SourceDataType);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_SourceType, _SourceType);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_IncludeMaterials, _IncludeMaterials);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_Key_SaveExcelFilename_Full, _SaveExcelFilename_Full);
            }
            catch
            {
            }
        }
        #endregion

        #region 데이터 셋
        /// <summary>
        /// The record to insert or modify, as the form gives it.
        /// </summary>
        public void setData(List<selectObject> in_Data, int in_mode)
        {
            selectItems = in_Data;
            _mode = in_mode;
        }

        /// <summary>
        /// The record from a column list and its row: the first row of in_DataList, value i for
        /// column i (a short row leaves the rest "").
        /// </summary>
        public void setData(List<fieldType> in_Columnlist, List<string[]> in_DataList, int in_mode)
        {
            string[] row = (in_DataList != null && in_DataList.Count > 0) ? in_DataList[0] : new string[0];
            selectItems = makeSelectItems(in_Columnlist, row);
            _mode = in_mode;
        }

        /// <summary>
        /// One selectObject per column with the row's value; a column's type and data type are
        /// kept.
        /// </summary>
        public static List<selectObject> makeSelectItems(List<fieldType> in_Columnlist, string[] in_Row)
        {
            List<selectObject> items = new List<selectObject>();
            for (int ii = 0; ii < in_Columnlist.Count; ii++)
            {
                string value = (in_Row != null && ii < in_Row.Length && in_Row[ii] != null) ? in_Row[ii] : "";
                items.Add(new selectObject(in_Columnlist[ii]._Name, in_Columnlist[ii]._Type, in_Columnlist[ii]._DataType, value, true, false));
            }
            return items;
        }

        /// <summary>
        /// The value of the "rowid" entry of selectItems, or "" without one.
        /// </summary>
        public string getRowidFromSelectItems()
        {
            string rowid = "";
            foreach (selectObject so in _selectItems)
            {
                if (so._Key == "rowid") rowid = so._Text ?? "";
            }
            return rowid;
        }

        /// <summary>
        /// Reads the table's additional information from DataBaseFileNameFull / TABLE_name and
        /// takes its input date and modified date columns into insertFieldName_DateTime and
        /// updateFieldName_DateTime.
        /// </summary>
        public AdditionalInformation_Config getAdditionalInformation_Config()
        {
            AdditionalInformation_Config addInfo = new AdditionalInformation_Config(false);
            addInfo.readFromDB(DataBaseFileNameFull, TABLE_name);
            insertFieldName_DateTime = toFieldName(addInfo._input_date);
            updateFieldName_DateTime = toFieldName(addInfo._md_date);
            return addInfo;
        }

        /// <summary>
        /// An unmapped role is stored as "" or as comm._Def_NULL ("null"); both give "".
        /// </summary>
        private static string toFieldName(string in_Role)
        {
            string name = (in_Role ?? "").Trim();
            return name == evneZo.comm._Def_NULL ? "" : name;
        }
        #endregion
    }
}
