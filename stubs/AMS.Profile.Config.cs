// Stand-in for AMS.Profile's Config (an XML profile file of sections and entries), which no registry serves.
// Only the members the project calls: values are kept in the XML file given, read and written on each call.
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace AMS.Profile
{
    public class Config
    {
        private readonly string _fileName;

        public Config(string fileName)
        {
            _fileName = fileName;
        }

        public string Name
        {
            get { return _fileName; }
        }

        private XmlDocument load()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(_fileName) && new FileInfo(_fileName).Length > 0)
                doc.Load(_fileName);
            else
                doc.AppendChild(doc.CreateElement("profile"));
            return doc;
        }

        private static XmlElement find(XmlElement parent, string tag, string name)
        {
            foreach (XmlNode n in parent.ChildNodes)
                if (n is XmlElement e && e.Name == tag && e.GetAttribute("name") == name)
                    return e;
            return null;
        }

        public object GetValue(string section, string entry)
        {
            XmlElement s = find(load().DocumentElement, "section", section);
            XmlElement e = s == null ? null : find(s, "entry", entry);
            return e == null ? null : e.InnerText;
        }

        public string GetValue(string section, string entry, string defaultValue)
        {
            object v = GetValue(section, entry);
            return v == null ? defaultValue : (string)v;
        }

        public int GetValue(string section, string entry, int defaultValue)
        {
            int r;
            object v = GetValue(section, entry);
            return v != null && int.TryParse((string)v, NumberStyles.Integer, CultureInfo.InvariantCulture, out r) ? r : defaultValue;
        }

        public double GetValue(string section, string entry, double defaultValue)
        {
            double r;
            object v = GetValue(section, entry);
            return v != null && double.TryParse((string)v, NumberStyles.Float, CultureInfo.InvariantCulture, out r) ? r : defaultValue;
        }

        public bool GetValue(string section, string entry, bool defaultValue)
        {
            bool r;
            object v = GetValue(section, entry);
            return v != null && bool.TryParse((string)v, out r) ? r : defaultValue;
        }

        public void SetValue(string section, string entry, object value)
        {
            XmlDocument doc = load();
            XmlElement s = find(doc.DocumentElement, "section", section);
            if (s == null)
            {
                s = doc.CreateElement("section");
                s.SetAttribute("name", section);
                doc.DocumentElement.AppendChild(s);
            }
            XmlElement e = find(s, "entry", entry);
            if (e == null)
            {
                e = doc.CreateElement("entry");
                e.SetAttribute("name", entry);
                s.AppendChild(e);
            }
            // This stub writes a null value as an empty entry; AMS.Profile's Config removes the
            // entry instead.
            e.InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
            string dir = Path.GetDirectoryName(_fileName);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            doc.Save(_fileName);
        }
    }
}
