using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace SydaVia.AiXML
{
    /// <summary>
    /// Reads the "Infor(XML)" source: a root element holding one element per record, each with one
    /// child element per field, named after the field and holding its value as text:
    /// &lt;records&gt;&lt;record&gt;&lt;name&gt;Kim&lt;/name&gt;&lt;age&gt;30&lt;/age&gt;&lt;/record&gt;...&lt;/records&gt;
    /// The counterpart of CSVComm and AiXMLComm.
    /// </summary>
    public class XmlComm
    {
        /// <summary>
        /// One TEXT field per field name, in the order the names first appear in the records.
        /// An unreadable file gives an empty list.
        /// </summary>
        public static List<fieldType> getColumnsToFieldList(string in_FileName)
        {
            List<fieldType> fields = new List<fieldType>();
            List<string> names = getFieldNames(loadRecords(in_FileName));
            for (int i = 0; i < names.Count; i++)
            {
                fields.Add(new fieldType(i, names[i], "TEXT", evneZo.comm._Def_DB_FieldDataType_TEXT));
            }
            return fields;
        }

        /// <summary>
        /// One array per record, value i for field i of getColumnsToFieldList ("" where the record
        /// lacks the field).
        /// </summary>
        public static List<string[]> getDataList(string in_FileName)
        {
            List<string[]> rows = new List<string[]>();
            List<XmlElement> records = loadRecords(in_FileName);
            List<string> names = getFieldNames(records);
            foreach (XmlElement record in records)
            {
                string[] row = new string[names.Count];
                for (int i = 0; i < names.Count; i++)
                {
                    XmlElement field = record[names[i]];
                    row[i] = field == null ? "" : field.InnerText;
                }
                rows.Add(row);
            }
            return rows;
        }

        private static List<XmlElement> loadRecords(string in_FileName)
        {
            List<XmlElement> records = new List<XmlElement>();
            try
            {
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                using (FileStream stream = File.OpenRead(in_FileName))
                {
                    document.Load(stream);
                }
                foreach (XmlNode node in document.DocumentElement.ChildNodes)
                {
                    if (node is XmlElement) records.Add((XmlElement)node);
                }
            }
            catch
            {
            }
            return records;
        }

        private static List<string> getFieldNames(List<XmlElement> in_Records)
        {
            List<string> names = new List<string>();
            foreach (XmlElement record in in_Records)
            {
                foreach (XmlNode node in record.ChildNodes)
                {
                    if (node is XmlElement && !names.Contains(node.Name)) names.Add(node.Name);
                }
            }
            return names;
        }
    }
}
