/*
 * Shows the stored licence and lets the user register or unregister a key. On opening, and after
 * each button attempt, showLicenseInfo reloads license.getLicenseInfo and refills the boxes and
 * the info label. Both buttons send the trimmed key and user name and report the boolean outcome
 * in a message box.
 */
using System;
using System.Windows.Forms;

namespace evneZo.License
{
    /// <summary>
    /// 라이선스 키 등록/해제 화면. Registering and unregistering go through the licence server
    /// (license.registerLicense / UnregisterLicense); the stored licence is shown below.
    /// </summary>
    public partial class Form_license : Form
    {
        public Form_license()
        {
            InitializeComponent();
            showLicenseInfo();
        }

        private void showLicenseInfo()
        {
            licenseInfo info = license.getLicenseInfo();
            // With no stored licence only the info label is cleared; the key and user name boxes
            // keep whatever text they already hold.
            if (info == null)
            {
                label_Info.Text = "";
                return;
            }
            textBox_Key.Text = info._licenseKey;
            textBox_UserName.Text = info._userName;
            // Dates, version and period are joined as returned, with no formatting of their own.
            label_Info.Text = "Registered: " + info._registDate + "\r\nVersion: " + info._server_version
                + "\r\nPeriod: " + info._server_startDate + " ~ " + info._server_endDate;
        }

        private void button_Register_Click(object sender, EventArgs e)
        {
            if (license.registerLicense(textBox_Key.Text.Trim(), textBox_UserName.Text.Trim()))
                MessageBox.Show("The license is registered.", "License");
            else
                MessageBox.Show("The license could not be registered.", "License");
            // Refreshed after success or failure so the fields always match what getLicenseInfo
            // returns now.
            showLicenseInfo();
        }

        private void button_Unregister_Click(object sender, EventArgs e)
        {
            if (license.UnregisterLicense(textBox_Key.Text.Trim(), textBox_UserName.Text.Trim()))
                MessageBox.Show("The license is unregistered.", "License");
            else
                MessageBox.Show("The license could not be unregistered.", "License");
            // Runs after an unregister too, so a removed licence leaves the label empty while the
            // typed key stays in its box.
            showLicenseInfo();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
