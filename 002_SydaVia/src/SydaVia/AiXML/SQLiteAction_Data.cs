/*
 * Plain data carriers for SQLite query and insert work: SQLiteAction_Data bundles a list of
 * selectObject conditions with a mode and a password, while fieldObject, selectObject, queryObject
 * and QueryResult hold field descriptions, query conditions, key/data pairs and tabular results.
 * The only logic is in the setter of SQLiteAction_Data.list, which pulls a row id out of the
 * assigned conditions, so the constructor assigns through that property rather than the field.
 */
using System;
using System.Collections.Generic;

namespace SydaVia.AiXML
{
    public class SQLiteAction_Data
    {
        private String _rowID = "";
        public String rowID
        {
            get { return _rowID; }
            set { _rowID = value; }
        }

        /// <summary>
        /// Starts from the shared evneZo.comm value; the setter replaces it for this instance only.
        /// </summary>
        private String _Password = evneZo.comm._Def_AiXMLDB_Password;
        public String Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        /// <summary>
        /// This initializer is always overwritten, because the constructor assigns in_mode.
        /// </summary>
        private int _mode = ToSQLite_Config._Def_Mode_Insert;
        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        private List<selectObject> _list = new List<selectObject>();
        public List<selectObject> list //查詢的欄位部分
        {
            get { return _list; }
            // Scans every assigned entry whose _Key equals "rowid" exactly, case-sensitive, and
            // copies its _Text into rowID. With several matches the last one wins, and with none
            // rowID keeps its earlier value. Items added to the list afterwards are not scanned,
            // and assigning a null list throws in the foreach.
            set
            {
                _list = value;
                foreach (selectObject _so in _list)
                {
                    if (_so._Key == "rowid")
                        _rowID = _so._Text;
                }
            }
        }
        public SQLiteAction_Data(List<selectObject> in_list, int in_mode)
        {
            // Assigned through the property, not _list, so the rowid scan runs; for example, a
            // list holding new selectObject("rowid", t, d, "17", false) leaves rowID as "17".
            list = in_list;
            mode = in_mode;
        }
    }


    public class fieldObject
    {
        public int _idx = -1;
        public String _Key;
        public String _Type;
        public String _DataType;
        public Boolean _Check;

        // 做前置判斷
        public String _in_Type;
        public String _in_Text;

        public fieldObject(int in_idx, String in_Key, String in_Type, String in_DataType, Boolean in_check, String in_in_Type, String in_in_Text)
        {
            _idx = in_idx;
            _Key = in_Key;
            _Type = in_Type;
            _DataType = in_DataType;
            _Check = in_check;

            _in_Type = in_in_Type;
            _in_Text = in_in_Text;
        }
    }

    public class selectObject
    {
        public String _Key;
        public String _Type;
        public String _DataType;
        public String _Text;
        public Boolean _isView;
        /* 日期在同一欄位裡並且做區間判斷 */
        public Boolean _dateTimeStartAndEnd;

        /// <summary>
        /// 查詢時用到，並於查詢時 create sql string
        /// </summary>
        /// <param name="in_Key">          欲查詢的欄位名稱</param>
        /// <param name="in_Type">         text, string, </param>
        /// <param name="in_DataType">     查詢條件的型態 eg: and or </param>
        /// <param name="in_Text">         查詢的條件式 eg >, </param>
        /// <param name="in_isView">       是不是要顯示於 datagridview</param>
        /// <param name="in_dateTimeStartAndEnd">       專給日期時間用的，區間查詢判斷用</param>
        public selectObject(String in_Key, String in_Type, String in_DataType, String in_Text, Boolean in_isView, Boolean in_dateTimeStartAndEnd = false)
        {
            _Key = in_Key;
            _Type = in_Type;
            _DataType = in_DataType;
            _Text = in_Text;
            _isView = in_isView;
            _dateTimeStartAndEnd = in_dateTimeStartAndEnd;
        }
    }

    public class queryObject
    {
        public int _idx = -1;
        public String _Key;
        public String _Data;
        public String _Type;
        public Boolean _Check;

        public queryObject(int in_idx, String in_Key, String in_Data, String in_Type, Boolean in_check = true)
        {
            _idx = in_idx;
            _Key = in_Key;
            _Data = in_Data;
            _Type = in_Type;
            _Check = in_check;
        }
    }

    public class QueryResult
    {
        public String[] _FieldNames;
        public String[] _FieldTypes;
        /// <summary>
        /// Each entry is one row of field values; the parameterless constructor starts with an
        /// empty list and leaves _FieldNames and _FieldTypes null.
        /// </summary>
        public List<String[]> _Datas = new List<String[]>();//csv一行的欄位值集合 

        public QueryResult()
        {
        }

        public QueryResult(String[] in_FieldNames, String[] in_FieldTypes, List<String[]> in_Datas)
        {
            _FieldNames = in_FieldNames;
            _FieldTypes = in_FieldTypes;
            _Datas = in_Datas;
        }
    }
}
