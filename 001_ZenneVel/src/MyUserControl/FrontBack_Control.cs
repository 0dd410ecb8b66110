/*
 * Shows a fixed caption beside two radio buttons and turns their state into one string value and
 * back; getText and setTesx are the value pair every design-form control provides.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    /// <summary>
    /// Front / back choice of a designed form; its value is "Front", "Back" or "" (none chosen).
    /// </summary>
    public class FrontBack_Control : DesignUserControl_Base
    {
        public static string _Def_Front = "Front";
        public static string _Def_Back = "Back";

        private RadioButton _radio_Front = new RadioButton();
        private RadioButton _radio_Back = new RadioButton();

        /// <summary>
        /// The base puts the caption at x 2 with width 90, so the radios start at 94 and 176 inside
        /// the 260-wide control.
        /// </summary>
        public FrontBack_Control()
            : base("Front/Back", new Size(260, 26))
        {
            _radio_Front.Text = _Def_Front;
            _radio_Front.Location = new Point(94, 2);
            _radio_Front.Size = new Size(80, 22);
            _radio_Back.Text = _Def_Back;
            _radio_Back.Location = new Point(176, 2);
            _radio_Back.Size = new Size(80, 22);
            this.Controls.Add(_radio_Front);
            this.Controls.Add(_radio_Back);
        }

        public override string getText()
        {
            if (_radio_Front.Checked) return _Def_Front;
            if (_radio_Back.Checked) return _Def_Back;
            return "";
        }

        public override void setTesx(string in_String)
        {
            // Any string other than the two names unchecks both, which getText then reads back as
            // "".
            _radio_Front.Checked = in_String == _Def_Front;
            _radio_Back.Checked = in_String == _Def_Back;
        }
    }
}
