using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using SydaVia.AiXML;

namespace SydaVia.Forms
{
    /// <summary>
    /// 시트의 컬럼(헤더 행) 선택 화면. The columns named in the comma-separated current value start
    /// ticked; more than one may be ticked only when multi-select is asked for.
    /// </summary>
    public class Form_ColumnSelect : Form
    {
        public bool _isOK = false;
        public string _selectColumns = "";

        private ListView listView_Columns = new ListView();
        private bool _multiSelect;

        public Form_ColumnSelect(Worksheet in_sheet, string in_currentColumns, bool in_multiSelect)
        {
            _multiSelect = in_multiSelect;
            Text = "Select columns";
            ClientSize = new Size(300, 360);
            StartPosition = FormStartPosition.CenterParent;
            listView_Columns.SetBounds(10, 10, 280, 300);
            listView_Columns.View = View.Details;
            listView_Columns.CheckBoxes = true;
            listView_Columns.FullRowSelect = true;
            Button button_OK = new Button { Text = "OK", Bounds = new Rectangle(110, 320, 85, 28) };
            Button button_Cancel = new Button { Text = "Cancel", Bounds = new Rectangle(205, 320, 85, 28) };
            button_OK.Click += button_OK_Click;
            button_Cancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { listView_Columns, button_OK, button_Cancel });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;

            string[] current = in_currentColumns == null ? null : in_currentColumns.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            ExcelComm.getColumnListView_Worksheet(listView_Columns, in_sheet, current);
            listView_Columns.ItemChecked += listView_Columns_ItemChecked;
        }

        private void listView_Columns_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_multiSelect || !e.Item.Checked)
                return;
            foreach (ListViewItem item in listView_Columns.Items)
                if (item != e.Item && item.Checked)
                    item.Checked = false;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            List<string> selected = new List<string>();
            foreach (ListViewItem item in listView_Columns.Items)
                if (item.Checked)
                    selected.Add(item.Text);
            _selectColumns = string.Join(",", selected.ToArray());
            _isOK = true;
            Close();
        }
    }
}
