/*
 * Keeps an ordered list of ExcelColumnItem built from column names, and separately builds
 * ObjectListView columns from columnSelectType descriptions. setData fills the item list and
 * replaces any earlier contents, after which setProcess and setImage set one flag on every item.
 * initListHeader turns descriptions into OLVColumn objects through initColumn and registers them
 * with the view. The item list and the view columns share no state.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace evneZo
{
    public class ExcelColumnList
    {
        private List<OLVColumn> _ColumnObjectList;
        private ColumnHeader[] _ColumnHeaderList;

        public List<ExcelColumnItem> ColumnList
        {
            get { return this._ColumnList; }
            set { this._ColumnList = value; }
        }
        private List<ExcelColumnItem> _ColumnList = new List<ExcelColumnItem>();

        public ExcelColumnList() { }
        public ExcelColumnList(string[] in_columnNames)
        {
            setData(in_columnNames);
        }

        public void initListHeader(ObjectListView in_ObjectListView, columnSelectType[] in_headerList)
        {


            // AllColumns is cleared so it holds only the new set, and the same column objects are
            // then added to both AllColumns and the displayed Columns.
            in_ObjectListView.AllColumns.Clear();

            _ColumnObjectList = initColumn(in_headerList);

            foreach (OLVColumn c in _ColumnObjectList)
            {
                in_ObjectListView.AllColumns.Add(c);
            }

            // OLVColumn derives from ColumnHeader, so the list can be turned into the array that
            // AddRange takes.
            _ColumnHeaderList = _ColumnObjectList.ToArray();
            in_ObjectListView.Columns.AddRange(_ColumnHeaderList);

        }

        public List<OLVColumn> initColumn(columnSelectType[] in_Columns)
        {

            List<OLVColumn> ret01 = new List<OLVColumn>();

            for (int i = 0; i < in_Columns.Length; i++)
            {
                var f1 = new OLVColumn();
                // AspectName names the property read from each row object to fill this column.
                f1.AspectName = in_Columns[i]._propertyName;
                f1.Text = in_Columns[i]._name;

                // Only a _type equal to "CheckBox" turns on check boxes; "String", any other text
                // or null leaves a plain text column.
                if (in_Columns[i]._type == columnSelectType._Def_type_CheckBox)
                {
                    f1.CheckBoxes = true;
                }

                f1.HeaderForeColor = System.Drawing.Color.Navy;
                f1.TextAlign = in_Columns[i]._HorizontalAlignment;

                var h1 = new BrightIdeasSoftware.HeaderFormatStyle();
                h1.SetBackColor(System.Drawing.Color.LightGray);

                f1.HeaderFormatStyle = h1;
                f1.Width = in_Columns[i]._width;

                ret01.Add(f1);
            }
            return ret01;
        }

        /// <summary>
        /// Every name gets process true, image false and an empty path. The same internal list that
        /// ColumnList and GetData expose is returned, so callers share it.
        /// </summary>
        public List<ExcelColumnItem> setData(string[] in_columnNames)
        {
            _ColumnList.Clear();
            foreach (string str1 in in_columnNames)
            {
                _ColumnList.Add(new ExcelColumnItem(str1));
            }

            return _ColumnList;
        }

        public List<ExcelColumnItem> setData(string in_columnNames)
        {
            // Split does not trim, so "A, B" yields "A" and " B"; an empty string yields one item
            // with an empty name.
            string[] strAry = in_columnNames.Split(',');
            return setData(strAry);
        }

        public List<ExcelColumnItem> GetData()
        {
            return _ColumnList;
        }

        public void setProcess(bool in_bool)
        {
            foreach (ExcelColumnItem in_var in _ColumnList)
            {
                in_var.process = in_bool;
            }
        }

        public void setImage(bool in_bool)
        {
            foreach (ExcelColumnItem in_var in _ColumnList)
            {
                in_var.image = in_bool;
            }
        }

    }
}
