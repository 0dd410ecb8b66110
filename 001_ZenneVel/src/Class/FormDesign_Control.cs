/*
 * Shows a rubber-band selection box on a design surface by adding a reused RubberBand_Control
 * child and sizing it to the tracked rectangle. A caller starts a run with a start point, forwards
 * left-button moves and releases to my_MouseMove and my_MouseUp, and reads the result through
 * getSelectRectangle. Each change to _rectangle is followed by setSize_Control, so the visible
 * band always matches the stored rectangle.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenneVel.Class
{
    public class FormDesign_Control : UserControl
    {
        /// <summary>
        /// Created once and reused for every run; it is added to Controls on start and removed on
        /// stop.
        /// </summary>
        public MyUserControl.RubberBand_Control _selectRubberBand = new MyUserControl.RubberBand_Control();

        //좌표
        System.Drawing.Point _startPoint;
        System.Drawing.Rectangle _rectangle;

        /// <summary>
        /// The mouse handlers and the start-point update do nothing while this is false.
        /// </summary>
        public bool _RubberBandRun;

        public FormDesign_Control()
        {
            InitializeComponent();

            _selectRubberBand.Opacity = 70;
            _selectRubberBand.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Returning the current display location tells WinForms not to scroll when a child control
        /// gets focus, so the surface keeps its scroll position.
        /// </summary>
        protected override System.Drawing.Point ScrollToControl(System.Windows.Forms.Control activeControl)
        {
            return this.DisplayRectangle.Location;
        }

        public void RubberBandRun_Start(int in_X, int in_Y)
        {
            // Stopping first removes any band left from an earlier run, so Controls never holds it
            // twice.
            RubberBandRun_Stop();

            _rectangle.X = in_X;
            _rectangle.Y = in_Y;
            _rectangle.Width = 0;
            _rectangle.Height = 0;
            setSize_Control();

            this.Controls.Add(_selectRubberBand);

            _selectRubberBand.BringToFront();
            _RubberBandRun = true;

            // Must come after _RubberBandRun is set to true, because RubberBandRun_StartPoint
            // ignores the point otherwise.
            RubberBandRun_StartPoint(in_X, in_Y);

        }

        public void RubberBandRun_Stop()
        {
            _rectangle.X = 0;
            _rectangle.Y = 0;
            _rectangle.Width = 0;
            _rectangle.Height = 0;
            setSize_Control();

            this.Controls.Remove(_selectRubberBand);

            _RubberBandRun = false;

        }

        public void RubberBandRun_StartPoint(int in_X, int in_Y)
        {
            if (_RubberBandRun)
            {

                _startPoint.X = in_X;
                _startPoint.Y = in_Y;
            }
        }

        public System.Drawing.Rectangle getSelectRectangle()
        {
            return _rectangle;
        }

       
        private void setSize_Control()
        {
            _selectRubberBand.Location = _rectangle.Location;
            _selectRubberBand.Size = _rectangle.Size;
        }


        /// <summary>
        /// Builds a rectangle with non-negative size from two corners in any order, so dragging up
        /// or left works. Example: start (50,40) and current (20,60) give X=20, Width=30, Y=40,
        /// Height=20.
        /// </summary>
        private void GenerateRectangle(ref System.Drawing.Rectangle TempRectangle, int in_curX, int in_curY, int in_startX, int in_startY)
        {

            System.Drawing.Rectangle rc = new System.Drawing.Rectangle();

            if (in_curX < in_startX)
            {
                rc.X = in_curX;
                rc.Width = in_startX - in_curX;
            }
            else
            {
                rc.X = in_startX;
                rc.Width = in_curX - in_startX;
            }

            if (in_curY < in_startY)
            {
                rc.Y = in_curY;
                rc.Height = in_startY - in_curY;
            }
            else
            {
                rc.Y = in_startY;
                rc.Height = in_curY - in_startY;
            }
            TempRectangle = rc;
        }


        public void my_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_RubberBandRun && e.Button == MouseButtons.Left)
            {
                GenerateRectangle(ref _rectangle, e.X, e.Y, _startPoint.X, _startPoint.Y);
                setSize_Control();
                
            }
        }

        /// <summary>
        /// Sets the final rectangle the same way a move does but leaves the run active, so the band
        /// stays shown until RubberBandRun_Stop.
        /// </summary>
        public void my_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_RubberBandRun && e.Button == MouseButtons.Left)
            {
                GenerateRectangle(ref _rectangle,e.X, e.Y, _startPoint.X, _startPoint.Y);
                setSize_Control();
            }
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
