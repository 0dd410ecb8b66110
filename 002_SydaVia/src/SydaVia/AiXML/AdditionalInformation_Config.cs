/*
 * Keeps one set of additional-information settings as strings and moves them between three places:
 * a section of a configuration file read through AMS.Profile.Config, a row of an information table
 * in SQLite keyed by table_name, and lists of selectObject entries used to build SQL text. By
 * default the constructor loads the file through initConfig. saveConfig writes back through the
 * _cfg object that initConfig creates. readFromDB fills the nine value fields from the matching
 * row, and makeUpdateQuery and makeInsertQuery turn the current values back into SQL for that same
 * row. getFieldList fixes which nine columns take part, and getDataList pairs them with the
 * current values.
 */
using System.Collections.Generic;
using System.Data.SQLite;

namespace SydaVia.AiXML
{
    //Класс настроек дополнительной информации
    public class AdditionalInformation_Config
    {
        /// <summary>
        /// Created only in initConfig. saveConfig writes through it, so with in_init false and no
        /// later initConfig call, the save throws inside its own try and nothing is stored.
        /// </summary>
        public AMS.Profile.Config _cfg;
        public SQLiteConnection _Connection;
        public string _Password = evneZo.comm._Def_AiXMLDB_Password;
        /// <summary>
        /// Together with _TABLE_Name this names the database and the table_name key of the
        /// information row. _TABLE_Name is the key that the update and insert queries target.
        /// </summary>
        public string _DB_FileName = "";
        public string _TABLE_Name = "";
        /// <summary>
        /// The nine fields from here down match the nine value keys below one to one. readFromDB,
        /// getDataList, initConfig and saveConfig each handle all nine, so a new setting needs a
        /// branch in each of them and an entry in getFieldList.
        /// </summary>
        public string _aixml_file = "";
        public string _excel_file = "";
        public string _mult_file = "";
        public string _ai_file = "";
        public string _pdf_file = "";
        public string _reorder_file = "";
        public string _front_back = "";
        public string _input_date = "";
        public string _md_date = "";

        /// <summary>
        /// These names serve both as keys in the config file section and, for the nine value
        /// entries, as column names in the information table. Renaming one changes the file key and
        /// the SQL column together.
        /// </summary>
        public static string _Def_Config_Section = "AdditionalInformation";
        public static string _Def_Config_DB_FileName = "DB_FileName";
        public static string _Def_Config_TABLE_Name = "TABLE_Name";
        public static string _Def_Config_aixml_file = "aixml_file";
        public static string _Def_Config_excel_file = "excel_file";
        public static string _Def_Config_mult_file = "mult_file";
        public static string _Def_Config_ai_file = "ai_file";
        public static string _Def_Config_pdf_file = "pdf_file";
        public static string _Def_Config_reorder_file = "reorder_file";
        public static string _Def_Config_front_back = "front_back";
        public static string _Def_Config_input_date = "input_date";
        public static string _Def_Config_md_date = "md_date";

        /// <summary>
        /// Passing false skips the config file: _cfg stays null and every setting stays an empty
        /// string, for callers that fill the object from the database instead.
        /// </summary>
        public AdditionalInformation_Config(bool in_init = true)
        {
            if (in_init)
            {
                initConfig();
            }
        }

        //Чтение настроек из базы данных по имени файла базы
        public void readFromDB(string in_DBFileName, string in_DBTableName)
        {
            // The names are stored first, so that makeUpdateQuery and makeInsertQuery later
            // address the same row that was read.
            _DB_FileName = in_DBFileName;
            _TABLE_Name = in_DBTableName;
            ToSQLite_Config dbConfig = new ToSQLite_Config();
            dbConfig.DataBaseFileNameFull = _DB_FileName;
            dbConfig.TABLE_name = _TABLE_Name;
            // Opens a connection with dbConfig's own password, delegates to the connection
            // overload, then closes it. The caller never sees the connection.
            dbConfig.Connection = SQLiteComm.openDB(dbConfig.DataBaseFileNameFull, dbConfig._Password);
            readFromDB(dbConfig.Connection, _TABLE_Name);
            SQLiteComm.closeDB(dbConfig.Connection);
        }

