/*
 * Runs a rubber-band selection on a user control through a CRectTrackerCS object.
 * RubberBandRun_Start creates a fresh tracker, and the paint and mouse handlers forward to it only
 * while _RubberBandRun is true and the tracker exists. RubberBandRun_Stop repaints the area the
 * tracker covered, destroys it and clears the reference. Callers read the selection back as a
 * Rectangle through getSelectRectangle.
 */
using System;
using System.Windows.Forms;

namespace ZenneVel.Class
{
    public class UserControl_FormDesign : UserControl
    {
        private System.Windows.Forms.Timer timer_proc;
        public CRectTrackerCS _selectRubberBand;
        public bool _RubberBandRun;

        public UserControl_FormDesign()
        {
            InitializeComponent();
            timerStop();
        }


        public void RubberBandRun_Start()
        {
            // An existing tracker is torn down first so its area is repainted and only one tracker
            // exists at a time.
            if (_selectRubberBand != null)
            {
                RubberBandRun_Stop();
            }

            _selectRubberBand = new CRectTrackerCS();
            _selectRubberBand.Create();

            timerStart();
            _RubberBandRun = true;
        }

        
        public void RubberBandRun_StartPoint(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_RubberBandRun && _selectRubberBand != null)
            {
                _selectRubberBand.StartPoint(this, e);
            }
        }

        public void RubberBandRun_Stop()
        {
            timerStop();

            if (_selectRubberBand == null)
                return;

            // The rectangle is taken before Destroy; the queued repaint runs after _RubberBandRun
            // is false, so redraw draws nothing there and the band is painted over, child controls
            // included.
            Invalidate(_selectRubberBand.InvalidateRectangle(), true);
            _selectRubberBand.Destroy();
            // 이벤트를 제거하고
            // 개체를 제거 합니다.
            _selectRubberBand = null;
            _RubberBandRun = false;

        }

       
        public void timerStart()
        {
        }

        public void timerStop()
        {
        }

        private void timer_proc_Tick(object sender, EventArgs e)
        {
        }


        public void redraw(object sender, PaintEventArgs e)
        {
            if (_RubberBandRun && _selectRubberBand != null)
            {
                _selectRubberBand.DrawRubberBand(this, e);
            }
        }

        /// <summary>
        /// Wired to Paint in InitializeComponent, so every repaint gives the tracker a chance to
        /// draw over the control.
        /// </summary>
        private void UserControl_FormDesign_Paint(object sender, PaintEventArgs e)
        {
            redraw(sender, e);
        }


        public void my_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_RubberBandRun && _selectRubberBand != null)
            {
                _selectRubberBand.TrackRubberBand(this, e);
            }
        }

        public void my_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_RubberBandRun && _selectRubberBand != null)
            {
                _selectRubberBand.EndPoint(this, e);
            }
        }

        
        public System.Drawing.Rectangle getSelectRectangle()
        {
            // Outside a run the result is an empty rectangle at the origin, so callers can test
            // for zero width and height.
            if (_RubberBandRun && _selectRubberBand != null)
            {
                return new System.Drawing.Rectangle(
                _selectRubberBand.X
                , _selectRubberBand.Y
                , _selectRubberBand.Width
                , _selectRubberBand.Height);
            }
            else
            {
                return new System.Drawing.Rectangle(0, 0, 0, 0);

            }
        }


        protected override void OnHandleDestroyed(EventArgs e)
        {

            // Releases the tracker when the window handle is destroyed in the middle of a run.
            if (_RubberBandRun && _selectRubberBand != null)
            {
                _selectRubberBand.Destroy();
            }
            base.OnHandleDestroyed(e);
        }


        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_proc = new System.Windows.Forms.Timer(this.components);

            this.SuspendLayout();
            // 
            // timer_proc
            // 
            this.timer_proc.Tick += new System.EventHandler(this.timer_proc_Tick);
            // 
            // UserControl_FormDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControl_FormDesign";
            this.Size = new System.Drawing.Size(443, 433);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UserControl_FormDesign_Paint);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
