using System;
using System.Drawing;
using System.Windows.Forms;

namespace evneZo.License
{
    /// <summary>
    /// 라이선스 키 등록/해제 화면. Registering and unregistering go through the licence server
    /// (license.registerLicense / UnregisterLicense); the stored licence is shown below.
    /// </summary>
    public class Form_license : Form
    {
        private TextBox textBox_Key = new TextBox { Name = "textBox_Key" };
        private TextBox textBox_UserName = new TextBox { Name = "textBox_UserName" };
        private Label label_Info = new Label();
        private Button button_Register = new Button { Name = "button_Register" };
        private Button button_Unregister = new Button { Name = "button_Unregister" };
        private Button button_Close = new Button();

        public Form_license()
        {
            Text = "License";
            ClientSize = new Size(420, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Controls.Add(new Label { Text = "License key", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "User name", Location = new Point(12, 45), AutoSize = true });
            textBox_Key.SetBounds(110, 12, 295, 22);
            textBox_UserName.SetBounds(110, 42, 295, 22);
            label_Info.SetBounds(12, 75, 395, 100);
            button_Register.Text = "Register";
            button_Register.SetBounds(110, 190, 95, 28);
            button_Register.Click += button_Register_Click;
            button_Unregister.Text = "Unregister";
            button_Unregister.SetBounds(210, 190, 95, 28);
            button_Unregister.Click += button_Unregister_Click;
            button_Close.Text = "Close";
            button_Close.SetBounds(310, 190, 95, 28);
            button_Close.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { textBox_Key, textBox_UserName, label_Info, button_Register, button_Unregister, button_Close });
            showLicenseInfo();
        }

        private void showLicenseInfo()
        {
            licenseInfo info = license.getLicenseInfo();
            if (info == null)
            {
                label_Info.Text = "";
                return;
            }
            textBox_Key.Text = info._licenseKey;
            textBox_UserName.Text = info._userName;
            label_Info.Text = "Registered: " + info._registDate + "\r\nVersion: " + info._server_version
                + "\r\nPeriod: " + info._server_startDate + " ~ " + info._server_endDate;
        }

        private void button_Register_Click(object sender, EventArgs e)
        {
            if (license.registerLicense(textBox_Key.Text.Trim(), textBox_UserName.Text.Trim()))
                MessageBox.Show("The license is registered.", "License");
            else
                MessageBox.Show("The license could not be registered.", "License");
            showLicenseInfo();
        }

        private void button_Unregister_Click(object sender, EventArgs e)
        {
            if (license.UnregisterLicense(textBox_Key.Text.Trim(), textBox_UserName.Text.Trim()))
                MessageBox.Show("The license is unregistered.", "License");
            else
                MessageBox.Show("The license could not be unregistered.", "License");
            showLicenseInfo();
        }
    }
}
