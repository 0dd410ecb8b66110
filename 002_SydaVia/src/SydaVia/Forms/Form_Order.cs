/*
 * Shows a fixed trial-limit notice with contact links. Each link opens its URI through the shell,
 * and the button closes the window.
 */
using System;
using Microsoft.Win32;
using evneZo;
using System.Windows.Forms;

namespace SydaVia.Forms
{
    public partial class Form_Order : Form
    {

        public Form_Order()
        {
            InitializeComponent();
        }

        private void linkLabel_Email_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:contact1@mail.example");
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // The designer field Close hides Form.Close with new, so base.Close() is needed to
            // close the form.
            base.Close();
        }

        private void linkLabel_Email_peltavo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:contact2@mail.example");
        }

        private void linkLabel_Blog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog.example/contact2");
        }

    }
}