        //Чтение настроек из базы данных через открытое соединение
        public void readFromDB(SQLiteConnection in_Connection, string in_DBTableName)
        {
            // Rows are matched on the given table name, with its quotes doubled. The
            // information table name goes into the text as it stands.
            string query = string.Format("select * from {0} where table_name='{1}'", evneZo.comm._Def_DB_InforTableName, EscapeSqlText(in_DBTableName));
            QueryResult result = SQLiteComm.Query(in_Connection, query);
            // A null result or a result without field names returns early and leaves every field
            // as it was.
            if (result == null || result._FieldNames == null)
            {
                return;
            }
            // Only the first row, _Datas[0], is read, so later rows with the same table_name are
            // ignored. Columns not among the nine, such as table_name itself, match no branch and
            // are skipped.
            for (int i = 0; i < result._FieldNames.Length; i++)
            {
                if (result._FieldNames[i] == _Def_Config_aixml_file)
                {
                    _aixml_file = result._Datas[0][i];
                }
                else if (result._FieldNames[i] == _Def_Config_excel_file)
                {
                    _excel_file = result._Datas[0][i];
                }
                else if (result._FieldNames[i] == _Def_Config_mult_file)
                {
                    _mult_file = result._Datas[0][i];
                }
                else if (result._FieldNames[i] == _Def_Config_ai_file)
                {
                    _ai_file = result._Datas[0][i];
                }
                else if (result._FieldNames[i] == _Def_Config_pdf_file)
                {
                    _pdf_file = result._Datas[0][i];
                }
                else if (result._FieldNames[i] == _Def_Config_reorder_file)
                {
                    _reorder_file = result._Datas[0][i];
                }
                else if (result._FieldNames[i] == _Def_Config_front_back)
                {
                    _front_back = result._Datas[0][i];
                }
                else if (result._FieldNames[i] == _Def_Config_input_date)
                {
                    _input_date = result._Datas[0][i];
                }
                else if (result._FieldNames[i] == _Def_Config_md_date)
                {
                    _md_date = result._Datas[0][i];
                }
            }
        }

        /// <summary>
        /// A new list is built on each call, so getDataList can set _Text on the entries without
        /// touching any shared state. table_name is not listed here, which keeps it out of the SET
        /// part of the update query.
        /// </summary>
        public static List<selectObject> getFieldList()
        {
            return new List<selectObject>()
            {
                new selectObject(_Def_Config_aixml_file, "TEXT", "", "non", true, false),
                new selectObject(_Def_Config_excel_file, "TEXT", "", "non", true, false),
                new selectObject(_Def_Config_mult_file, "TEXT", "", "non", true, false),
                new selectObject(_Def_Config_ai_file, "TEXT", "", "non", true, false),
                new selectObject(_Def_Config_pdf_file, "TEXT", "", "non", true, false),
                new selectObject(_Def_Config_reorder_file, "TEXT", "", "non", true, false),
                new selectObject(_Def_Config_front_back, "TEXT", "", "non", true, false),
                new selectObject(_Def_Config_input_date, "TEXT", "", "non", true, false),
                new selectObject(_Def_Config_md_date, "TEXT", "", "non", true, false)
            };
        }

        public List<selectObject> getDataList()
        {
            List<selectObject> fields = getFieldList();
            foreach (selectObject field in fields)
            {
                // Entries are matched by _Key against the same constants, so an entry added to
                // getFieldList without a branch here keeps the _Text it was built with.
                if (field._Key == _Def_Config_aixml_file)
                {
                    field._Text = _aixml_file;
                }
                else if (field._Key == _Def_Config_excel_file)
                {
                    field._Text = _excel_file;
                }
                else if (field._Key == _Def_Config_mult_file)
                {
                    field._Text = _mult_file;
                }
                else if (field._Key == _Def_Config_ai_file)
                {
                    field._Text = _ai_file;
                }
                else if (field._Key == _Def_Config_pdf_file)
                {
                    field._Text = _pdf_file;
                }
                else if (field._Key == _Def_Config_reorder_file)
                {
                    field._Text = _reorder_file;
                }
                else if (field._Key == _Def_Config_front_back)
                {
                    field._Text = _front_back;
                }
                else if (field._Key == _Def_Config_input_date)
                {
                    field._Text = _input_date;
                }
                else if (field._Key == _Def_Config_md_date)
                {
                    field._Text = _md_date;
                }
            }
            return fields;
        }

