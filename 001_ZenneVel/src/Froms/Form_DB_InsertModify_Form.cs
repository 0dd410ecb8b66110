/*
 * Shows a form, built from a saved design, for entering or editing one row of a SQLite table, and
 * writes the row back. The constructor takes a config that names the database and the table, and
 * for modify or delete it also holds the current row. It then sets the UI culture and calls
 * initDB, which picks the design by mode, fills the controls for modify and delete, and reads the
 * column types. On OK, button_OK_Click collects the controls' values, matches them to those column
 * types and hands them to actionToDB, which builds an insert or a rowid-bound update and runs it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Data.SQLite;
using SydaVia;
using evneZo;
using SydaVia.AiXML;
using System.Globalization;
using System.Threading;

namespace ZenneVel.Froms
{
    public class Form_DB_InsertModify_Form : Form
    {
        /// <summary>
        /// Replaced by the constructor's argument. It supplies the database, the table and, for
        /// modify and delete, the row whose values fill the controls and whose rowid the update
        /// targets.
        /// </summary>
        ToSQLite_Config _config = new ToSQLite_Config();
        /// <summary>
        /// One of the ToSQLite_Config mode constants, and it selects the design, the title and the
        /// kind of query.
        /// </summary>
        public int _mode = ToSQLite_Config._Def_Mode_Insert;
        ResourceManager _myResource;
        /// <summary>
        /// A fresh mainConfig per form; its language type and its default database and table names
        /// are read here.
        /// </summary>
        public mainConfig _mCfg = new mainConfig();

        /// <summary>
        /// Column types of the table, read in initDB and applied in button_OK_Click to the values
        /// taken from the controls.
        /// </summary>
        List<fieldType> _fieldInfo = null;
        DesignComm.DesignFormData _DesignFormData = null;

        /// <summary>
        /// Set true as soon as OK is pressed, even when the query then fails or, in delete mode,
        /// when no query runs; Close sets it false.
        /// </summary>
        public bool _retAction = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Panel panel_Form;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.GroupBox groupBox_DB;
        private System.Windows.Forms.TextBox textBox_Table_Name;
        private System.Windows.Forms.Label label_Table_FileName;
        private System.Windows.Forms.TextBox textBox_DB_Name;
        private System.Windows.Forms.Label label_DB_FileName;
        private System.Windows.Forms.Panel panel_bottom;

        public Form_DB_InsertModify_Form(ToSQLite_Config in_config, int in_mode)
        {
            _config = in_config;
            _mode = in_mode;

            // initDB writes into controls that InitializeComponent creates, so InitializeComponent
            // must run first.
            InitializeComponent();
            init_Language();
            initDB();
        }

        /// <summary>
        /// InitializeComponent has already applied this form's resources, so the culture set here
        /// only affects resource lookups made later on this thread.
        /// </summary>
        public void init_Language()
        {
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture =
                    new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture =
                    new CultureInfo("ko-KR");
            }

            _myResource = new ResourceManager(typeof(Form_DB_InsertModify_Form).FullName, typeof(Form_DB_InsertModify_Form).Assembly);
        }

        /// <summary>
        /// Loads the saved layout for the current mode into panel_Form and reads the table's column
        /// list. The database and table names are in_config's, or the main config defaults when
        /// it names none.
        /// </summary>
        public void initDB()
        {
            this.textBox_DB_Name.Text = _config.DataBaseFileNameFull != "" ? _config.DataBaseFileNameFull : _mCfg._defaultWorkDBFileName;
            this.textBox_Table_Name.Text = _config.TABLE_name != "" ? _config.TABLE_name : _mCfg._defaultWorkTableName;

            // Each mode loads its own saved design: insert the add design, modify the update
            // design, delete the view design. Any other mode leaves _DesignFormData null, and the
            // message below is shown.
            if (_mode == ToSQLite_Config._Def_Mode_Insert)
            {
                if (_mCfg._LanguageType == comm._Def_Language_English)
                {
                    this.Text = "Insert";
                }
                else
                {
                    this.Text = "입력";
                }
                _DesignFormData = DesignComm.Load_FormXML_DB(this.textBox_DB_Name.Text, this.textBox_Table_Name.Text, comm._Def_DesignForm_DB_ActionDB_ADD);
            }else if (_mode == ToSQLite_Config._Def_Mode_Modify)
            {
                if (_mCfg._LanguageType == comm._Def_Language_English)
                {
                    this.Text = "Modify";
                }
                else
                {
                    this.Text = "수정";
                }
                _DesignFormData = DesignComm.Load_FormXML_DB(this.textBox_DB_Name.Text, this.textBox_Table_Name.Text, comm._Def_DesignForm_DB_ActionDB_UPDATE);

            }else if (_mode == ToSQLite_Config._Def_Mode_Delete)
            {
                if (_mCfg._LanguageType == comm._Def_Language_English)
                {
                    this.Text = "Delete";
                }
                else
                {
                    this.Text = "삭제";
                }

                _DesignFormData = DesignComm.Load_FormXML_DB(this.textBox_DB_Name.Text, this.textBox_Table_Name.Text, comm._Def_DesignForm_DB_ActionDB_View);
            }

            if(_DesignFormData != null)
            {
                DesignComm.loadFormXML(this.panel_Form, _DesignFormData._form,null,false);
            } else
            {
                MessageBox.Show("No design data available.");
            }


            // Read for every mode, even when no design was found.
            this._fieldInfo = SQLiteComm.getTableFields(this.textBox_DB_Name.Text, this.textBox_Table_Name.Text);

            // Insert leaves the designed controls as they are; modify and delete fill them from
            // _config.
            if (_mode != ToSQLite_Config._Def_Mode_Insert)
            {
                if (_mode == ToSQLite_Config._Def_Mode_Modify)
                {
                    SQLiteComm.setToControls_FormDesign(_config, this.panel_Form);
                }
                else if (_mode == ToSQLite_Config._Def_Mode_Delete)
                {
                    SQLiteComm.setToControls_FormDesign(_config, this.panel_Form);
                }
            }
        }

        /// <summary>
        /// Reached only for insert and modify. The form closes afterwards whether the query
        /// succeeded or failed, but it stays open when a modify finds no rowid.
        /// </summary>
        public void actionToDB(List<selectObject> in_Data)
        {
            ToSQLite_Config action_configData = new ToSQLite_Config();

            action_configData.setData(in_Data, _mode);

            // The designed controls carry no rowid, so the row is the caller's: its _rowID, or the
            // rowid among its selected items.
            if (action_configData._rowID.Length < 1)
            {
                action_configData._rowID = _config._rowID.Length > 0 ? _config._rowID : _config.getRowidFromSelectItems();
            }

            // The names come from the read-only text boxes that initDB filled, so they match the
            // design and the field types already loaded.
            action_configData.DataBaseFileNameFull = textBox_DB_Name.Text;
            action_configData.TABLE_name = textBox_Table_Name.Text;
            action_configData.getAdditionalInformation_Config();

            string updateWhere = "";
            if(_mode == ToSQLite_Config._Def_Mode_Modify)
            {
                if(action_configData._rowID.Length < 1)
                {
                    MessageBox.Show("rowid not found");
                    return;
                }
                else
                {
                    // For example, a _rowID of 12 gives " where rowid=12"; insert passes an empty
                    // where clause.
                    updateWhere = string.Format(" where rowid={0}", action_configData._rowID);
                }
            }

            string query = SQLiteComm.makeQuery(action_configData, updateWhere);

            // The connection is closed in finally and disposed by the using block. Any exception
            // from the query is caught and shown only as a generic message.
            using (SQLiteConnection DataBase = action_configData.Connection = SQLiteComm.openDB(textBox_DB_Name.Text, action_configData._Password))
            {
                try
                {
                    SQLiteComm.Query(action_configData.Connection, query);
                    MessageBox.Show("process OK!");

                }
                catch
                {
                    MessageBox.Show("process Error");
                }
                finally
                {
                    SQLiteComm.closeDB(action_configData.Connection);
                }

            }

            this.Close();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            _retAction = false;
            this.Close();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            _retAction = true;

            // Delete mode runs no query here; it only closes the form with _retAction true.
            if (_mode != ToSQLite_Config._Def_Mode_Delete)
            {
                List<selectObject> retItems = DesignComm.getData_From_Controls(this.panel_Form);
                // Needs _fieldInfo from initDB, so the collected values are matched to the column
                // types before actionToDB builds the query.
                SQLiteComm.setFieldType(retItems, this._fieldInfo);
                actionToDB(retItems);
            }
            else
            {
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and texts come from the form's resources through ApplyResources, using
        /// the UI culture current at construction. The code here adds the control tree, the
        /// read-only name boxes and the click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DB_InsertModify_Form));
            this.button_Close = new System.Windows.Forms.Button();
            this.panel_Form = new System.Windows.Forms.Panel();
            this.button_OK = new System.Windows.Forms.Button();
            this.groupBox_DB = new System.Windows.Forms.GroupBox();
            this.textBox_Table_Name = new System.Windows.Forms.TextBox();
            this.label_Table_FileName = new System.Windows.Forms.Label();
            this.textBox_DB_Name = new System.Windows.Forms.TextBox();
            this.label_DB_FileName = new System.Windows.Forms.Label();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.groupBox_DB.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // panel_Form
            // 
            resources.ApplyResources(this.panel_Form, "panel_Form");
            this.panel_Form.Name = "panel_Form";
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // groupBox_DB
            // 
            resources.ApplyResources(this.groupBox_DB, "groupBox_DB");
            this.groupBox_DB.Controls.Add(this.textBox_Table_Name);
            this.groupBox_DB.Controls.Add(this.label_Table_FileName);
            this.groupBox_DB.Controls.Add(this.textBox_DB_Name);
            this.groupBox_DB.Controls.Add(this.label_DB_FileName);
            this.groupBox_DB.Name = "groupBox_DB";
            this.groupBox_DB.TabStop = false;
            // 
            // textBox_Table_Name
            // 
            resources.ApplyResources(this.textBox_Table_Name, "textBox_Table_Name");
            this.textBox_Table_Name.Name = "textBox_Table_Name";
            this.textBox_Table_Name.ReadOnly = true;
            // 
            // label_Table_FileName
            // 
            resources.ApplyResources(this.label_Table_FileName, "label_Table_FileName");
            this.label_Table_FileName.Name = "label_Table_FileName";
            // 
            // textBox_DB_Name
            // 
            resources.ApplyResources(this.textBox_DB_Name, "textBox_DB_Name");
            this.textBox_DB_Name.Name = "textBox_DB_Name";
            this.textBox_DB_Name.ReadOnly = true;
            // 
            // label_DB_FileName
            // 
            resources.ApplyResources(this.label_DB_FileName, "label_DB_FileName");
            this.label_DB_FileName.Name = "label_DB_FileName";
            // 
            // panel_bottom
            // 
            resources.ApplyResources(this.panel_bottom, "panel_bottom");
            this.panel_bottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_bottom.Controls.Add(this.button_OK);
            this.panel_bottom.Controls.Add(this.button_Close);
            this.panel_bottom.Name = "panel_bottom";
            // 
            // Form_DB_InsertModify_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Form);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.groupBox_DB);
            this.Name = "Form_DB_Insert_Form";
            this.groupBox_DB.ResumeLayout(false);
            this.groupBox_DB.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
