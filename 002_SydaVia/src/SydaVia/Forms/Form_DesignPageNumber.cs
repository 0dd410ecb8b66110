/*
 * Asks for a page number within an inclusive range. The caller sets _minNumber, _maxNumber and
 * Message before showing the form, and reads _fOK and _pageNumber after it closes; a rejected
 * entry keeps the form open.
 */
using System;
using System.Windows.Forms;

namespace SydaVia.Forms
{
    /// <summary>
    /// 디자인 출력 미리보기의 페이지 이동 화면: takes a 1-based page number within
    /// [_minNumber, _maxNumber].
    /// </summary>
    public partial class Form_DesignPageNumber : Form
    {
        public int _minNumber = 1;
        public int _maxNumber = 1;
        /// <summary>
        /// Stays 0 unless OK accepts a number, so _fOK false with _pageNumber 0 means the form was
        /// cancelled or closed.
        /// </summary>
        public int _pageNumber = 0;
        public bool _fOK = false;

        public string Message
        {
            set { label_Message.Text = value; }
        }

        public Form_DesignPageNumber()
        {
            InitializeComponent();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            int page;
            // With range 1 to 5, "0", "6" and "abc" are rejected and the range is shown, while " 3
            // " passes after trimming.
            if (!int.TryParse(textBox_Page.Text.Trim(), out page) || page < _minNumber || page > _maxNumber)
            {
                MessageBox.Show(this, _minNumber + "~" + _maxNumber);
                return;
            }
            _pageNumber = page;
            _fOK = true;
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
