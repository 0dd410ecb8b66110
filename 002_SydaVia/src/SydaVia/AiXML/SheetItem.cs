/*
 * Pairs a display name with any object, and ToString returns the name so that the name is what
 * gets shown.
 */
using System;

namespace SydaVia.AiXML
{
    public class SheetItem
    {
        public SheetItem(string name, Object value)
        {
            _Name = name;
            _Object = value;
        }
        public string _Name = "";
        public Object _Object = null;
        public override string ToString()
        {
            return _Name;
        }
    }
}
