using System;
using System.Drawing;
using System.Windows.Forms;

namespace SydaVia.Forms
{
    /// <summary>
    /// 디자인 출력 미리보기의 페이지 이동 화면: takes a 1-based page number within
    /// [_minNumber, _maxNumber].
    /// </summary>
    public class Form_DesignPageNumber : Form
    {
        public int _minNumber = 1;
        public int _maxNumber = 1;
        public int _pageNumber = 0;
        public bool _fOK = false;

        private Label label_Message = new Label();
        private TextBox textBox_Page = new TextBox();

        public string Message
        {
            set { label_Message.Text = value; }
        }

        public Form_DesignPageNumber()
        {
            Text = "Page";
            ClientSize = new Size(300, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            label_Message.SetBounds(10, 10, 280, 20);
            textBox_Page.SetBounds(10, 38, 280, 22);
            Button button_OK = new Button { Text = "OK", Bounds = new Rectangle(110, 72, 85, 28) };
            Button button_Cancel = new Button { Text = "Cancel", Bounds = new Rectangle(205, 72, 85, 28) };
            button_OK.Click += button_OK_Click;
            button_Cancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { label_Message, textBox_Page, button_OK, button_Cancel });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            int page;
            if (!int.TryParse(textBox_Page.Text.Trim(), out page) || page < _minNumber || page > _maxNumber)
            {
                MessageBox.Show(this, _minNumber + "~" + _maxNumber);
                return;
            }
            _pageNumber = page;
            _fOK = true;
            Close();
        }
    }
}
