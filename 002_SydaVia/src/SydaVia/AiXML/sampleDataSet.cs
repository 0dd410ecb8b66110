/*
 * Holds one tag string paired with one value string, both assigned by the constructor.
 */
using System;

namespace SydaVia.AiXML
{
    public class sampleDataSet
    {
        public String _tag = "";
        public String _valse = "";
        public sampleDataSet(String in_tag, String in_valse)
        {
            _tag = in_tag;
            _valse = in_valse;
        }

    }
}
