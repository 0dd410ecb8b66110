/*
 * A dialog that lists database files from the data folder and copies the chosen file to the backup
 * folder under a timestamped name. Each list item carries its FileInfo in Tag. Selecting an item
 * writes its full path into the text box. The browse button can also fill the text box. Backup
 * reads only that text box, so whatever the last of these wrote is the file that gets copied.
 */
using SydaVia;
using SydaVia.AiXML;
using evneZo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace ZenneVel.Froms
{
    public partial class Form_DB_Backup : System.Windows.Forms.Form
    {
        //CultureInfo
        ResourceManager _myResource;

        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();
        public Form_DB_Backup()
        {
            InitializeComponent();

            // InitializeComponent has already wired SelectedIndexChanged by this point, so the
            // default selection made in initList also fills the text box.
            initList();
            init_Language();
        }//

        #region init_Language
        public void init_Language()
        {
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
            }

            _myResource = new System.Resources.ResourceManager(typeof(Form_DB_Backup).FullName, typeof(Form_DB_Backup).Assembly);
        }
        #endregion

        //----------------------------------------------------
        // init 
        //----------------------------------------------------
        public void initDB()
        {
            // Fills the text box from config without touching the list selection.
            textBox_DB_FileName.Text = _mCfg._defaultWorkDBFileName;
        }//

        //----------------------------------------------------
        // DB file list
        //----------------------------------------------------
        #region initList
        public void initList()
        {
            listView_Files.Items.Clear();

            // header
            listView_Files.FullRowSelect = true;
            // A width of -2 makes each column size itself to its header text.
            listView_Files.Columns.Add("DB File", - 2, HorizontalAlignment.Left);
            listView_Files.Columns.Add("size", - 2, HorizontalAlignment.Left);

            // get file list by searchFilter
            List<System.IO.FileInfo> result = new List<System.IO.FileInfo>(DiskControl.getFileList(comm.getFolder(comm._Def_getFolder_DB_Data)));
            foreach (FileInfo file in result)
            {
                // The second column is the file length in bytes, as a plain number.
                ListViewItem li = new ListViewItem(new string[] { file.FullName, file.Length.ToString() });
                li.Tag = file;
                listView_Files.Items.Add(li);
            }//for

            for (int i=0; i < listView_Files.Items.Count; i++)
            {
                FileInfo file = (FileInfo)listView_Files.Items[i].Tag;
               // This is an exact, case-sensitive string match against the configured default
               // path. If no file matches, nothing is selected and the text box stays empty.
               if ( file.FullName == _mCfg._defaultWorkDBFileName )
               {
                    listView_Files.Items[i].Selected = true;
               }//
            }//for
        }//
        #endregion


        private void button_DB_FileName_Dir_Click(object sender, EventArgs e)
        {
            try
            {
                string m_mInitialPath = System.Windows.Forms.Application.StartupPath;

                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Title = "DB file";
                    dlg.Filter = "All files (*.*)|*.*";
                    dlg.FilterIndex = 1;
                    dlg.Multiselect = false;
                    dlg.InitialDirectory = Environment.SpecialFolder.MyComputer.ToString();

                    // If the dialog is cancelled, the text box keeps its previous path.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        textBox_DB_FileName.Text = dlg.FileName;
                    }

                }//using
            }
            catch (Exception ex)
            {
                MessageBox.Show("Import failed because " + ex.Message + " , please try again later.");
            }


        }//

        private void button_Backup_Click(object sender, EventArgs e)
        {
            string srcFileName = textBox_DB_FileName.Text;
            // Gives backupFolder\work.db_ followed by 14 digits of local time, keeping the source
            // extension before the stamp. An empty text box yields backupFolder\_ plus the stamp.
            string backupFileName = string.Format("{0}\\{1}_{2}",
                comm.getFolder(comm._Def_getFolder_DB_Backup),
                Path.GetFileName(srcFileName),
                DateTime.Now.ToString("yyyyMMddHHmmss"));

            if (SQLiteComm.backup(srcFileName, backupFileName))
                MessageBox.Show("DB Backup OK");
            else
                MessageBox.Show("DB Backup Error-------------------");
        }//

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }//

        private void listView_Files_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection moves from one item to another, this handler can run once with
            // nothing selected, which briefly clears the text box before the new path is written.
            if (listView_Files.SelectedItems.Count > 0)
            {
                FileInfo f = (FileInfo)listView_Files.SelectedItems[0].Tag;
                textBox_DB_FileName.Text = f.FullName;
            }
            else
            {
                textBox_DB_FileName.Text = "";
            }
        }

    }
}