        /// <summary>
        /// The WHERE clause uses the quote-doubled _TABLE_Name. For example, O'Neil becomes
        /// table_name='O''Neil'. The SET text comes entirely from SQLiteComm.makeQuerySQLString
        /// with its flag set to true, while the insert query passes false.
        /// </summary>
        public string makeUpdateQuery()
        {
            string values = SQLiteComm.makeQuerySQLString(getDataList(), true);
            return string.Format("update {0} set  {1} where table_name='{2}'", evneZo.comm._Def_DB_InforTableName, values, EscapeSqlText(_TABLE_Name));
        }

        public string makeInsertQuery()
        {
            List<selectObject> fields = getDataList();
            // table_name is put first, ahead of the nine value columns, so the new row carries the
            // key that readFromDB and makeUpdateQuery later look up. It is added only here, never
            // in getFieldList.
            fields.Insert(0, new selectObject("table_name", "TEXT", "", _TABLE_Name, true, false));
            string values = SQLiteComm.makeQuerySQLString(fields, false);
            string fieldNames = SQLiteComm.makeInsertFieldsSQLString(fields);
            return string.Format("insert into {0}  {1} values ({2})", evneZo.comm._Def_DB_InforTableName, fieldNames, values);
        }

        //Чтение настроек из файла конфигурации
        public void initConfig()
        {
            // The path is joined with a backslash separator under evneZo.comm._aIxmlFolder.
            string configFile = evneZo.comm._aIxmlFolder + "\\" + evneZo.comm._configFileName_AdditionalInformation;
            evneZo.comm.createConfigFile(configFile);
            _cfg = new AMS.Profile.Config(configFile);
            // A missing key falls back to an empty string through GetValue. An exception stops the
            // reads at that key, and the later fields keep their earlier values.
            try
            {
                _DB_FileName = _cfg.GetValue(_Def_Config_Section, _Def_Config_DB_FileName, "");
                _TABLE_Name = _cfg.GetValue(_Def_Config_Section, _Def_Config_TABLE_Name, "");
                _aixml_file = _cfg.GetValue(_Def_Config_Section, _Def_Config_aixml_file, "");
                _excel_file = _cfg.GetValue(_Def_Config_Section, _Def_Config_excel_file, "");
                _mult_file = _cfg.GetValue(_Def_Config_Section, _Def_Config_mult_file, "");
                _ai_file = _cfg.GetValue(_Def_Config_Section, _Def_Config_ai_file, "");
                _pdf_file = _cfg.GetValue(_Def_Config_Section, _Def_Config_pdf_file, "");
                _reorder_file = _cfg.GetValue(_Def_Config_Section, _Def_Config_reorder_file, "");
                _front_back = _cfg.GetValue(_Def_Config_Section, _Def_Config_front_back, "");
                _input_date = _cfg.GetValue(_Def_Config_Section, _Def_Config_input_date, "");
                _md_date = _cfg.GetValue(_Def_Config_Section, _Def_Config_md_date, "");
            }
            catch
            {
            }
        }

        //Сохранение настроек в файл конфигурации
        public void saveConfig()
        {
            // Errors are swallowed. A failed SetValue leaves that key and every key after it
            // unwritten, and the caller is not told.
            try
            {
                _cfg.SetValue(_Def_Config_Section, _Def_Config_DB_FileName, _DB_FileName);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_TABLE_Name, _TABLE_Name);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_aixml_file, _aixml_file);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_excel_file, _excel_file);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_mult_file, _mult_file);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_ai_file, _ai_file);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_pdf_file, _pdf_file);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_reorder_file, _reorder_file);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_front_back, _front_back);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_input_date, _input_date);
                _cfg.SetValue(_Def_Config_Section, _Def_Config_md_date, _md_date);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Doubling each single quote lets the value sit inside a '...' literal: it'x becomes
        /// it''x. A null value stays null, and string.Format renders it as empty text.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
