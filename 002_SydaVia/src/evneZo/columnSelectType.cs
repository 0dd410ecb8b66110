/*
 * Describes one list column to build: the row property it shows, the header text, a type string,
 * the alignment and the width. ExcelColumnList.initColumn reads these fields and compares _type
 * with _Def_type_CheckBox to decide whether the column shows check boxes.
 */
using System;
using System.Windows.Forms;

namespace evneZo
{
    public class columnSelectType
    {
        public string _propertyName;
        public string _name;
        public string _type;
        public static string _Def_type_String = "String";
        public static string _Def_type_CheckBox = "CheckBox";
        public HorizontalAlignment _HorizontalAlignment;
        public int _width;

        public columnSelectType() { }

        public columnSelectType(string in_propertyName,
                                string in_name,
                                string in_Type,
                                HorizontalAlignment in_HorizontalAlignment,
                                int in_width)
        {
            this._name = in_name;
            this._propertyName = in_propertyName;
            this._type = in_Type;
            this._HorizontalAlignment = in_HorizontalAlignment;
            this._width = in_width;
        }

    }
}
