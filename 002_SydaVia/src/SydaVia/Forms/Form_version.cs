using System.Windows.Forms;

namespace SydaVia.Forms
{
    /// <summary>
    /// 새 버전 안내 화면: the message announced by the server and a link to the home page
    /// (shown by license.checkVersion_fromServer).
    /// </summary>
    public partial class Form_version : Form
    {
        public Form_version()
        {
            InitializeComponent();
        }

        public void setHomepage(string in_Homepage)
        {
            linkLabel_Homepage.Text = in_Homepage;
        }

        public void setMessage(string in_Message)
        {
            label_Message.Text = in_Message;
        }

        private void linkLabel_Homepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(linkLabel_Homepage.Text);
        }
    }
}
