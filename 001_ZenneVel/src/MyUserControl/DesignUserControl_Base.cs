using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    /// <summary>
    /// Common part of the composite design-form controls (AiXMLFile, FrontBack, InDate, MdDate):
    /// the bound field name, the action mode, the caption that follows Text, and handing the
    /// children's mouse events on to the control itself so the designer can drag it.
    /// </summary>
    public abstract class DesignUserControl_Base : UserControl, SydaVia.AiXML.Interface_ValueComm_DesignForm
    {
        public string _FieldName = "";
        protected int _mode = 0;
        protected Label _labelCaption = new Label();
        private string _defaultCaption;
        private bool _mouseEventsSet = false;

        protected DesignUserControl_Base(string in_defaultCaption, Size in_Size)
        {
            _defaultCaption = in_defaultCaption;
            _labelCaption.Text = in_defaultCaption;
            _labelCaption.TextAlign = ContentAlignment.MiddleLeft;
            _labelCaption.Location = new Point(2, 2);
            _labelCaption.Size = new Size(90, 22);
            this.Controls.Add(_labelCaption);
            this.Size = in_Size;
            this.BackColor = SystemColors.Control;
        }

        public void setActionMode(int in_mode)
        {
            _mode = in_mode;
        }

        /// <summary>
        /// In the designer the children only carry the drag; they do not act.
        /// </summary>
        protected bool isDesignMode()
        {
            return _mode == evneZo.comm._Def_Item_Mode_Design;
        }

        [Category("DataBase Info")]
        [Browsable(true)]
        [TypeConverter(typeof(Class.DbFieldConverter))]
        public string zDbFieldName { get => _FieldName; set => _FieldName = value; }

        public string getDbFieldName()
        {
            return zDbFieldName;
        }

        public abstract string getText();
        public abstract void setTesx(string in_String);

        /// <summary>
        /// The caption shows Text, or the control's own name for it while Text is empty.
        /// </summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            _labelCaption.Text = string.IsNullOrEmpty(this.Text) ? _defaultCaption : this.Text;
        }

        /// <summary>
        /// Hands the mouse events of every child on as this control's own events, with the point
        /// moved into this control's coordinates. A second call does nothing.
        /// </summary>
        public void setMouseEvents()
        {
            if (_mouseEventsSet) return;
            _mouseEventsSet = true;
            foreach (Control child in this.Controls)
            {
                child.MouseDown += (s, e) => OnMouseDown(toThis((Control)s, e));
                child.MouseMove += (s, e) => OnMouseMove(toThis((Control)s, e));
                child.MouseUp += (s, e) => OnMouseUp(toThis((Control)s, e));
                child.MouseEnter += (s, e) => OnMouseEnter(e);
                child.MouseLeave += (s, e) => OnMouseLeave(e);
                child.Click += (s, e) => OnClick(e);
            }
        }

        private MouseEventArgs toThis(Control in_child, MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + in_child.Left, e.Y + in_child.Top, e.Delta);
        }
    }
}
