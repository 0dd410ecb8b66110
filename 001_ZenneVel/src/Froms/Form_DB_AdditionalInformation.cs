/*
 * Lets the user pick an SQLite database file and table, then map each kind of additional
 * information to one of the table's columns or to a null choice. Saved settings are pushed into
 * the controls, read back by getTableName to list the tables, and selecting the first table
 * triggers getFields to fill the nine column lists. OK saves both configs and hands _conf to
 * SQLiteComm.setAdditionalInformation, while Close only saves.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

using SydaVia.AiXML;
using evneZo;


namespace ZenneVel.Froms
{
	public partial class Form_DB_AdditionalInformation : Form
	{
		
		public Form_DB_AdditionalInformation()
		{
			InitializeComponent();
			init_Language();

			// setVal must run before getTableName, because getTableName reads the file name back
			// from the text box to decide which database to open.
			setVal();
			getTableName();
			

		}

		public mainConfig _mCfg = new mainConfig();
		public AdditionalInformation_Config _conf = new AdditionalInformation_Config(true);

		private System.Resources.ResourceManager _myResource;


		// 다국어 처리
		public void init_Language()
		{
			if (_mCfg._LanguageType == comm._Def_Language_English) System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
			else System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");

			_myResource = new System.Resources.ResourceManager(typeof(Form_DB_AdditionalInformation).FullName, typeof(Form_InsertField).Assembly);



		}

		public void init()
		{

		}


		public void getTableName()
		{
			getToVal();

			// The connection stays in _conf while the table list is filled: selecting index 0
			// below raises SelectedIndexChanged, and getFields then reads fields through this open
			// connection.
			_conf._Connection = SQLiteComm.openDB(_conf._DB_FileName, comm._Def_AiXMLDB_Password);
			
			comboBox_DB_Table.Items.Clear();
			SQLiteComm.GetTables(_conf._Connection, comboBox_DB_Table);
			if (comboBox_DB_Table.Items.Count > 0)
				comboBox_DB_Table.SelectedIndex = 0;

			SQLiteComm.closeDB(_conf._Connection);
			// Clearing it makes later table changes by the user reach getFields with null, so
			// getFields opens its own connection.
			_conf._Connection = null;

		}

		public void getFields(SQLiteConnection in_Connection, string in_TableName)
		{
			// With no connection passed in, the database named in _conf is opened here; either way
			// the connection is closed at the end.
			SQLiteConnection myConn = in_Connection;

			if (myConn == null)
			{
				myConn = SQLiteComm.openDB(_conf._DB_FileName, comm._Def_AiXMLDB_Password);
			}

			// Loads this table's stored column choices into _conf first, so the FindString calls
			// below can reselect them.
			_conf.readFromDB(myConn, in_TableName);



			comboBox_aixml_file.Items.Clear();
			// Each list starts with comm._Def_NULL, then the field names; FindString selects the
			// first item beginning with the stored name, ignoring case, or clears the selection
			// with -1, so a stored "date" would select a field "date_in" listed first.
			comboBox_aixml_file.Items.Add(comm._Def_NULL);
			SQLiteComm.getTableFields(myConn, in_TableName, comboBox_aixml_file, true);
			comboBox_aixml_file.SelectedIndex = comboBox_aixml_file.FindString(_conf._aixml_file);

			comboBox_excel_file.Items.Clear();
			comboBox_excel_file.Items.Add(comm._Def_NULL);
			SQLiteComm.getTableFields(myConn, in_TableName, comboBox_excel_file, true);
			comboBox_excel_file.SelectedIndex = comboBox_excel_file.FindString(_conf._excel_file);

			comboBox_mult_file.Items.Clear();
			comboBox_mult_file.Items.Add(comm._Def_NULL);
			SQLiteComm.getTableFields(myConn, in_TableName, comboBox_mult_file, true);
			comboBox_mult_file.SelectedIndex = comboBox_mult_file.FindString(_conf._mult_file);

			comboBox_ai_file.Items.Clear();
			comboBox_ai_file.Items.Add(comm._Def_NULL);
			SQLiteComm.getTableFields(myConn, in_TableName, comboBox_ai_file, true);
			comboBox_ai_file.SelectedIndex = comboBox_ai_file.FindString(_conf._ai_file);

			comboBox_pdf_file.Items.Clear();
			comboBox_pdf_file.Items.Add(comm._Def_NULL);
			SQLiteComm.getTableFields(myConn, in_TableName, comboBox_pdf_file, true);
			comboBox_pdf_file.SelectedIndex = comboBox_pdf_file.FindString(_conf._pdf_file);

			comboBox_reorder_file.Items.Clear();
			comboBox_reorder_file.Items.Add(comm._Def_NULL);
			SQLiteComm.getTableFields(myConn, in_TableName, comboBox_reorder_file, true);
			comboBox_reorder_file.SelectedIndex = comboBox_reorder_file.FindString(_conf._reorder_file);

			comboBox_front_back.Items.Clear();
			comboBox_front_back.Items.Add(comm._Def_NULL);
			SQLiteComm.getTableFields(myConn, in_TableName, comboBox_front_back, true);
			comboBox_front_back.SelectedIndex = comboBox_front_back.FindString(_conf._front_back);

			comboBox_input_date.Items.Clear();
			comboBox_input_date.Items.Add(comm._Def_NULL);
			SQLiteComm.getTableFields(myConn, in_TableName, comboBox_input_date, true);
			comboBox_input_date.SelectedIndex = comboBox_input_date.FindString(_conf._input_date);

			comboBox_md_date.Items.Clear();
			comboBox_md_date.Items.Add(comm._Def_NULL);
			SQLiteComm.getTableFields(myConn, in_TableName, comboBox_md_date, true);
			comboBox_md_date.SelectedIndex = comboBox_md_date.FindString(_conf._md_date);



			if (myConn != null)
			{
				SQLiteComm.closeDB(myConn);
			}

		}


		public void setVal()
		{
			try
			{
				textBox_DB_FileName.Text = _mCfg._defaultWorkDBFileName;
				comboBox_DB_Table.Text = _mCfg._defaultWorkTableName;  

				comboBox_aixml_file.Text = _conf._aixml_file;
				comboBox_excel_file.Text = _conf._excel_file;
				comboBox_mult_file.Text = _conf._mult_file;
				comboBox_ai_file.Text = _conf._ai_file;
				comboBox_pdf_file.Text = _conf._pdf_file;
				comboBox_reorder_file.Text = _conf._reorder_file;
				comboBox_front_back.Text = _conf._front_back;
				comboBox_input_date.Text = _conf._input_date;
				comboBox_md_date.Text = _conf._md_date;

			}
			catch
			{
			}

		}

		public void getToVal()
		{
			try
			{
				// The file and table go into both objects, so the chosen database becomes the
				// default the next time this form is built; an exception is ignored and leaves
				// later fields unchanged.
				_conf._DB_FileName = textBox_DB_FileName.Text;
				_conf._TABLE_Name = comboBox_DB_Table.Text;

				_mCfg._defaultWorkDBFileName = textBox_DB_FileName.Text;
				_mCfg._defaultWorkTableName = comboBox_DB_Table.Text;


				_conf._aixml_file = comboBox_aixml_file.Text;
				_conf._excel_file = comboBox_excel_file.Text;
				_conf._mult_file = comboBox_mult_file.Text;
				_conf._ai_file = comboBox_ai_file.Text;
				_conf._pdf_file = comboBox_pdf_file.Text;
				_conf._reorder_file = comboBox_reorder_file.Text;
				_conf._front_back = comboBox_front_back.Text;
				_conf._input_date = comboBox_input_date.Text;
				_conf._md_date = comboBox_md_date.Text;

			}
			catch
			{
			}

		}

		private void SaveConfig()
		{
			// 환경설정 파일에 저장
			getToVal();

			// Both saves use the values getToVal has just copied from the controls.
			_conf.saveConfig();
			_mCfg.SaveConfig();


		}


		private void button_SavePathDir_Click(object sender, EventArgs e)
		{
			try
			{
				using (OpenFileDialog fd = new OpenFileDialog())
				{
					fd.Title = "DB file";
					fd.Filter = "database file (db,db3,sqlite)|*.db;*.db3;*.sqlite|All files (*.*)|*.*";
					fd.Multiselect = false;

					fd.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
					if (fd.ShowDialog() == DialogResult.OK)
					{
						textBox_DB_FileName.Text = fd.FileName;
						// Reloads the table list from the newly chosen file, which in turn
						// refreshes the column lists.
						getTableName();
					}

				}// ------ using
			}
			catch (Exception err)
			{
				// Any failure while choosing or reading the file is reported in a message box
				// instead of propagating.
				MessageBox.Show("Import failed because " + err.Message + " , please try again later.");
			}
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			SaveConfig();
			// Runs after SaveConfig, so _conf already holds the on-screen file, table and column
			// choices.
			SQLiteComm.setAdditionalInformation( _conf);

			Close();
		}

		private void button_Close_Click(object sender, EventArgs e)
		{
			SaveConfig();
			Close();

		}

		private void comboBox_DB_Table_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Passes _conf._Connection, which is set only during getTableName and null otherwise.
			getFields(_conf._Connection, comboBox_DB_Table.Text);

		}

	}
}
