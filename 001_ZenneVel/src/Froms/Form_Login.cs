using System;
using System.Windows.Forms;
using SydaVia.Login;

namespace ZenneVel.Froms
{
    /// <summary>
    /// Login dialog shown by the main window when isRunLogin is set. _LoginInfo holds the last
    /// answer of the login server; closing the dialog without a login leaves _fLogin false.
    /// </summary>
    public partial class Form_Login : Form
    {
        public Login_info _LoginInfo = new Login_info();

        public Form_Login()
        {
            InitializeComponent();
        }

        private void button_Login_Click(object sender, EventArgs e)
        {
            _LoginInfo = SydaVia.Login.Login.login(textBox_ID.Text.Trim(), textBox_PW.Text);
            if (_LoginInfo._fLogin)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                label_Message.Text = "Login failed";
            }
        }
    }
}
