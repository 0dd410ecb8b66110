using System;
using System.Drawing;
using System.Windows.Forms;
using SydaVia.Login;

namespace ZenneVel.Froms
{
    /// <summary>
    /// Login dialog shown by the main window when isRunLogin is set. _LoginInfo holds the last
    /// answer of the login server; closing the dialog without a login leaves _fLogin false.
    /// </summary>
    public class Form_Login : Form
    {
        public Login_info _LoginInfo = new Login_info();

        private TextBox textBox_ID = new TextBox();
        private TextBox textBox_PW = new TextBox();
        private Label label_Message = new Label();

        public Form_Login()
        {
            Text = "Login";
            ClientSize = new Size(300, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            Label label_ID = new Label { Text = "ID :", Bounds = new Rectangle(12, 15, 80, 20) };
            Label label_PW = new Label { Text = "Password :", Bounds = new Rectangle(12, 45, 80, 20) };
            textBox_ID.Bounds = new Rectangle(95, 12, 190, 21);
            textBox_PW.Bounds = new Rectangle(95, 42, 190, 21);
            textBox_PW.UseSystemPasswordChar = true;
            label_Message.Bounds = new Rectangle(12, 75, 276, 20);
            label_Message.ForeColor = Color.Red;
            Button button_Login = new Button { Text = "Login", Bounds = new Rectangle(115, 108, 80, 28) };
            Button button_Cancel = new Button { Text = "Cancel", Bounds = new Rectangle(205, 108, 80, 28), DialogResult = DialogResult.Cancel };
            button_Login.Click += button_Login_Click;
            Controls.AddRange(new Control[] { label_ID, textBox_ID, label_PW, textBox_PW, label_Message, button_Login, button_Cancel });
            AcceptButton = button_Login;
            CancelButton = button_Cancel;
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
