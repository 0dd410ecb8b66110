/*
 * Shows a long-running job's progress in a top-most window that has no control box, driven
 * entirely through its public members. Every text, progress and list setter except setButtonTitle
 * calls Update after writing, so the change repaints at once even while the caller keeps the UI
 * thread busy. The caller resets the error counter with ErrorCountZero, calls ErrorAdd for each
 * failure, then calls doneSet to show the total and relabel the button. The button raises
 * _isCalcel for the caller to read and hides the form, closing it only when _isWinClose is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Resources;

using evneZo;
using SydaVia;


namespace evneZo
{
    public class Form_process : Form
    {
        private ResourceManager _myResource;

        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();
        public bool _isCalcel = false;
        public bool _isWinClose = false;

        private int _ErrorCount = 0;

        private IContainer components = null;
        private ProgressBar total_progressBar;
        private Label message;
        private Label conver_OK;
        private Label conver_ERROR;
        private Button button_Cancel;
        private ListView listView_data;
        private ColumnHeader name;
        private ColumnHeader proc;
        private ColumnHeader msg;
        private WebBrowser LastMessage;
        
        public Form_process()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the culture it picks affects only later
            // _myResource lookups, not the control texts already applied.
            init_Language();
        }
        
        public void init_Language()
        {
            // Any language value other than the English constant falls back to Korean, and the
            // change applies to the whole current thread.
            if (_mCfg._LanguageType == comm._Def_Language_English)
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
            }
            this._myResource = new ResourceManager(typeof(Form_process).FullName, typeof(Form_process).Assembly);
        }
        
        public string processMessage
        {
            get
            {
                return this.message.Text;
            }
            set
            {
                this.message.Text = value;
                this.Update();
            }
        }


        public string lastMessage
        {
            get
            {
                // The text is rendered as an HTML document by the WebBrowser control, not shown as
                // plain text.
                return this.LastMessage.DocumentText;
            }
            set
            {
                this.LastMessage.DocumentText = value;
                this.Update();
            }
        }

        public string okMessage
        {
            get
            {
                return this.conver_OK.Text;
            }
            set
            {
                this.conver_OK.Text = value;
                this.Update();
            }
        }

        public string errorMessage
        {
            get
            {
                return this.conver_ERROR.Text;
            }
            set
            {
                this.conver_ERROR.Text = value;
                this.Update();
            }
        }

        public void setButtonTitle( string in_String)
        {
            this.button_Cancel.Text = in_String;
        }

        public void set_progress(int in_Max, int in_curPos)
        {
            // Maximum is set before Value, so a position up to the new maximum is accepted. A
            // position outside the bar's range throws, the exception is dropped and the old value
            // stays, e.g. max 10 with position 12.
            try
            {
                this.total_progressBar.Maximum = in_Max;
                this.total_progressBar.Value = in_curPos;
                this.Update();
            }
            catch( Exception )
            {
            }
        }

        public void set_Value(int in_curPos)
        {
            // Checks against the Maximum from the last set_progress call, and out-of-range
            // positions are silently ignored.
            try
            {
                this.total_progressBar.Value = in_curPos;
                this.Update();
            }
            catch( Exception )
            {
            }
        }

        public void addList(string in_String, string in_Msg, string in_errMsg, Color in_Color)
        {
            // Redraw is suspended while the row is built. The three values fill the name, proc and
            // msg columns in that order.
            this.listView_data.BeginUpdate();

            ListViewItem item = new ListViewItem(in_String);
            item.SubItems.Add(in_Msg);
            item.SubItems.Add(in_errMsg);

            item.ForeColor = in_Color;
            this.listView_data.Items.Add(item);
            this.listView_data.EndUpdate();
            this.Update();
        }

        public bool isRun()
        {
            return true;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // The flag is set before hiding, so a caller that sees the form vanish also sees the
            // cancel request.
            _isCalcel = true;
            this.Hide();
            if (_isWinClose == true)
            {
                Close();
            }
        }

        public void ErrorCountZero()
        {
            _ErrorCount = 0;
        }

        public void ErrorAdd()
        {
            _ErrorCount++;
        }

        public void doneSet()
        {
            // With no errors the error label keeps whatever text it already had.
            if (_ErrorCount > 0)
            {
                this.errorMessage = "Error : " + _ErrorCount.ToString();
            }
            this.setButtonTitle("OK");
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
        /// ApplyResources loads each control's text and layout from the form's resources by key,
        /// with "$this" naming the form itself, under the UI culture current at construction.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_process));
            this.total_progressBar = new ProgressBar();
            this.message = new Label();
            this.conver_OK = new Label();
            this.conver_ERROR = new Label();
            this.listView_data = new ListView();
            this.name = new ColumnHeader();
            this.proc = new ColumnHeader();
            this.msg = new ColumnHeader();
            this.LastMessage = new WebBrowser();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // total_progressBar
            // 
            resources.ApplyResources(this.total_progressBar, "total_progressBar");
            this.total_progressBar.Name = "total_progressBar";
            // 
            // message
            // 
            resources.ApplyResources(this.message, "message");
            this.message.Name = "message";
            // 
            // conver_OK
            // 
            resources.ApplyResources(this.conver_OK, "conver_OK");
            this.conver_OK.Name = "conver_OK";
            // 
            // conver_ERROR
            // 
            resources.ApplyResources(this.conver_ERROR, "conver_ERROR");
            this.conver_ERROR.ForeColor = Color.Red;
            this.conver_ERROR.Name = "conver_ERROR";
            // 
            // listView_data
            // 
            resources.ApplyResources(this.listView_data, "listView_data");
            this.listView_data.Columns.AddRange(new ColumnHeader[] {
            this.name,
            this.proc,
            this.msg});
            this.listView_data.Name = "listView_data";
            this.listView_data.UseCompatibleStateImageBehavior = false;
            this.listView_data.View = View.Details;
            // 
            // name
            // 
            resources.ApplyResources(this.name, "name");
            // 
            // proc
            // 
            resources.ApplyResources(this.proc, "proc");
            // 
            // msg
            // 
            resources.ApplyResources(this.msg, "msg");
            // 
            // LastMessage
            // 
            resources.ApplyResources(this.LastMessage, "LastMessage");
            this.LastMessage.Name = "LastMessage";
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            // 
            // Form_process
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.LastMessage);
            this.Controls.Add(this.listView_data);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.conver_ERROR);
            this.Controls.Add(this.conver_OK);
            this.Controls.Add(this.message);
            this.Controls.Add(this.total_progressBar);
            this.Name = "Form_process";
            this.ShowIcon = false;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
