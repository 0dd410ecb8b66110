/*
 * Lists the files in the database backup folder and copies a chosen one to a database path the
 * user picks. initList fills the list once from the constructor and stores each FileInfo in its
 * item's Tag. Selecting an item sets _selectItem, which button_restore_Click reads. The target
 * path comes from the text box, either typed or chosen through a save dialog. Before copying, the
 * restore checks the selection, the file's size and the path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ZenneVel.Froms
{
    using System.Globalization;
    using System.Threading;
    using evneZo;
    using SydaVia;
    using SydaVia.AiXML;

    public class Form_DB_Restore : Form
    {
        /// <summary>
        /// Null until a row is selected, and reset to null when the selection is cleared.
        /// </summary>
        FileInfo _selectItem = null;
        ResourceManager _myResource;
        public mainConfig _mCfg = new mainConfig();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.GroupBox groupBox_DB;
        private System.Windows.Forms.Button button_DB_FileName_Dir;
        private System.Windows.Forms.TextBox textBox_DB_FileName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView listView_Files;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_restore;

        public Form_DB_Restore()
        {
            InitializeComponent();
            this.initList();

            init_Language();
        }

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

            _myResource = new ResourceManager(typeof(Form_DB_Restore).FullName, typeof(Form_DB_Restore).Assembly);
        }

        public void initList()
        {
            this.listView_Files.Items.Clear();

            this.listView_Files.FullRowSelect = true;
            // A width of -2 sizes each column to its header text.
            this.listView_Files.Columns.Add("DB File", -2, HorizontalAlignment.Left);
            this.listView_Files.Columns.Add("size", -2, HorizontalAlignment.Left);

            // item 
            List<FileInfo> list = new List<FileInfo>(DiskControl.getFileList(comm.getFolder(comm._Def_getFolder_DB_Backup)));

            foreach ( FileInfo item in list) 
            { 
                // Each row shows the full path and the size in bytes, and the Tag keeps the
                // FileInfo so the restore can copy it directly.
                ListViewItem x = new ListViewItem(new[] { item.FullName, item.Length.ToString() });
                x.Tag = item;
                this.listView_Files.Items.Add(x);
            }


        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void listView_Files_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this.listView_Files.SelectedItems.Count > 0)
            {
                this._selectItem  = this.listView_Files.SelectedItems[0].Tag as FileInfo;
            }
            else
            {
                this._selectItem = null;
            }
        }

        private void button_restore_Click(object sender, EventArgs e)
        {
            if(_selectItem == null)
            {
                MessageBox.Show("Select DB Not found!");
                return;
            }

            // This is the length FileInfo read when the list displayed it, not a fresh read of the
            // file.
            if (this._selectItem.Length == 0) 
            { 
                MessageBox.Show("Select DB Size Error!");
                return;
            }

            if (this.textBox_DB_FileName.Text == "")
            {
                MessageBox.Show("Check Restore DB File");
                return;
            }
            // An existing target is replaced only after a Yes; No leaves it unchanged. The backup
            // is first copied in full beside it, so a failed copy leaves the existing DB as it was.
            string restoreFile = this.textBox_DB_FileName.Text;
            if (File.Exists(this.textBox_DB_FileName.Text))
            {
                if (MessageBox.Show(" Exists a DB file. Do you want to recover?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    restoreFile += ".restore";
                }else
                {
                    return;
                }
            }

            try
            {
                // With overwrite true, a .restore file left from an earlier attempt is replaced.
                // For example, if work.db exists, the backup is copied to work.db.restore, work.db
                // is deleted, and the copy is renamed to work.db. A missing target is written
                // directly and the rename is skipped.
                _selectItem.CopyTo(restoreFile, true);
                if (restoreFile != this.textBox_DB_FileName.Text)
                {
                    File.Delete(this.textBox_DB_FileName.Text);
                    File.Move(restoreFile, this.textBox_DB_FileName.Text);
                }
            }
            catch
            {
                // Any failure in the copy, the delete or the move ends here. If the delete
                // succeeded but the move failed, the copy stays under the .restore name.
                MessageBox.Show("Restore - Error ");
                return;
            }
            MessageBox.Show(" Restore DB OK");
        }

        private void button_DB_FileName_Dir_Click(object sender, EventArgs e)
        {
            try
            {
                // A save dialog is used so that a path that does not exist yet can be chosen; only
                // the text box changes.
                using (var ofd = new SaveFileDialog() { Title = "DB file", Filter = "All files (*.*)|*.*", FilterIndex = 1, InitialDirectory = Environment.SpecialFolder.MyComputer.ToString() })
                {
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        this.textBox_DB_FileName.Text = ofd.FileName;
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Open failed because " + ex.Message + " , please try again later.");
                return;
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DB_Restore));
            this.button_Close = new System.Windows.Forms.Button();
            this.groupBox_DB = new System.Windows.Forms.GroupBox();
            this.button_DB_FileName_Dir = new System.Windows.Forms.Button();
            this.textBox_DB_FileName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listView_Files = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.button_restore = new System.Windows.Forms.Button();
            this.groupBox_DB.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.BackColor = System.Drawing.SystemColors.Control;
            this.button_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // groupBox_DB
            // 
            resources.ApplyResources(this.groupBox_DB, "groupBox_DB");
            this.groupBox_DB.Controls.Add(this.button_DB_FileName_Dir);
            this.groupBox_DB.Controls.Add(this.textBox_DB_FileName);
            this.groupBox_DB.Controls.Add(this.label2);
            this.groupBox_DB.Name = "groupBox_DB";
            this.groupBox_DB.TabStop = false;
            // 
            // button_DB_FileName_Dir
            // 
            resources.ApplyResources(this.button_DB_FileName_Dir, "button_DB_FileName_Dir");
            this.button_DB_FileName_Dir.Name = "button_DB_FileName_Dir";
            this.button_DB_FileName_Dir.UseVisualStyleBackColor = true;
            this.button_DB_FileName_Dir.Click += new System.EventHandler(this.button_DB_FileName_Dir_Click);
            // 
            // textBox_DB_FileName
            // 
            resources.ApplyResources(this.textBox_DB_FileName, "textBox_DB_FileName");
            this.textBox_DB_FileName.Name = "textBox_DB_FileName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // listView_Files
            // 
            resources.ApplyResources(this.listView_Files, "listView_Files");
            this.listView_Files.FullRowSelect = true;
            this.listView_Files.Name = "listView_Files";
            this.listView_Files.UseCompatibleStateImageBehavior = false;
            this.listView_Files.View = System.Windows.Forms.View.Details;
            this.listView_Files.SelectedIndexChanged += new System.EventHandler(this.listView_Files_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // button_restore
            // 
            resources.ApplyResources(this.button_restore, "button_restore");
            this.button_restore.BackColor = System.Drawing.SystemColors.Control;
            this.button_restore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_restore.Name = "button_restore";
            this.button_restore.UseVisualStyleBackColor = false;
            this.button_restore.Click += new System.EventHandler(this.button_restore_Click);
            // 
            // Form_DB_Restore
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_restore);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView_Files);
            this.Controls.Add(this.groupBox_DB);
            this.Controls.Add(this.button_Close);
            this.Name = "Form_DB_Restore";
            this.groupBox_DB.ResumeLayout(false);
            this.groupBox_DB.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
