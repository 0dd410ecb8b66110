/*
 * Tools window that opens other dialogs: database restore, password change, a query form designer
 * and additional database information. Each button shows its dialog modally with this form as
 * owner, so the tools window waits until that dialog closes. The constructor applies designer
 * resources first and then sets the thread's UI culture from _mCfg.
 */
using System;
using System.Windows.Forms;
using SydaVia.AiXML;

namespace ZenneVel.Froms
{
    public class Form_Tools : System.Windows.Forms.Form
    {
        System.Resources.ResourceManager _myResource;

        #region 언어
        /// <summary>
        /// Chooses English when _mCfg says so and Korean for any other value; the culture is set on
        /// the current thread, so it affects resource lookups made later on that thread.
        /// </summary>
        public void init_Language()
        {
            if (_mCfg._LanguageType == evneZo.comm._Def_Language_English)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");
            }
            _myResource = new System.Resources.ResourceManager(typeof(Form_Tools).FullName, typeof(Form_Tools).Assembly);
            
        }

        #endregion

        /// <summary>
        /// Built with its defaults together with the form; init_Language reads _LanguageType from
        /// it during the constructor.
        /// </summary>
        public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();
     
    

        public Form_Tools()
        {
            InitializeComponent();

            //설정 가져오기
            init_Language();

        }
        
        #region 버튼클릭
        private void button_Close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void button_DB_Restore_Click(object sender, System.EventArgs e)
        {
            Form_DB_Restore frmDB = new Form_DB_Restore();
            frmDB.ShowDialog(this);
        }

        private void button_changePassword_Click(object sender, EventArgs e)
        {
            Form_changePassword frmchangePassword = new Form_changePassword();
            frmchangePassword.ShowDialog(this);
        }


        /// <summary>
        /// The query designer is wrapped in using, so it is disposed as soon as its dialog closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            using (Form_QueryForm_Design frmQueryForm = new Form_QueryForm_Design())
                frmQueryForm.ShowDialog(this);
        }

        private void button_AdditionalInformation_Click(object sender, EventArgs e)
        {
            Form_DB_AdditionalInformation frmDB_AdditionalInformation = new Form_DB_AdditionalInformation();
            frmDB_AdditionalInformation.ShowDialog(this);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_changePassword;
        private System.Windows.Forms.Button button_DB_Restore;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_AdditionalInformation;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Tools));
            this.button_changePassword = new System.Windows.Forms.Button();
            this.button_DB_Restore = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_AdditionalInformation = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_changePassword
            // 
            resources.ApplyResources(this.button_changePassword, "button_changePassword");
            this.button_changePassword.Name = "button_changePassword";
            this.button_changePassword.TabStop = false;
            this.button_changePassword.UseVisualStyleBackColor = true;
            this.button_changePassword.Click += new System.EventHandler(this.button_changePassword_Click);
            // 
            // button_DB_Restore
            // 
            resources.ApplyResources(this.button_DB_Restore, "button_DB_Restore");
            this.button_DB_Restore.Name = "button_DB_Restore";
            this.button_DB_Restore.TabStop = false;
            this.button_DB_Restore.UseVisualStyleBackColor = true;
            this.button_DB_Restore.Click += new System.EventHandler(this.button_DB_Restore_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.SystemColors.Control;
            this.button_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_AdditionalInformation
            // 
            resources.ApplyResources(this.button_AdditionalInformation, "button_AdditionalInformation");
            this.button_AdditionalInformation.Name = "button_AdditionalInformation";
            this.button_AdditionalInformation.UseVisualStyleBackColor = true;
            this.button_AdditionalInformation.Click += new System.EventHandler(this.button_AdditionalInformation_Click);
            // 
            // Form_Tools
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_AdditionalInformation);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_DB_Restore);
            this.Controls.Add(this.button_changePassword);
            this.Name = "Form_Tools";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
