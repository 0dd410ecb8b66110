// Stand-in for UIToolbox's CheckGroupBox (a GroupBox with a check box in its caption), which no registry serves.
// Only the members the project calls. Built on the Windows Forms GroupBox: the caption is a CheckBox showing the
// box's Text, Checked reads and sets it, and the controls inside are enabled only while it is checked.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UIToolbox
{
    public class CheckGroupBox : GroupBox
    {
        private readonly CheckBox _check;

        public CheckGroupBox()
        {
            _check = new CheckBox { AutoSize = true, Location = new Point(8, 0), Checked = true };
            _check.CheckedChanged += (s, e) => enableContents();
            Controls.Add(_check);
        }

        public bool Checked
        {
            get { return _check.Checked; }
            set { _check.Checked = value; }
        }

        /// <summary>The caption, shown by the check box (the frame itself draws none).</summary>
        public override string Text
        {
            get { return _check == null ? base.Text : _check.Text; }
            set
            {
                if (_check == null) { base.Text = value; return; }
                _check.Text = value;
                base.Text = "";
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _check) e.Control.Enabled = _check.Checked;
        }

        private void enableContents()
        {
            foreach (Control c in Controls)
                if (c != _check) c.Enabled = _check.Checked;
        }
    }
}
