/*
 * Reads a file whose text contains an <svg> element, cuts out the part from the first "<svg>"
 * through the first "</svg>", and parses that part alone as XML. getColumnsToFieldList makes one
 * fieldType per "variable" element, mapping the trait fileref to the bitmap data type and every
 * other trait to text. getDataList returns one string array per "v:sampleDataSet" element, holding
 * each child's inner text in order. Both methods swallow every error and return whatever they had
 * collected, so an unreadable file or bad text gives an empty or partial list.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace SydaVia.AiXML
{
    //Чтение переменных и примеров данных из xml файла
    public class AiXMLComm
    {
        public static List<fieldType> getColumnsToFieldList(string in_FileName)
        {
            List<fieldType> fields = new List<fieldType>();
            try
            {
                string text = File.ReadAllText(in_FileName);
                // If either tag is missing, IndexOf gives -1 and Substring throws, so the catch
                // returns an empty list. The +6 is the length of "</svg>", which keeps the closing
                // tag in the text.
                int start = text.IndexOf("<svg>");
                int end = text.IndexOf("</svg>");
                text = text.Substring(start, end - start + 6);
                // Removing every & and ; keeps entity references from being parsed, so "&amp;"
                // turns into "amp". The same characters in plain text are lost too.
                text = text.Replace("&", "");
                text = text.Replace(";", "");
                // The declaration names utf-8, which matches the bytes that Encoding.UTF8 produces
                // on the next line.
                text = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n" + text;
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                XmlDocument document = new XmlDocument();
                // With a null resolver, Load fetches no external DTDs or entities named in the
                // text.
                document.XmlResolver = null;
                XmlNodeList variables;
                using (MemoryStream stream = new MemoryStream(bytes))
                {
                    document.Load(stream);
                }
                variables = document.DocumentElement.GetElementsByTagName("variable");
                for (int i = 0; i < variables.Count; i++)
                {
                    // If a variable lacks the trait, varName or category attribute, the indexer
                    // gives null and .Value throws. The result then holds only the fields added
                    // before that element.
                    string dataType = variables[i].Attributes["trait"].Value;
                    if (dataType == "fileref")
                    {
                        dataType = evneZo.comm._Def_DB_FieldDataType_BITMAP;
                    }
                    else
                    {
                        dataType = evneZo.comm._Def_DB_FieldDataType_TEXT;
                    }
                    string varName = variables[i].Attributes["varName"].Value;
                    string category = variables[i].Attributes["category"].Value;
                    // The first argument is the element's position among all variable elements.
                    // The third argument is always "TEXT", while the fourth carries the mapped
                    // data type.
                    fields.Add(new fieldType(i, varName, "TEXT", dataType));
                }
            }
            catch
            {
            }
            return fields;
        }

        public static List<string[]> getDataList(string in_FileName)
        {
            List<string[]> rows = new List<string[]>();
            try
            {
                string text = File.ReadAllText(in_FileName);
                int start = text.IndexOf("<svg>");
                int end = text.IndexOf("</svg>");
                text = text.Substring(start, end - start + 6);
                text = text.Replace("&", "");
                text = text.Replace(";", "");
                text = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n" + text;
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                using (MemoryStream stream = new MemoryStream(bytes))
                {
                    document.Load(stream);
                    // GetElementsByTagName matches the qualified name, so the "v:" prefix must
                    // appear exactly as written in the file.
                    foreach (XmlNode dataSet in document.DocumentElement.GetElementsByTagName("v:sampleDataSet"))
                    {
                        XmlNodeList children = dataSet.ChildNodes;
                        // ChildNodes counts every child node, not only elements, and rows take
                        // their length from their own data set, so rows can differ in length.
                        string[] row = new string[children.Count];
                        for (int k = 0; k < children.Count; k++)
                        {
                            XmlNode child = children.Item(k);
                            row[k] = child.InnerText;
                        }
                        rows.Add(row);
                    }
                }
            }
            catch
            {
            }
            return rows;
        }

        public AiXMLComm()
        {
        }
    }
}
