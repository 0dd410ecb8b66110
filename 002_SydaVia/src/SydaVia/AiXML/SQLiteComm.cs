/*
 * Static helpers for SQLite database files through System.Data.SQLite, used from a WinForms UI.
 * They create files and tables, open password-protected connections, read table schemas, run
 * queries, build literal INSERT and UPDATE text, and back up databases. openDB hands back a
 * connection that callers pass to the schema and query helpers and then to closeDB; several
 * helpers instead open and close their own connection from a file name. makeTable_idcard writes
 * one row per column into the field-data-info table named in evneZo.comm, and getFielsDataType
 * later reads those rows back to fill _DataType on field lists. GetTables hides that table and the
 * other two bookkeeping tables. Many failures end in a message box or an empty catch rather than
 * an exception, so callers must check return values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Text.RegularExpressions;

using System.Data;
using System.Data.SQLite;

namespace SydaVia.AiXML
{
    /// <summary>
    /// SQLite 처리 관련.
    /// </summary>
    public class SQLiteComm
    {
        #region 파일 생성
        /// <summary>
        /// Creates the folder and an empty database file. A missing file is created and true is
        /// returned. An existing file with in_CheckExistsDBfile false is left untouched and false
        /// is returned. With the check on, the user is asked whether to replace it. Yes deletes and
        /// recreates the file, and No falls through to the final return true without touching it.
        /// </summary>
        public static bool makeDBFile(string in_DBfile, bool in_CheckExistsDBfile = true)
        {
            string _Folder = Path.GetDirectoryName(in_DBfile);
            // Directory.CreateDirectory also creates every missing parent folder, so a deep path
            // such as D:\a\b\c\x.db works in one call.
            if (!Directory.Exists(_Folder))
            {
                Directory.CreateDirectory(_Folder);
            }
            if(File.Exists(in_DBfile))
            {
                if (in_CheckExistsDBfile)
                {
                    if (MessageBox.Show(in_DBfile + " DB 파일이 있습니다. 생성 할까요?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // The existing file is deleted first, so the new file starts empty and
                            // none of its old tables or encryption remain.
                            File.Delete(in_DBfile);
                            SQLiteConnection.CreateFile(in_DBfile);
                            return true;
                        }
                        catch
                        {
                            // Reached when the delete or the create throws, for example when
                            // another connection still holds the file open.
                            MessageBox.Show("Make DB File - Error make DB");
                            return false;
                        }
                    }
                }
                else return false;
            }
            else
            {
                SQLiteConnection.CreateFile(in_DBfile);
                return true;
            }
            // Only the branch where the user answered No to the replace prompt gets here.
            return true;
        }
        #endregion

        #region DB 파일 처리
        /// <summary>
        /// DB 파일 연결
        /// </summary>
        /// <param name="FileName">db 파일이름</param>
        /// <param name="Password">db 파일 비밀번호</param>
        /// <returns>연결 핸들, null 이면 실패</returns>
        public static SQLiteConnection openDB(string in_DB_FileName, string in_Password)
        {
            SQLiteConnection m_Connection = null;
            try
            {
                m_Connection = new SQLiteConnection(string.Format("Data Source={0};Version=3;", in_DB_FileName));
                // SetPassword has to be called before Open; calling it afterwards would not apply
                // the key to this connection.
                if (in_Password != null) m_Connection.SetPassword(in_Password);
                m_Connection.Open();
            }
            catch (SQLiteException sql_error)
            {
                MessageBox.Show("Message: " + in_DB_FileName + "\n\n" + sql_error.Message + "\n");
            }
            return m_Connection;
        }
        /// <summary>
        /// Closes the connection and swallows any exception from Close, so it can be called on
        /// paths where the connection may already be closed or never opened. A null argument
        /// returns at once.
        /// </summary>
        public static void closeDB(SQLiteConnection in_Connection)
        {
            try
            {
                if (in_Connection == null) return;
                in_Connection.Close();
                // This only clears the method's own copy of the reference; the caller's variable
                // still points at the closed connection.
                in_Connection = null;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens the file with the current key, then re-keys it with the new one through
        /// ChangePassword. Any failure, including a wrong current password that leaves the
        /// connection unopened, ends in a message box. The connection is closed on both paths.
        /// </summary>
        public static void changePassword(string in_DBfilename, string in_currentPassword, string in_newPassword)
        {
            SqliteActionLog.log("change pw", string.Format("DBfile={0}", in_DBfilename));
            SQLiteConnection m_Connection = openDB(in_DBfilename, in_currentPassword);
            try
            {
                m_Connection.ChangePassword(in_newPassword);
            }
            catch
            {
                MessageBox.Show("Error : Change Password");
            }
            closeDB(m_Connection);
        }
        /// <summary>
        /// Same flow as changePassword, but opens with no key, so it is meant for an unencrypted
        /// file that is to receive its first password.
        /// </summary>
        public static void setPassword(string in_DBfilename, string in_newPassword)
        {
            SqliteActionLog.log("set pw", string.Format("DBfile={0}", in_DBfilename));

            SQLiteConnection m_Connection = openDB(in_DBfilename, null);
            try
            {
                m_Connection.ChangePassword(in_newPassword);
            }
            catch
            {
                MessageBox.Show("Error : Change Password");
            }
            closeDB(m_Connection);
        }
        /// <summary>
        /// Returns true when the file can be opened with the given key and read, false when SQLite
        /// raises an error. Only SQLiteException is caught; any other exception type reaches the
        /// caller.
        /// </summary>
        public static bool checkPassword(string in_DBfilename, string in_currentPassword)
        {
            SQLiteConnection m_Connection = null;
            try
            {
                m_Connection = openDB(in_DBfilename, in_currentPassword);
                // Opening alone does not read the file. Reading schema_version forces SQLite to
                // read the header page, so a key that does not decrypt the file raises
                // SQLiteException here.
                using (SQLiteCommand m_dbCommand = new SQLiteCommand("PRAGMA schema_version;", m_Connection))
                {
                    m_dbCommand.ExecuteScalar();
                }
                closeDB(m_Connection);
                return true;
            }
            catch (SQLiteException)
            {
                closeDB(m_Connection);
                return false;
            }
        }
        #endregion

        #region 쿼리 함수
        /// <summary>
        /// Creates a user table from a field list and then the bookkeeping tables beside it. The
        /// connection is built directly rather than through openDB, so open errors go to this
        /// method's catch and become a false result. If the table exists and the check is on, the
        /// user decides whether it is dropped; answering No returns false. With the check off, the
        /// existing table stays, CREATE IF NOT EXISTS does nothing, and the bookkeeping steps still
        /// run. Any exception returns false.
        /// </summary>
        public static bool makeTable_idcard(string in_DBfile, string in_TableName, string in_Password, List<fieldObject> in_tableFiels, bool in_CheckExistsTABLE = true, bool in_DBinfor_create = false)
        {
            SQLiteConnection m_Connection = null;
            string m_strCmd = "";
            try
            {
                m_Connection = new SQLiteConnection(string.Format("Data Source={0};Version=3;", in_DBfile));
                // Unlike openDB, the password is set even when it is null.
                m_Connection.SetPassword(in_Password);
                m_Connection.Open();

                if (existsTable(m_Connection, in_TableName))
                {
                    if (in_CheckExistsTABLE)
                    {
                        if (MessageBox.Show("Table 이 있습니다. 생성 할까요?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // SQLite accepts a single-quoted string in the name position of DROP
                            // TABLE, so this drops the named table.
                            new SQLiteCommand(string.Format("DROP Table '{0}'", in_TableName), m_Connection).ExecuteNonQuery();
                        }
                        else
                        {
                            closeDB(m_Connection);
                            return false;
                        }
                    }
                }

                string m_strCmdFields = "";

                foreach (fieldObject dbf in in_tableFiels)
                {
                    if (m_strCmdFields != "")
                    {
                        m_strCmdFields += ", ";
                    }
                    // Each column becomes a double-quoted name followed by its declared type.
                    // Fields (a, TEXT) and (b, INTEGER) give ` "a" TEXT ,  "b" INTEGER `.
                    m_strCmdFields += string.Format(" \"{0}\" {1} ", dbf._Key, dbf._Type);
                }
                m_strCmd = "CREATE TABLE IF NOT EXISTS  \"" + in_TableName + "\" (" + m_strCmdFields + ");";

                Query_NonReturn(m_Connection, m_strCmd);

                // Optionally creates the additional-information table and inserts one row built
                // from a fresh AdditionalInformation_Config pointed at this table.
                if (in_DBinfor_create)
                {
                    AdditionalInformation_Config m_add_cfg = new AdditionalInformation_Config(false);
                    m_add_cfg._TABLE_Name = in_TableName;

                    List<selectObject> accList = AdditionalInformation_Config.getFieldList();
                    // A table_name TEXT column is put in front of the configured fields, so each
                    // info row records which user table it describes.
                    accList.Insert(0, new selectObject("table_name", "TEXT", "", "", true, false));
                    m_strCmd = "CREATE TABLE IF NOT EXISTS  \"" + evneZo.comm._Def_DB_InforTableName + "\" (";
                    string m_iText = "";
                    foreach (selectObject so in accList)
                    {
                        if (m_iText.Length > 0) m_iText += ",";
                        m_iText += string.Format("[{0}] {1}", so._Key, so._Type);
                    }
                    m_iText += ");";

                    m_strCmd += m_iText;
                    Query_NonReturn(m_Connection, m_strCmd);

                    m_strCmd = m_add_cfg.makeInsertQuery();
                    Query_NonReturn(m_Connection, m_strCmd);
                }

                // The form and field-data-info tables are created on every call, with or without
                // in_DBinfor_create. IF NOT EXISTS keeps them when they are already present.
                m_strCmd = "CREATE TABLE IF NOT EXISTS  \""+evneZo.comm._Def_DB_FormTableName+"\" ( [table_name] TEXT, [action_name] TEXT, [form] TEXT);";
                Query_NonReturn(m_Connection, m_strCmd);

                m_strCmd = "CREATE TABLE IF NOT EXISTS  \"" + evneZo.comm._Def_DB_FormFieldDataInfo + "\" ( [table_name] TEXT, [field_name] TEXT, [data_type] TEXT);";
                Query_NonReturn(m_Connection, m_strCmd);
                string insertInfo = "";

                // One row per field is inserted, holding the table name, column name and
                // _DataType. Earlier rows for the same table are not removed, so calling again
                // appends another set. The getFieldDataType overloads take the first matching row
                // they find.
                for (int ii = 0; ii < in_tableFiels.Count; ii++)
                {
                    insertInfo = string.Format("INSERT INTO {0} ('table_name', 'field_name', 'data_type') VALUES (@table_name,@field_name,@data_type)", evneZo.comm._Def_DB_FormFieldDataInfo);
                    using (SQLiteCommand insertCmd = new SQLiteCommand(insertInfo, m_Connection))
                    {
                        // Values are bound as parameters. A null name or data type is stored as
                        // empty text.
                        insertCmd.Parameters.AddWithValue("@table_name", in_TableName ?? "");
                        insertCmd.Parameters.AddWithValue("@field_name", in_tableFiels[ii]._Key ?? "");
                        insertCmd.Parameters.AddWithValue("@data_type", in_tableFiels[ii]._DataType ?? "");
                        insertCmd.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                // The finally block below also calls closeDB on every path, including this one and
                // the early return after the user declines.
                closeDB(m_Connection);
                return false;
            }
            finally
            {
                closeDB(m_Connection);
            }
            return true;
        }
        /// <summary>
        /// SQLite Table 생성
        /// 기존에 Table이 있을 경우 어떻게 할지
        /// </summary>
        /// <param name="m_Connection"></param>
        /// <param name="FileName"></param>
        /// <param name="in_TableName"></param>
        /// <param name="in_CheckExistsTABLE">이미 Table 이 있을 경우 메시지 창 띄움</param>
        public static bool makeTable_normal(string in_DBfile, string in_TableName, string in_Password, string in_fieldString, bool in_CheckExistsTABLE = true)
        {
            SQLiteConnection m_Connection = null;
            string m_strCmd = "";
            try
            {
                m_Connection = new SQLiteConnection(string.Format("Data Source={0};Version=3;", in_DBfile));
                m_Connection.SetPassword(in_Password);
                m_Connection.Open();

                if (existsTable(m_Connection, in_TableName))
                {
                    if (in_CheckExistsTABLE)
                    {
                        if (MessageBox.Show("Table 이 있습니다. 생성 할까요?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            new SQLiteCommand(string.Format("DROP Table '{0}'", in_TableName), m_Connection).ExecuteNonQuery();
                        }
                        else
                        {
                            closeDB(m_Connection);
                            return false;
                        }
                    }
                }
                // in_fieldString is inserted between the parentheses as given, so it must already
                // be valid SQL column definitions.
                m_strCmd = "CREATE TABLE IF NOT EXISTS  \"" + in_TableName + "\" (" + in_fieldString + ");";
                Query_NonReturn(m_Connection, m_strCmd);

            }
            catch
            {
                closeDB(m_Connection);
                return false;
            }
            finally
            {
                closeDB(m_Connection);
            }
            return true;
        }
        /// <summary>
        /// Table 이 있는지 체크
        /// </summary>
        /// <param name="m_Connection"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public static bool existsTable(SQLiteConnection m_Connection, string table)
        {
            try
            {
                new SQLiteCommand("SELECT * FROM " + table, m_Connection).ExecuteNonQuery();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// DB 파일 내의 Table List 
        /// </summary>
        /// <returns></returns>
        public static ArrayList GetTables(SQLiteConnection in_Connection)
        {
            var tables = new ArrayList();

            string s_sql = "SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY 1";
            try
            {
                DataTable dt = GetDataTable(in_Connection, s_sql);
                foreach (DataRow dr in dt.Rows)
                {
                    // The three names compared here come from evneZo.comm and must match the names
                    // makeTable_idcard creates, or those tables appear in the list.
                    if (dr.ItemArray[0].ToString() != evneZo.comm._Def_DB_InforTableName && dr.ItemArray[0].ToString() != evneZo.comm._Def_DB_FormTableName && dr.ItemArray[0].ToString() != evneZo.comm._Def_DB_FormFieldDataInfo)
                    {
                        tables.Add(dr.ItemArray[0].ToString());
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return tables;
        }
        /// <summary>
        /// Same filtering as the ArrayList overload, but appends each name to the combo box.
        /// Existing items are not cleared first.
        /// </summary>
        public static void GetTables(SQLiteConnection in_Connection,ComboBox in_comboBox)
        {
            string s_sql = "SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY 1";
            try
            {
                DataTable dt = GetDataTable(in_Connection, s_sql);
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.ItemArray[0].ToString() != evneZo.comm._Def_DB_InforTableName && dr.ItemArray[0].ToString() != evneZo.comm._Def_DB_FormTableName && dr.ItemArray[0].ToString() != evneZo.comm._Def_DB_FormFieldDataInfo)
                        in_comboBox.Items.Add(dr.ItemArray[0].ToString());
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// Query Return - DataTable
        /// </summary>
        /// <param name="in_Connection"></param>
        /// <param name="in_sql"></param>
        /// <returns></returns>
        public static DataTable GetDataTable(SQLiteConnection in_Connection, string in_sql)
        {
            try
            {
                DataTable dtData = new DataTable();
                if (in_Connection.State != System.Data.ConnectionState.Open)
                {
                    in_Connection.Open();
                }
                using (SQLiteCommand cmd = new SQLiteCommand(in_sql, in_Connection))
                {
                    using (SQLiteDataReader rdr = cmd.ExecuteReader())
                    {
                        dtData.Load(rdr);
                        return dtData;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Table 정보를 Return(fieldObject - iDataList)
        /// </summary>
        /// <param name="m_connection"></param>
        /// <param name="in_TableName"></param>
        /// <returns></returns>
        public static List<fieldObject> getTableFields_FieldObject(SQLiteConnection in_Connection, string in_TableName)
        {
            List<fieldObject> iDataList = new List<fieldObject>();
            using (SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("PRAGMA table_info(" + in_TableName + ");"))
            {
                DataTable m_tbltemp = new DataTable();

                cmd.Connection = in_Connection;

                try
                {
                    SQLiteDataAdapter oda = new System.Data.SQLite.SQLiteDataAdapter(cmd);
                    oda.Fill(m_tbltemp);
                    for (int ii = 0; ii < m_tbltemp.Rows.Count; ii++)
                    {
                        iDataList.Add(new fieldObject(ii, m_tbltemp.Rows[ii]["name"].ToString(), m_tbltemp.Rows[ii]["type"].ToString(), "", false, "", ""));
                    }
                    // Fills _DataType from the field-data-info rows that makeTable_idcard wrote
                    // for this table. Columns without a row keep the empty value set just above.
                    getFieldDataType(iDataList, in_Connection, in_TableName);
                }
                catch (Exception)
                {
                }
            }
            return iDataList;
        }
        /// <summary>
        /// Table 정보를 Return(fieldType)
        /// </summary>
        /// <param name="m_connection"></param>
        /// <param name="in_TableName"></param>
        /// <returns></returns>
        public static List<fieldType> getTableFields(SQLiteConnection in_Connection, string in_TableName)
        {
            List<fieldType> iDataList = new List<fieldType>();
            using (SQLiteCommand cmd = new  System.Data.SQLite.SQLiteCommand("PRAGMA table_info(" + in_TableName + ");"))
            {
                DataTable m_tbltemp = new DataTable();

                cmd.Connection = in_Connection;

                try
                {
                    SQLiteDataAdapter oda = new SQLiteDataAdapter(cmd);
                    oda.Fill(m_tbltemp);
                    for (int ii = 0; ii < m_tbltemp.Rows.Count; ii++)
                    {
                        iDataList.Add(new fieldType(ii, m_tbltemp.Rows[ii]["name"].ToString(), m_tbltemp.Rows[ii]["type"].ToString(), ""));
                    }
                    getFieldDataType(iDataList, in_Connection, in_TableName);
                }
                catch (Exception)
                {
                }
            }
            return iDataList;
        }
        /// <summary>
        /// Opens the file with the default password held by a new ToSQLite_Config and reads the
        /// column list as the connection overload does. This overload has no catch, so schema
        /// errors reach the caller. The connection is closed both by closeDB in finally and by the
        /// using block.
        /// </summary>
        public static List<fieldType> getTableFields(string in_DBname,string in_TableName)
        {
            List<fieldType> iDataList = new List<fieldType>();
            ToSQLite_Config m_config = new ToSQLite_Config();
            m_config.DataBaseFileNameFull = in_DBname;
            m_config.TABLE_name = in_TableName;
            // The using variable and m_config.Connection are the same object, so disposing it at
            // the end closes the connection stored in the config.
            using (SQLiteConnection m_connection = m_config.Connection = openDB(m_config.DataBaseFileNameFull, m_config._Password))
            {
                try
                {
                    SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("PRAGMA table_info(" + in_TableName + ");");
                    DataTable m_tbltemp = new DataTable();

                    cmd.Connection = m_config.Connection;
                    SQLiteDataAdapter oda = new System.Data.SQLite.SQLiteDataAdapter(cmd);
                    oda.Fill(m_tbltemp);
                    for (int ii = 0; ii < m_tbltemp.Rows.Count; ii++)
                    {
                        iDataList.Add(new fieldType(ii, m_tbltemp.Rows[ii]["name"].ToString(), m_tbltemp.Rows[ii]["type"].ToString(), ""));
                    }
                    getFieldDataType(iDataList, m_config.Connection, in_TableName);
                }
                finally
                {
                    closeDB(m_config.Connection);
                }
            }
            return iDataList;
        }
        /// <summary>
        /// Returns just the column names in declaration order, using the same default-password
        /// connection as the file-name overload above. An error propagates from here instead of
        /// returning the null initial value.
        /// </summary>
        public static string[] getTableFields_array(string in_DBname, string in_TableName)
        {
            string[] colNames = null;
            ToSQLite_Config m_config = new ToSQLite_Config();
            m_config.DataBaseFileNameFull = in_DBname;
            m_config.TABLE_name = in_TableName;
            using (SQLiteConnection m_connection = m_config.Connection = openDB(m_config.DataBaseFileNameFull, m_config._Password))
            {
                try
                {
                    SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("PRAGMA table_info(" + in_TableName + ");");
                    DataTable m_tbltemp = new DataTable();

                    cmd.Connection = m_config.Connection;
                    SQLiteDataAdapter oda = new System.Data.SQLite.SQLiteDataAdapter(cmd);
                    oda.Fill(m_tbltemp);
                    colNames = new string[m_tbltemp.Rows.Count];
                    for (int ii = 0; ii < m_tbltemp.Rows.Count; ii++)
                    {
                        colNames[ii] = m_tbltemp.Rows[ii]["name"].ToString();
                    }
                }
                finally
                {
                    closeDB(m_config.Connection);
                }
            }
            return colNames;
        }
        /// <summary>
        /// Table 정보를 Return(fieldType)
        /// </summary>
        /// <param name="m_connection"></param>
        /// <param name="in_TableName"></param>
        /// <returns></returns>
        public static void getTableFields(string in_DBname, string in_Tablename, ComboBox in_comboBox, bool in_Object)
        {
            ToSQLite_Config m_config = new ToSQLite_Config();
            m_config.DataBaseFileNameFull = in_DBname;
            m_config.TABLE_name = in_Tablename;
            using (SQLiteConnection m_connection = m_config.Connection = openDB(m_config.DataBaseFileNameFull, m_config._Password))
            {
                try
                {
                    getTableFields(m_config.Connection, in_Tablename, in_comboBox, in_Object);
                }
                finally
                {
                    closeDB(m_config.Connection);
                }
            }
        }
        /// <summary>
        /// Table 정보를 Return(fieldType)
        /// </summary>
        /// <param name="in_Connection"></param>
        /// <param name="in_TableName"></param>
        /// <param name="in_comboBox"></param>
        /// <param name="in_Object">in_comboBox 에 fieldType 이나 field Name 을 넣을지 선택</param>
        public static void getTableFields(SQLiteConnection in_Connection, string in_TableName, ComboBox in_comboBox, bool in_Object)
        {
            using (SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("PRAGMA table_info(" + in_TableName + ");"))
            {
                DataTable m_tbltemp = new DataTable();

                cmd.Connection = in_Connection;

                try
                {
                    SQLiteDataAdapter oda = new System.Data.SQLite.SQLiteDataAdapter(cmd);
                    oda.Fill(m_tbltemp);
                    for (int ii = 0; ii < m_tbltemp.Rows.Count; ii++)
                    {
                        if (in_Object)
                            in_comboBox.Items.Add(new fieldType(ii, m_tbltemp.Rows[ii]["name"].ToString(), m_tbltemp.Rows[ii]["type"].ToString(), ""));
                        else
                            in_comboBox.Items.Add(m_tbltemp.Rows[ii]["name"].ToString());
                    }

                    // The data-type pass casts every combo item to fieldType. With string items,
                    // or older items of another type, that cast throws as soon as the
                    // field-data-info table has a row for this table. The empty catch below then
                    // absorbs it, and the names already added stay in the combo.
                    getFieldDataType(in_comboBox, in_Connection, in_TableName);
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Returns the declared type of the first field whose key matches in_Key exactly, or an
        /// empty string when none matches.
        /// </summary>
        public static string getTableFieldType(List<fieldObject> in_tableField, string in_Key)
        {
            foreach (fieldObject fo in in_tableField)
            {
                if (fo._Key == in_Key) return fo._Type;
            }
            return "";
        }
        /// <summary>
        /// field Data Type 알아냄
        /// </summary>
        /// <param name="in_FieldList"></param>
        /// <param name="in_Connection"></param>
        /// <param name="in_TableName"></param>
        public static void getFieldDataType(List<fieldType> in_FieldList, SQLiteConnection in_Connection, string in_TableName)
        {
            DataTable dt = getFielsDataType(in_Connection, in_TableName);
            for (int ii = 0; ii < in_FieldList.Count; ii++)
            {
                for (int jj = 0; jj < dt.Rows.Count; jj++)
                {
                    if (in_FieldList[ii]._Name == dt.Rows[jj]["field_name"].ToString())
                    {
                        in_FieldList[ii]._DataType = dt.Rows[jj]["data_type"].ToString();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same merge as the fieldType overload, matching on fieldObject._Key instead of _Name.
        /// </summary>
        public static void getFieldDataType(List<fieldObject> in_FieldList, SQLiteConnection in_Connection, string in_TableName)
        {
            DataTable dt = getFielsDataType(in_Connection, in_TableName);
            for (int ii = 0; ii < in_FieldList.Count; ii++)
            {
                for (int jj = 0; jj < dt.Rows.Count; jj++)
                {
                    if (in_FieldList[ii]._Key == dt.Rows[jj]["field_name"].ToString())
                    {
                        in_FieldList[ii]._DataType = dt.Rows[jj]["data_type"].ToString();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// field Data Type 알아냄
        /// </summary>
        /// <param name="in_FieldList"></param>
        /// <param name="in_Connection"></param>
        /// <param name="in_TableName"></param>
        public static void getFieldDataType(ComboBox in_comboBox, SQLiteConnection in_Connection, string in_TableName)
        {
            // Same merge applied to combo items, which must all be fieldType instances for the
            // cast below to succeed.
            DataTable dt = getFielsDataType(in_Connection, in_TableName);
            for (int ii = 0; ii < in_comboBox.Items.Count; ii++)
            {
                for (int jj = 0; jj < dt.Rows.Count; jj++)
                {
                    if (((fieldType)in_comboBox.Items[ii])._Name == dt.Rows[jj]["field_name"].ToString())
                    {
                        ((fieldType)in_comboBox.Items[ii])._DataType = dt.Rows[jj]["data_type"].ToString();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// field Data Type DataTable 의 형태로 Return
        /// </summary>
        /// <param name="in_Connection"></param>
        /// <param name="in_TableName"></param>
        /// <returns></returns>
        public static DataTable getFielsDataType(SQLiteConnection in_Connection, string in_TableName)
        {
            // Returns the field-data-info rows for one table, selected through a bound @table_name
            // parameter. Errors such as a missing info table are swallowed, leaving an empty
            // DataTable with no columns.
            DataTable dt = new DataTable();
            string s_sql = string.Format("SELECT * FROM {0} WHERE table_name=@table_name", evneZo.comm._Def_DB_FormFieldDataInfo);
            using (SQLiteCommand cmd = in_Connection.CreateCommand())
            {
                try
                {
                    cmd.CommandText = s_sql;
                    cmd.Parameters.AddWithValue("@table_name", in_TableName ?? "");
                    SQLiteDataAdapter oda = new System.Data.SQLite.SQLiteDataAdapter(cmd);
                    oda.Fill(dt);
                    // The result is labelled with the queried table name; a null name gives the
                    // empty-text lookup.
                    dt.TableName = in_TableName;
                }
                catch (Exception)
                {
                }
            }
            return dt;
        }
        /// <summary>
        /// Converts each fieldType to a fieldObject, keeping list position as the index and passing
        /// the name and type twice together with the data type and true.
        /// </summary>
        public static List<fieldObject> FieldTypetoFieldObject(List<fieldType> in_List)
        {
            List<fieldObject> retArray = new List<fieldObject>();
            for (int ii = 0; ii < in_List.Count; ii++)
            {
                retArray.Add(new fieldObject(ii, in_List[ii]._Name, in_List[ii]._Type, in_List[ii]._DataType, true, in_List[ii]._Name, in_List[ii]._Type));
            }
            return retArray;
        }
        /// <summary>
        /// Sql Object 의 Data Type를 정리함
        /// </summary>
        /// <param name="in_SetList"></param>
        /// <param name="in_fieldInfo"></param>
        public static void setFieldType(List<selectObject> in_SetList, List<fieldType> in_fieldInfo)
        {
            for(int ii=0; ii<in_SetList.Count; ii++)
            {
                for (int jj = 0; jj < in_fieldInfo.Count; jj++)
                {
                    if(in_SetList[ii]._Key == in_fieldInfo[jj]._Name)
                    {
                        in_SetList[ii]._Type = in_fieldInfo[jj]._Type;
                        in_SetList[ii]._DataType = in_fieldInfo[jj]._DataType;
                        break;
                    }

                }
            }
        }
        #endregion

        #region 쿼리 요청
        /// <summary>
        /// SQLite 데이타 베이스에 쿼리 실행
        /// </summary>
        /// <param name="in_Connection">연결 핸들</param>
        /// <param name="in_Sql">실행 쿼리</param>
        public static void Query_NonReturn(SQLiteConnection in_Connection, string in_Sql)
        {
            // Exceptions are not caught here; callers such as makeTable_idcard depend on them
            // reaching their own catch.
            SQLiteCommand sqlite_cmd = new SQLiteCommand(in_Sql, in_Connection);
            sqlite_cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// in_Values are bound in order to the parameters @p0, @p1, ... of in_Sql.
        /// </summary>
        public static QueryResult Query(SQLiteConnection in_Connection, string in_Sql, params object[] in_Values)
        {
            QueryResult retVal = new QueryResult();

            bool m_ConnectionClose_use = false;
            try
            {
                DataTable dtData = new DataTable();
                if (in_Connection.State != System.Data.ConnectionState.Open)
                {
                    in_Connection.Open();
                    // The connection is closed at the end only when this method opened it, so a
                    // connection the caller opened stays open.
                    m_ConnectionClose_use = true;
                }
                // If anything throws before Commit, disposing the uncommitted transaction rolls it
                // back.
                using (System.Data.SQLite.SQLiteTransaction tran = in_Connection.BeginTransaction())
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(in_Sql, in_Connection, tran))
                    {
                        for (int ii = 0; in_Values != null && ii < in_Values.Length; ii++)
                            cmd.Parameters.AddWithValue("@p" + ii, in_Values[ii]);
                        using (SQLiteDataReader rdr = cmd.ExecuteReader())
                        {
                            int rowNum = 0;
                            // Column names and types are filled only when there is at least one
                            // row; for an empty result they stay as QueryResult initialises them.
                            if (rdr.HasRows)
                            {
                                retVal._FieldNames = new string[rdr.FieldCount];
                                retVal._FieldTypes = new string[rdr.FieldCount];
                                for(int ii=0; ii<rdr.FieldCount; ii++)
                                {
                                    retVal._FieldNames[ii] = rdr.GetName(ii);
                                    retVal._FieldTypes[ii] = rdr.GetDataTypeName(ii);
                                }
                                while (rdr.Read())
                                {
                                    string[] m_Values = new string[rdr.FieldCount];
                                    for(int ii=0; ii<rdr.FieldCount; ii++)
                                    {
                                        try
                                        {
                                            // GetDataTypeName gives the column's declared type, so
                                            // the text conversion follows the table schema rather
                                            // than the type each stored value actually has.
                                            switch (retVal._FieldTypes[ii])
                                            {
                                                case "INTEGER":
                                                case "DOUBLE":
                                                case "FLOAT":
                                                case "REAL":
                                                case "NUMERIC":
                                                    // Numeric columns go through decimal, so an INTEGER
                                                    // 5 becomes "5" and a REAL 2.5 becomes "2.5".
                                                    m_Values[ii] = rdr.GetDecimal(ii).ToString();
                                                    break;
                                                case "BOOL":
                                                    m_Values[ii] = rdr.GetDecimal(ii).ToString();
                                                    break;
                                                case "CHAR":
                                                case "TEXT":
                                                case "VARCHAR":
                                                    m_Values[ii] = rdr.GetString(ii);
                                                    break;
                                                case "DATETIME":
                                                    m_Values[ii] = rdr.GetString(ii);
                                                    break;
                                                default:
                                                    m_Values[ii] = rdr.GetString(ii);
                                                    break;
                                            }
                                        }
                                        catch
                                        {
                                            // The fallback covers NULL cells and values the typed
                                            // getter rejects. A NULL in a TEXT column makes
                                            // GetString throw, and GetValue returns DBNull, whose
                                            // ToString is an empty string.
                                            m_Values[ii] = rdr.GetValue(ii).ToString();
                                        }
                                    }
                                    retVal._Datas.Add(m_Values);
                                    rowNum++;
                                }
                            }
                            tran.Commit();
                            if (m_ConnectionClose_use) in_Connection.Close();
                            return retVal;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The connection is closed here only if this call opened it, matching the success
                // path above.
                MessageBox.Show(e.ToString());
                if (m_ConnectionClose_use) in_Connection.Close();
                Console.WriteLine(e.Message);
                return null;
            }
        }
        #endregion

        #region 쿼리 생성
        /// <summary>
        /// 쿼리용 필드 명을 만들어 Return
        /// </summary>
        /// <param name="in_Fields"></param>
        /// <returns></returns>
        public static string makeInsertFieldsSQLString(List<fieldObject> in_TableFielsInfo)
        {
            string retText = "";
            foreach (fieldObject fo in in_TableFielsInfo)
            {
                if (fo._Key == "rowid") continue;
                if (retText != "")
                {
                    retText += ", ";
                }
                retText += string.Format(" '{0}'", fo._Key);
            }
            retText = "(" + retText + ")";
            return retText;
        }
        /// <summary>
        /// Same column list built from select items; it must skip the same keys as
        /// makeQuerySQLString so that columns and values line up.
        /// </summary>
        public static string makeInsertFieldsSQLString(List<selectObject> in_List)
        {
            string retText = "";
            foreach (selectObject fo in in_List)
            {
                if (fo._Key == "rowid") continue;
                if (retText != "")
                {
                    retText += ", ";
                }
                retText += string.Format(" '{0}'", fo._Key);
            }
            retText = "(" + retText + ")";
            return retText;
        }
        /// <summary>
        /// Same column list built from fieldType names.
        /// </summary>
        public static string makeInsertFieldsSQLString(List<fieldType> in_List)
        {
            string retText = "";
            foreach (fieldType fo in in_List)
            {
                if (fo._Name == "rowid") continue;
                if (retText != "")
                {
                    retText += ", ";
                }
                retText += string.Format(" '{0}'", fo._Name);
            }
            retText = "(" + retText + ")";
            return retText;
        }

        /// <summary>
        /// Update 쿼리
        /// </summary>
        /// <param name="in_Key"></param>
        /// <param name="in_Value"></param>
        /// <param name="in_isString"></param>
        /// <param name="in_keyValue"></param>
        /// <returns></returns>
        public static string makeKeyVal(string in_Key, string in_Value, bool in_isString, bool in_keyValue = false)
        {
            string m_Val = "";
            if (in_isString) m_Val = in_Value.Replace("'", "''");
            else m_Val = in_Value;

            if (in_keyValue)
            {
                if (in_isString)
                    return string.Format(" [{0}]='{1}' ", in_Key, m_Val);
                else
                    return string.Format(" [{0}]={1} ", in_Key, m_Val);
            }
            else
            {
                // The format uses only placeholder {1}; the key argument is ignored in this
                // branch.
                if (in_isString)
                    return string.Format(" '{1}' ", in_Key, m_Val);
                else
                    return string.Format(" {1} ", in_Key, m_Val);
            }
        }

        /// <summary>
        /// 쿼리용 필드 Data 를 만들어 Return (Insert Into 1234, '12','ASDF')
        /// </summary>
        /// <param name="in_TableFielsInfo"></param>
        /// <param name="in_sourceColumnlist_ORG"></param>
        /// <param name="in_data"></param>
        /// <returns></returns>
        public static string makeQuerySQLString(List<fieldObject> in_TableFielsInfo, List<fieldType> in_sourceColumnlist_ORG, string[] in_data)
        {
            List<queryObject> _data = new List<queryObject>();
            for (int ii = 0; ii < in_data.Length; ii++)
            {
                _data.Add(new queryObject(ii, in_sourceColumnlist_ORG[ii]._Name, in_data[ii], in_sourceColumnlist_ORG[ii]._Type, false));
            }
            List<queryObject> _dataORG = new List<queryObject>();
            for (int ii = 0; ii < in_TableFielsInfo.Count; ii++)
            {
                bool dataIn = false;
                for (int jj = 0; jj < _data.Count; jj++)
                {
                    if (_data[jj]._Key == in_TableFielsInfo[ii]._Key)
                    {
                        // A matched column keeps the source column's type, not the target's, so
                        // the quoting below follows the source schema.
                        _dataORG.Add(new queryObject(ii, _data[jj]._Key, _data[jj]._Data, _data[jj]._Type, true));
                        dataIn = true;
                        break;
                    }
                }
                if (!dataIn) _dataORG.Add(new queryObject(ii, in_TableFielsInfo[ii]._Key, "", in_TableFielsInfo[ii]._Type, true));
            }
            return makeQuerySQLString(_dataORG);
        }
        /// <summary>
        /// Joins the values with ", " in list order, skipping rowid as makeInsertFieldsSQLString
        /// does, and formats each by its type name. Numeric data that is blank becomes 0, a numeric
        /// literal is inserted as is, and anything else is quoted. For example "12.5" stays 12.5
        /// and "1,000" becomes '1,000'.
        /// </summary>
        public static string makeQuerySQLString(List<queryObject> in_DataList)
        {
            string retText = "";
            for (int ii = 0; ii < in_DataList.Count; ii++)
            {
                if (in_DataList[ii]._Key == "rowid") continue;
                if (retText != "")
                {
                    retText += ", ";
                }
                string _type = in_DataList[ii]._Type;
                // C# matches case labels regardless of their position, so "DATETIME" still reaches
                // its own branch even though it follows default.
                switch (_type)
                {
                    case "INTEGER":
                    case "DOUBLE":
                    case "FLOAT":
                    case "REAL":
                    case "NUMERIC":
                        {
                            string numValue = in_DataList[ii]._Data;
                            if (numValue.Trim().Length <= 0)
                                retText += "0";
                            else if (isNumericLiteral(numValue))
                                retText += numValue;
                            else
                                retText += "'" + numValue.Replace("'", "''") + "'";
                        }
                        break;
                    case "BOOL":
                        // BOOL depends only on whether the trimmed text is empty; any non-blank
                        // text, including "0" or "false", becomes 1.
                        retText += in_DataList[ii]._Data.Trim().Length <= 0 ? "0" : "1";
                        break;
                    case "CHAR":
                    case "TEXT":
                    case "VARCHAR":
                    default:
                        {
                            string value = in_DataList[ii]._Data;
                            // The literal text null or NULL becomes SQL NULL. A null string
                            // becomes an empty quoted value, and other text has its single quotes
                            // doubled.
                            if (value == "null" || value == "NULL")
                                retText += "null";
                            else if (value != null)
                            {
                                value = value.Replace("'", "''");
                                retText += "'" + value + "'";
                            }
                            else retText += "''";
                        }
                        break;
                    case "DATETIME":
                        try
                        {
                            // DateTime.Parse follows the current culture. A parsed value is
                            // written as 'yyyy-MM-dd HH:mm:ss', and text that does not parse
                            // becomes SQL NULL.
                            DateTime m_value = DateTime.Parse(in_DataList[ii]._Data);
                            string dateValue = m_value.ToString("yyyy-MM-dd HH:mm:ss");
                            retText += "'" + dateValue + "'";
                        }
                        catch
                        {
                            retText += "null";
                        }
                        break;
                }
            }
            return retText;
        }
        /// <summary>
        ///  쿼리용 필드 Data 를 만들어 Return  (Update > key=data)
        /// </summary>
        /// <param name="in_List"></param>
        /// <param name="in_keyValue"></param>
        /// <returns></returns>
        public static string makeQuerySQLString(List<selectObject> in_List, bool in_keyValue = false)
        {
            string retText = "";
            for (int ii = 0; ii < in_List.Count; ii++)
            {
                if (in_List[ii]._Key == "rowid") continue;
                if (retText != "")
                {
                    retText += ", ";
                }
                string _type = in_List[ii]._Type;
                switch (_type)
                {
                    case "INTEGER":
                    case "DOUBLE":
                    case "FLOAT":
                    case "REAL":
                    case "NUMERIC":
                        {
                            // Empty numeric text becomes 0. Text that is not a numeric literal,
                            // such as "abc", is quoted rather than inserted raw.
                            string numText = in_List[ii]._Text.Length <= 0 ? "0" : in_List[ii]._Text;
                            retText += makeKeyVal(in_List[ii]._Key, numText, !isNumericLiteral(numText), in_keyValue);
                        }
                        break;
                    case "BOOL":
                        // Unlike the queryObject overload, this checks Length without trimming, so
                        // text holding only spaces becomes 1.
                        retText += makeKeyVal(in_List[ii]._Key, in_List[ii]._Text.Length <= 0 ? "0" : "1", false, in_keyValue);
                        break;
                    case "CHAR":
                    case "TEXT":
                    case "VARCHAR":
                    default:
                        if (in_List[ii]._Text == "null" || in_List[ii]._Text == "NULL")
                        {
                            // null or NULL is passed unquoted, so the statement receives SQL NULL.
                            retText += makeKeyVal(in_List[ii]._Key, in_List[ii]._Text, false, in_keyValue);
                        }
                        else
                        {
                            retText += makeKeyVal(in_List[ii]._Key, in_List[ii]._Text, true, in_keyValue);
                        }
                        break;
                    case "DATETIME":
                        try
                        {
                            DateTime m_value = DateTime.Parse(in_List[ii]._Text);
                            string dateValue = m_value.ToString("yyyy-MM-dd HH:mm:ss");
                            retText += makeKeyVal(in_List[ii]._Key, dateValue, true, in_keyValue);
                        }
                        catch
                        {
                            // Text that does not parse as a date becomes the unquoted SQL
                            // expression datetime('now'), so SQLite stores its current UTC time.
                            retText += makeKeyVal(in_List[ii]._Key, "datetime('now')", false, in_keyValue);
                        }
                        break;
                }
            }
            return retText;
        }
        /// <summary>
        /// Builds an INSERT or UPDATE for the config's table from its select items, depending on
        /// _mode; any other mode returns an empty string. in_where is appended verbatim after the
        /// statement in both modes. For example, one TEXT item name="Lee" in insert mode with an
        /// empty in_where gives "insert into t  ( 'name') values ( 'Lee' ) ".
        /// </summary>
        public static string makeQuery(ToSQLite_Config in_cfg, string in_where)
        {
            string retText = "";
            if (in_cfg._mode == ToSQLite_Config._Def_Mode_Insert)           // SQL Insert 형태 - 일반
            {
                // When a timestamp column is configured and not already among the items, it is
                // appended as a DATETIME item built with empty strings. Its text then goes through
                // the DATETIME branch of makeQuerySQLString, where text that does not parse
                // becomes datetime('now').
                if (in_cfg.insertFieldName_DateTime != "")
                {
                    // The items are copied into a new list, so adding the timestamp item leaves
                    // the config's own selectItems unchanged.
                    List<selectObject> new_List = new List<selectObject>(in_cfg.selectItems);
                    if (!findField(new_List, in_cfg.insertFieldName_DateTime))
                    {
                        new_List.Add(new selectObject(in_cfg.insertFieldName_DateTime, "DATETIME", "", "", true, false));
                    }
                    string query_Data = makeQuerySQLString(new_List);
                    string query_Key = makeInsertFieldsSQLString(new_List);
                    retText = string.Format("insert into {0}  {1} values ({2}) {3}",
                        in_cfg.TABLE_name, query_Key, query_Data, in_where);
                }
                else
                {
                    string query_Data = makeQuerySQLString(in_cfg.selectItems);
                    string query_Key = makeInsertFieldsSQLString(in_cfg.selectItems);
                    retText = string.Format("insert into {0}  {1} values ({2}) {3}",
                        in_cfg.TABLE_name, query_Key, query_Data, in_where);
                }
            }
            else if (in_cfg._mode == ToSQLite_Config._Def_Mode_Modify) // SQL Update 형태 - 일반
            {
                if (in_cfg.updateFieldName_DateTime != "")
                {
                    List<selectObject> new_List = new List<selectObject>(in_cfg.selectItems);
                    if (!findField(new_List, in_cfg.updateFieldName_DateTime))
                    {
                        new_List.Add(new selectObject(in_cfg.updateFieldName_DateTime, "DATETIME", "", "", true, false));
                    }

                    string query_Key_val = makeQuerySQLString(new_List, true);
                    // Produces "update <table> set <assignments> <where>"; without a WHERE clause
                    // in in_where it updates every row.
                    retText = string.Format("update {0} set  {1} {2}", in_cfg.TABLE_name, query_Key_val, in_where);
                }
                else
                {
                    string query_Key_val = makeQuerySQLString(in_cfg.selectItems, true);
                    retText = string.Format("update {0} set  {1} {2}", in_cfg.TABLE_name, query_Key_val, in_where);
                }
            }
            return retText;
        }
        /// <summary>
        /// Copies select-item text onto controls of the panel that implement
        /// Interface_ValueComm_DesignForm and whose DB field name equals the item key. Only the
        /// TextBox_Control type receives a value; the other listed control types are matched and
        /// left unchanged. An exception for one control is shown in a message box and the loop
        /// moves on to the next.
        /// </summary>
        public static void setToControls_FormDesign(ToSQLite_Config in_config, Control in_Panel)
        {
            foreach (selectObject selobj in in_config.selectItems)
            {
                // Only direct children of in_Panel are visited; controls nested inside other
                // containers are not reached.
                foreach (Control cont in in_Panel.Controls)
                {
                    try
                    {
                        Interface_ValueComm_DesignForm idfc = cont as Interface_ValueComm_DesignForm;
                        if (idfc != null)
                        {
                            string dbField = idfc.getDbFieldName();
                            string value = idfc.getText();
                            // GetType().ToString() returns the namespace-qualified type name,
                            // which is what the case labels below compare against.
                            string typeName = cont.GetType().ToString();
                            if (dbField == selobj._Key)  // key 값중 같은 값 뿌리기
                            {
                                switch (typeName)
                                {
                                    case "ZenneVel.MyUserControl.TextBox_Control":
                                        cont.Text = selobj._Text;
                                        break;
                                    case "ZenneVel.MyUserControl.PictureBox_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.DataGridView_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.Label_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.Button_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.ComboBox_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.DateTimePicker_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.RadioButton_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.CheckBox_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.Panel_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.AiXMLFile_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.FrontBack_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.InDate_Control":
                                        break;
                                    case "ZenneVel.MyUserControl.MdDate_Control":
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString());
                    }
                }
            }
        }
        #endregion Form Design

        #region DB 처리
        public static bool deletedRow(SQLiteConnection in_Connection, string in_tableName, string in_indexRow)
        {
            bool retVal = false;
            // in_indexRow is inserted as written, so "12" produces "delete from t where rowid =
            // 12". Errors from Query are shown in its message box and its result is discarded
            // here.
            string whereString = string.Format("delete from {0} where rowid = {1}", in_tableName, in_indexRow);
            Query(in_Connection, whereString);
            return retVal;
        }
        #endregion DB 처리

        #region General of table - AiXML_Additional
        /// <summary>
        /// Opens the database named in the config and stores the connection on it. It then updates
        /// the info row for the config's table if one exists and inserts one otherwise. False is
        /// returned only when the lookup query fails; the result of the update or insert is not
        /// checked.
        /// </summary>
        public static bool setAdditionalInformation(AdditionalInformation_Config in_data)
        {
            string query = "";
            in_data._Connection = openDB(in_data._DB_FileName, in_data._Password);

            // The table name is embedded as a literal with its single quotes doubled, so A'B is
            // looked up as 'A''B', and a null name as ''.
            query = string.Format("select * from {0} where table_name='{1}'", evneZo.comm._Def_DB_InforTableName, (in_data._TABLE_Name ?? "").Replace("'", "''"));
            QueryResult found = Query(in_data._Connection, query);
            if (found == null)
            {
                closeDB(in_data._Connection);
                return false;
            }
            // Any returned row means the table already has an entry, so the update path is taken.
            if (found._Datas.Count > 0)
            {
                query = in_data.makeUpdateQuery();
                Query(in_data._Connection, query);
            }
            else
            {
                query = in_data.makeInsertQuery();
                Query(in_data._Connection, query);
            }
            closeDB(in_data._Connection);
            return true;
        }
        public static AdditionalInformation_Config getAdditionalInformation(string in_DBFilename)
        {
            return null;
        }
        #endregion
        #region 백업
        /// <summary>
        /// DB file 백업 database 파일만 백업(*.db, *.sqlite)
        /// </summary>
        /// <param name="in_source"></param>
        /// <param name="in_destination"></param>
        /// <returns></returns>
        public static bool backup(string in_source, string in_destination)
        {
            try
            {
                SqliteActionLog.log("DB backup", string.Format("source={0}, destnation={1}", in_source, in_destination));
                DiskControl.MakeDirectory(Path.GetDirectoryName(in_destination));
                // Both files are opened with the same fixed password from evneZo.comm, so the
                // destination must be new or already keyed with that password.
                SQLiteConnection source = SQLiteComm.openDB(in_source, evneZo.comm._Def_AiXMLDB_Password);
                SQLiteConnection destination  = SQLiteComm.openDB(in_destination, evneZo.comm._Def_AiXMLDB_Password);
                // A page count of -1 copies every page in one step; the null callback and zero
                // retry delay mean no progress reports and no waiting between steps.
                source.BackupDatabase(destination, "main", "main", -1, null, 0);
                SQLiteComm.closeDB(source);
                SQLiteComm.closeDB(destination);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// LIst Item 에 Field 가 있는지 체크
        /// </summary>
        /// <param name="in_List"></param>
        /// <param name="in_Field"></param>
        /// <returns></returns>
        public static bool findField(List<selectObject> in_List, string in_Field)
        {
            foreach (selectObject so in in_List)
            {
                if (so._Key.Equals(in_Field))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Accepts an optional sign, then digits with an optional decimal point or a leading-dot
        /// fraction, then an optional exponent, with optional surrounding whitespace. "12", "-3.5",
        /// ".5", "1e10" and " 7 " match, while "1,000", "abc", "", "0x1F" and null do not.
        /// </summary>
        private static bool isNumericLiteral(string in_Value)
        {
            return in_Value != null && Regex.IsMatch(in_Value, @"^\s*[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?\s*$");
        }

    }
}
