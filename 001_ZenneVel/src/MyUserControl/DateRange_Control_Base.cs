using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    /// <summary>
    /// Date range of a designed search form (InDate_Control, MdDate_Control). The check box turns
    /// the range on; StartTime and EndTime are "yyyy-MM-dd HH:mm:ss" texts covering whole days, the
    /// form SQLite's datetime('now') writes, so they compare as text.
    /// </summary>
    public abstract class DateRange_Control_Base : DesignUserControl_Base
    {
        public static string _Def_DateFormat = "yyyy-MM-dd HH:mm:ss";
        public static string _Def_RangeSeparator = " ~ ";

        private CheckBox _checkBox_Use = new CheckBox();
        private DateTimePicker _picker_Start = new DateTimePicker();
        private Label _label_Tilde = new Label();
        private DateTimePicker _picker_End = new DateTimePicker();

        protected DateRange_Control_Base(string in_Caption)
            : base(in_Caption, new Size(380, 26))
        {
            _labelCaption.Location = new Point(22, 2);
            _labelCaption.Size = new Size(90, 22);
            _checkBox_Use.Location = new Point(2, 2);
            _checkBox_Use.Size = new Size(18, 22);
            _picker_Start.Format = DateTimePickerFormat.Short;
            _picker_Start.Location = new Point(114, 2);
            _picker_Start.Size = new Size(120, 22);
            _label_Tilde.Text = "~";
            _label_Tilde.TextAlign = ContentAlignment.MiddleCenter;
            _label_Tilde.Location = new Point(236, 2);
            _label_Tilde.Size = new Size(16, 22);
            _picker_End.Format = DateTimePickerFormat.Short;
            _picker_End.Location = new Point(254, 2);
            _picker_End.Size = new Size(120, 22);
            this.Controls.Add(_checkBox_Use);
            this.Controls.Add(_picker_Start);
            this.Controls.Add(_label_Tilde);
            this.Controls.Add(_picker_End);
        }

        /// <summary>
        /// Start of the first day, or "" while the range is off.
        /// </summary>
        public string StartTime
        {
            get { return _checkBox_Use.Checked ? _picker_Start.Value.Date.ToString(_Def_DateFormat, CultureInfo.InvariantCulture) : ""; }
        }

        /// <summary>
        /// Last second of the last day, or "" while the range is off.
        /// </summary>
        public string EndTime
        {
            get { return _checkBox_Use.Checked ? _picker_End.Value.Date.AddDays(1).AddSeconds(-1).ToString(_Def_DateFormat, CultureInfo.InvariantCulture) : ""; }
        }

        /// <summary>
        /// "start ~ end", or "" while the range is off.
        /// </summary>
        public override string getText()
        {
            if (!_checkBox_Use.Checked) return "";
            return StartTime + _Def_RangeSeparator + EndTime;
        }

        /// <summary>
        /// Nothing sets the range from text: the user picks it.
        /// </summary>
        public override void setTesx(string in_String)
        {
        }
    }
}
