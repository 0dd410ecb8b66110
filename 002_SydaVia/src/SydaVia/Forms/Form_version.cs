using System.Drawing;
using System.Windows.Forms;

namespace SydaVia.Forms
{
    /// <summary>
    /// 새 버전 안내 화면: the message announced by the server and a link to the home page
    /// (shown by license.checkVersion_fromServer).
    /// </summary>
    public class Form_version : Form
    {
        private Label label_Message = new Label();
        private LinkLabel linkLabel_Homepage = new LinkLabel();

        public Form_version()
        {
            Text = "New version";
            ClientSize = new Size(400, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            label_Message.SetBounds(12, 12, 376, 90);
            linkLabel_Homepage.SetBounds(12, 105, 376, 20);
            linkLabel_Homepage.LinkClicked += (s, e) => System.Diagnostics.Process.Start(linkLabel_Homepage.Text);
            Button button_Close = new Button { Text = "OK", Bounds = new Rectangle(300, 132, 88, 28), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { label_Message, linkLabel_Homepage, button_Close });
            AcceptButton = button_Close;
        }

        public void setHomepage(string in_Homepage)
        {
            linkLabel_Homepage.Text = in_Homepage;
        }

        public void setMessage(string in_Message)
        {
            label_Message.Text = in_Message;
        }
    }
}
