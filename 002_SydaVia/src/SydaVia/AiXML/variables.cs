/*
 * Records a variable's name, trait and category with an optional row and column position, which
 * default to 0 when the constructor omits them.
 */
using System;

namespace SydaVia.AiXML
{
    public class variables
    {
        public int _row = 0;
        public int _col = 0;
        public String _varName = "";
        public String _trait = "";
        public String _category = "";
        public variables(string in_varName, string in_trait, string in_category, int in_row = 0, int in_col = 0)
        {
            _varName = in_varName;
            _trait = in_trait;
            _category = in_category;
            _row = in_row;
            _col = in_col;
        }
    }
}
