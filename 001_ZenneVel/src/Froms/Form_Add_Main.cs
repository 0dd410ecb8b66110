/*
 * Lets the user pick a target SQLite database file and table, then fill that table either by
 * importing a file or by entering rows directly. The constructor loads the mainConfig defaults
 * into the two name boxes, and the DB picker dialog can replace them. Each import button opens a
 * modal selection dialog. Only when that dialog reports _isOK does the handler pass its column and
 * row lists, with the trimmed box values, to ToSQLite.insertToDB. The two direct-entry buttons
 * first require both names to be non-blank, then open an entry form bound to them.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Data.SQLite;

using SydaVia;
using SydaVia.AiXML;
using evneZo;

namespace ZenneVel.Froms
{
    public partial class Form_Add_Main : Form
    {
        private ResourceManager _myResource;
        /// <summary>
        /// Created by the field initializer, so it is ready before the constructor body runs
        /// init_Language and initDB, which both read it.
        /// </summary>
        public mainConfig _mCfg = new mainConfig();
        public Form_Add_Main()
        {
            // InitializeComponent applies the localized resources using the UI culture current at
            // that moment. The culture chosen by init_Language below therefore does not change
            // this form's own texts; it only affects _myResource lookups and resources loaded
            // later on this thread.
            InitializeComponent();
            init_Language();
            initDB();
        }
        public void init_Language()
        {
            // Any language value other than the English constant, including an unset one, selects
            // Korean.
            if (_mCfg._LanguageType == comm._Def_Language_English)
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            else
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");

            _myResource = new ResourceManager(typeof(Form_Add_Main).FullName, typeof(Form_Add_Main).Assembly);
        }
        public void initDB()
        {
            // Replaces whatever the designer resources put in the boxes, so the form opens on the
            // configured default file and table.
            textBox_DB_Name.Text = _mCfg._defaultWorkDBFileName;
            textBox_Table_Name.Text = _mCfg._defaultWorkTableName;
        }
        private void button_selectDB_Click(object sender, EventArgs e)
        {
            Form_Select_DB _frm = new Form_Select_DB();
            _frm.ShowDialog(this);
            // A cancelled dialog leaves both boxes unchanged; on OK the file and table boxes are
            // replaced together.
            if(_frm._isOK == true)
            {
                textBox_DB_Name.Text = _frm._selectDBFileName;
                textBox_Table_Name.Text = _frm._selectTableName;
            }
        }
        //-------------------------------------------------------------------------------------
        // Excel 파일 선택 후 넣기
        //-------------------------------------------------------------------------------------
        private void button_add_Excel_Click(object sender, EventArgs e)
        {
            Form_Select_Excel _frm = new Form_Select_Excel();
            _frm.ShowDialog(this);
            if(_frm._isOK == true)
            {
                // The box values are trimmed on each call, so " data.db " reaches insertToDB as
                // "data.db". Unlike the direct-entry handlers, this path does not check the names
                // for blanks.
                ToSQLite.insertToDB(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim(), _frm._Columnlist, _frm._DataList);
            }
        }
        //-------------------------------------------------------------------------------------
        // CSV 파일 선택 후 넣기
        //-------------------------------------------------------------------------------------
        private void button_add_CSV_Click(object sender, EventArgs e)
        {
            Form_Select_CSV _frm = new Form_Select_CSV();
            _frm.ShowDialog(this);
            if(_frm._isOK == true)
            {
                ToSQLite.insertToDB(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim(), _frm._Columnlist, _frm._DataList);
            }
        }
        //-------------------------------------------------------------------------------------
        // XML 파일 선택 후 넣기
        //-------------------------------------------------------------------------------------
        private void button_Add_XML_Click(object sender, EventArgs e)
        {
            Form_Select_XML _frm = new Form_Select_XML();
            _frm.ShowDialog(this);
            if (_frm._isOK == true)
            {
                ToSQLite.insertToDB(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim(), _frm._Columnlist, _frm._DataList);
            }
        }
        //-------------------------------------------------------------------------------------
        // AiXML XML 파일 선택 후 넣기
        //-------------------------------------------------------------------------------------
        private void button_Add_AiXML_Click(object sender, EventArgs e)
        {
            // Follows the same flow as the Excel, CSV and XML handlers; only the selection dialog
            // differs, and each dialog exposes _isOK, _Columnlist and _DataList.
            Form_Select_AiXML _frm = new Form_Select_AiXML();
            _frm.ShowDialog(this);
            if (_frm._isOK == true)
            {
                ToSQLite.insertToDB(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim(), _frm._Columnlist, _frm._DataList);
            }
        }

        //-------------------------------------------------------------------------------------
        // 나가기
        //-------------------------------------------------------------------------------------
        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        //-------------------------------------------------------------------------------------
        // 화면에 리스트 뷰 타입으로 명단 입력 또는 수정... 대당 이미지를 첨부하려면 
        // 입력 폼 형태로..
        //-------------------------------------------------------------------------------------
        private void button_Add_Direct_ListView_Click(object sender, EventArgs e)
        {
            // The text is trimmed first, so a box holding only spaces counts as empty and stops
            // here before any form opens.
            if(textBox_DB_Name.Text.Trim() == "" || textBox_Table_Name.Text.Trim() == "")
            {
                MessageBox.Show("Enter DB name and table name");
                return;
            }
            Form_DB_Insert_ListView _frm = new Form_DB_Insert_ListView();
            // The target is set before ShowDialog because the modal call does not return until the
            // list form closes.
            _frm.setDBinfo(textBox_DB_Name.Text.Trim(), textBox_Table_Name.Text.Trim());
            _frm.ShowDialog(this);
        }

        //-------------------------------------------------------------------------------------
        // 입력 폼 타입 명단 입력
        //-------------------------------------------------------------------------------------
        private void button_Add_Direct_Form_Click(object sender, EventArgs e)
        {
            if (textBox_DB_Name.Text.Trim() == "" || textBox_Table_Name.Text.Trim() == "")
            {
                MessageBox.Show("Enter DB name and table name");
                return;
            }
            // Insert mode is set on the config and is also passed to the form's constructor; the
            // file path goes into DataBaseFileNameFull and the table into TABLE_name.
            ToSQLite_Config _tCfg = new ToSQLite_Config();
            _tCfg._mode = ToSQLite_Config._Def_Mode_Insert;
            _tCfg.DataBaseFileNameFull = textBox_DB_Name.Text.Trim();
            _tCfg.TABLE_name = textBox_Table_Name.Text.Trim();
            Form_DB_InsertModify_Form _frm = new Form_DB_InsertModify_Form(_tCfg, ToSQLite_Config._Def_Mode_Insert);
            _frm.ShowDialog(this);
        }

    }
}
