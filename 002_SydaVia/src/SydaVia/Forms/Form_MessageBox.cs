/*
 * Shows one message in a label and sets the thread UI culture from the saved language when the box
 * is built. A null message keeps the designer text, and the Message setter can replace the text
 * later. positionCenter moves the box over a given form only when StartPosition is CenterParent,
 * which the designer does not set.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

using evneZo;

namespace SydaVia.Forms
{
    public partial class Form_MessageBox : Form
    {

        public AiXML.mainConfig _mCfg = new AiXML.mainConfig();

        private ResourceManager _myResource = null;

        public Form_MessageBox(String in_Message)
        {
            InitializeComponent();
            init_Language();
            
            if (in_Message != null)
            {
                this.label_Message.Text = in_Message;
            }

            CenterToParent();

        }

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

            _myResource = new ResourceManager(typeof(Form_MessageBox).FullName, typeof(Form_MessageBox).Assembly);

        }

        public String Message
        {
            set
            {
                this.label_Message.Text = value;
            }
        }

        private void Form_MessageBox_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Example: a parent at (100,50) sized 800x600 and a box sized 450x175 give x = 100 + 350/2
        /// = 275 and y = 50 + 425/2 = 262 by integer division. A box larger than a parent near the
        /// screen edge yields negative values, which are clamped to 0.
        /// </summary>
        public void positionCenter(Form in_Form)
        {
            if (this.StartPosition == System.Windows.Forms.FormStartPosition.CenterParent)
            {
                int xPos = in_Form.Location.X + (in_Form.Width - this.Width) / 2;
                int yPos = in_Form.Location.Y + (in_Form.Height - this.Height) / 2;

                this.Location = new System.Drawing.Point(Math.Max(xPos, 0), Math.Max(yPos, 0));
            }
        }
    }
}
