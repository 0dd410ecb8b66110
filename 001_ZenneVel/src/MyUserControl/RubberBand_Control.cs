/*
 * Paints a translucent rectangle over whatever lies beneath it; Opacity and BorderStyle only store
 * a value and repaint, and OnPaint turns them into a fill alpha and an optional border.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenneVel.MyUserControl
{
    /// <summary>
    /// Selection rectangle drawn over the design surface while dragging: a see-through fill whose
    /// strength is Opacity (0-100), with an optional border.
    /// </summary>
    public class RubberBand_Control : Control
    {
        private int _Opacity = 50;
        private BorderStyle _BorderStyle = BorderStyle.None;

        public RubberBand_Control()
        {
            // SupportsTransparentBackColor must be on before BackColor is set to Transparent,
            // which WinForms otherwise rejects; the other styles paint everything in OnPaint
            // through one buffer to avoid flicker.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
            ForeColor = SystemColors.Highlight;
        }

        public int Opacity
        {
            get { return _Opacity; }
            set
            {
                // Out-of-range values are clamped rather than rejected: 150 becomes 100, -5
                // becomes 0.
                _Opacity = value < 0 ? 0 : (value > 100 ? 100 : value);
                Invalidate();
            }
        }

        public BorderStyle BorderStyle
        {
            get { return _BorderStyle; }
            set
            {
                _BorderStyle = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Opacity 100 fills fully; 0 leaves only the border.
            int alpha = _Opacity * 255 / 100;
            // The default Opacity 50 gives alpha 127 (12750/100, truncated), laid over ForeColor,
            // which starts as the highlight colour.
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, ForeColor)))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            if (_BorderStyle == BorderStyle.FixedSingle)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
            }
            else if (_BorderStyle == BorderStyle.Fixed3D)
            {
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Sunken);
            }
        }
    }
}
