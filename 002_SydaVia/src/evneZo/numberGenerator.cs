/*
 * Steps a current number from a start toward an end by _increment and formats it as a zero-padded
 * string. Setting number_start also resets the current value, and setting number_end sets the pad
 * width, so both should be set before strings are read. When a step passes the end, net_Next
 * either wraps to the start or stops at the end, depending on _fLoop.
 */
using System;

namespace evneZo
{
	public class numberGenerator
	{
        public int _idx;
        public double _increment = 1;
        private double _number_start;
        private double _number_cur;
        private double _number_end;
        private double _MaxNum;
        public bool _fLoop;
        public bool _number_run;
        private int _StringLength;

        public double number_start
        {
            get { return _number_start; }
            set {
                this._number_start = value;
                this._number_cur = this._number_start;
            }
        }
        public double number_end
        {
            get { return _number_end; }
            set {
                this._number_end = value;
                // The pad width is the length of the end's text, so an end of 250 gives 3 and a
                // current value of 7 prints "007". A "-" or "." in the end's text counts toward
                // the width.
                this._StringLength = _number_end.ToString().Trim().Length;
            }
        }

        public double MaxCount
        {
            get
            {
                // This is the span between start and end in the stepping direction, not a count of
                // steps: start 1 and end 10 give 9 whatever the increment is.
                if (this._increment > 0) { this._MaxNum = this._number_end - this._number_start; }
                else { this._MaxNum = this._number_start - this._number_end; }
                return this._MaxNum;
            }
        }

        public numberGenerator() { }

        public double get_Number()
        {
            return _number_cur;
        }

		public double net_Next()
        {
            if (this._increment > 0)
            {
                this._number_cur = this._number_cur +  this._increment;

                // With start 0, end 10 and increment 3, the step from 9 reaches 12. That becomes 0
                // with _fLoop set, or 10 without it. Landing exactly on 10 keeps 10.
                if (this._number_cur > this._number_end)
                {
                    if (this._fLoop) { this._number_cur = this._number_start; }
                    else { this._number_cur = this._number_end; }
                }
            }
            else
            {
                this._number_cur = this._number_cur +  this._increment;
                // A negative increment expects the end to lie below the start, and passing below
                // the end wraps or stops in the same way.
                if (this._number_cur < this._number_end)
                {
                    if (this._fLoop) { this._number_cur = this._number_start; }
                    else { this._number_cur = this._number_end; }
                }
            }
            return this._number_cur;
        }

        /// <summary>
        /// PadLeft never shortens, so longer values print in full, and with number_end never set
        /// the width is 0 and nothing is padded.
        /// </summary>
        public string get_Number_Str()
        {
            return _number_cur.ToString().PadLeft(_StringLength, '0');
        }

		/// <summary>
		/// Returns the value from before the step, so calls from start 1 give "1", "2" and so on.
		/// net_Next_Str returns the value from after the step.
		/// </summary>
		public string get_Number_Str_Next()
        {
			try {
	            string ret01 = this._number_cur.ToString().PadLeft(_StringLength, '0');
	            net_Next();

	            return ret01;
			} catch (StackOverflowException ex) {
				throw new ArgumentException (ex.ToString ());
			}
        }

        public string net_Next_Str()
        {
            return net_Next().ToString().PadLeft(_StringLength, '0');
        }

    }
}
