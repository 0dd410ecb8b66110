using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace SydaVia.AiXML 
{
    /// <summary>
    /// 此類別是用來用來做Sqlite log 紀錄
    /// 包含插入資料部分、新建資料庫與表並且添加初始化的欄位以及最後才實際建置資料庫檔案部分
    /// </summary>
    public class SqliteActionLog
    {
        /// <summary>
        /// 開啟資料庫檔案，若檔案不存在會新增指定的檔案，並且建置好表與欄位
        /// </summary>
        /// <returns>return SQLiteConnection 之類別 </returns>
        public static SQLiteConnection openDB()
        {
            //密碼
            string pPassword = "<DB_PASSWORD>";
            //若檔案不存在則make SQLite DB file
            if (SQLiteComm.makeDBFile(evneZo.comm._Def_DB_ActionDB_File, false))
            {
                // The table is created only when makeDBFile reports that it made a new file, so an
                // existing file is assumed to have the table already.
                SQLiteComm.makeTable_normal(evneZo.comm._Def_DB_ActionDB_File, //檔案
                    evneZo.comm._Def_DB_Table_Name,                            //表名 
                    pPassword,                                                     //密碼
                    evneZo.comm._Def_DB_ActionDB_CreateTableFields_String,     //欄位
                    false);
            }
            // Every call opens a new connection, and the caller must close it with closeDB.
            return SQLiteComm.openDB(evneZo.comm._Def_DB_ActionDB_File, pPassword);//開啟此資料庫檔案
        }


        /// <summary>
        /// 關閉資料庫
        /// </summary>
        /// <param name="in_connection">指定要是用之參數</param>
        public static void closeDB(SQLiteConnection in_connection)
        {
            // Only open connections are closed; null or already closed connections are ignored.
            if (in_connection != null && in_connection.State == ConnectionState.Open)
            {
                SQLiteComm.closeDB(in_connection);
                // Nulls only the local parameter, so the caller's reference is unchanged.
                in_connection = null;
            }
        }

        /// <summary>
        /// 執行插入資料至指定之表evneZo.comm._Def_DB_Table_Name，插入之欄位為cmd, message, act_date
        /// </summary>
        /// <param name="in_connection">指定要使用之連結參數</param>
        /// <param name="in_cmd">指定字串參數式型態為_cmd</param>
        /// <param name="in_msg">指定字串參數式型態為_message</param>
        public static void insertLog(SQLiteConnection in_connection, String in_cmd, String in_msg)
        {
            /*****Template Code as below: <<insert into A (t1, t2) values ('t1data', 't2data')>>*/
            String _query = String.Format("insert into {0}('cmd', 'message', 'act_date') values('{1}', '{2}', datetime('now'))", evneZo.comm._Def_DB_Table_Name, in_cmd?.Replace("'", "''"), in_msg?.Replace("'", "''"));//日期采用標準格式 yyyy-mm-dd hh:mm:ss
            /*****使用query 執行插入語句*/
            SQLiteComm.Query_NonReturn(in_connection, _query);
        }

        /// <summary>
        /// 插入log資訊靜態方法呼叫範例
        /// 呼叫此靜態方法用來插入log資訊，不用事先宣告才做execute盡可直接使用。
        /// </summary>
        /// <param name="in_cmd">指定字串參數式型態為_cmd</param>
        /// <param name="in_msg">指定字串參數式型態為_message</param>
        public static void log(string in_cmd, string in_msg)
        {
            // Opens, inserts and closes on every call; any exception is shown in a message box
            // instead of being thrown to the caller.
            try
            {
                /*****Open Connection*/
                SQLiteConnection _connection = openDB();
                /*****Insert Log Data*/
                insertLog(_connection, in_cmd, in_msg);
                /*****Close Connection*/
                closeDB(_connection);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }


    }
}
