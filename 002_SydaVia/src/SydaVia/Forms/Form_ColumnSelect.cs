using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using SydaVia.AiXML;

namespace SydaVia.Forms
{
    /// <summary>
    /// 시트의 컬럼(헤더 행) 선택 화면. The columns named in the comma-separated current value start
    /// ticked; more than one may be ticked only when multi-select is asked for.
    /// </summary>
    public partial class Form_ColumnSelect : Form
    {
        public bool _isOK = false;
        public string _selectColumns = "";

        private bool _multiSelect;

        public Form_ColumnSelect(Worksheet in_sheet, string in_currentColumns, bool in_multiSelect)
        {
            InitializeComponent();
            _multiSelect = in_multiSelect;

            string[] current = in_currentColumns == null ? null : in_currentColumns.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            ExcelComm.getColumnListView_Worksheet(listView_Columns, in_sheet, current);
            // Hooked after the list is filled, so every current column starts ticked.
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

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
