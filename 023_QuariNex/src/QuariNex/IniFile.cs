using System;
using System.Xml;
using System.Collections.Generic;

namespace QuariNex
{
    /// <summary>
    /// Stores or loads data in an XML settings file
    /// </summary>
    public class IniFile
    {
        private string FilePath;
        private XmlDocument doc;
        private XmlNode node;

        public IniFile(string path)
        {
            FilePath = path;
        }

        public void IniWriteValue(string section, string key, string value)
        {
            doc = new XmlDocument { XmlResolver = null };

            try
            {
                doc.Load(this.FilePath);
            }
            catch (Exception)
            {
                return;
            }

            XmlElement parent;
            XmlElement child = doc.CreateElement(key);
            child.InnerText = value;

            // Find if section exists
            XmlNodeList sectionList = doc.GetElementsByTagName(section);
            if (sectionList.Count < 1)
            {
                parent = doc.CreateElement(section);

                parent.AppendChild(child);
                doc.DocumentElement.AppendChild(parent);
                doc.Save(this.FilePath);
            }
            else
            {
                // Find key
                XmlNodeList keyList = doc.SelectNodes(string.Format("descendant::{0}", key));
                if (keyList.Count < 1)
                {
                    // not exists, add child to section
                    ((XmlNode)doc.GetElementsByTagName(section)[0]).AppendChild(child);
                    doc.Save(this.FilePath);
                }
                else
                {
                    ((XmlElement)doc.SelectSingleNode(string.Format("descendant::{0}", key))).InnerText = value;
                    doc.Save(this.FilePath);
                }
            }
        }

        public string IniReadValue(string section, string key)
        {
            doc = new XmlDocument { XmlResolver = null };

            try
            {
                doc.Load(this.FilePath);
            }
            catch (Exception)
            {
                return string.Empty;
            }

            node = doc.SelectSingleNode(string.Format("descendant::{0}", section));

            if (node == null || node.ChildNodes.Count < 1)
            {
                return string.Empty;
            }

            XmlElement current = null;
            foreach (XmlElement elem in node)
            {
                if (elem.Name == key)
                {
                    current = elem;
                }
            }

            return current != null ? current.InnerText : "";
        }

        public KeyValuePair<string, string>[] IniReadAllChildValues(string section)
        {
            doc = new XmlDocument { XmlResolver = null };

            try
            {
                doc.Load(this.FilePath);
            }
            catch (Exception)
            {
                return new[] { new KeyValuePair<string, string>() };
            }

            node = doc.SelectSingleNode(string.Format("descendant::{0}", section));

            if (node == null || node.ChildNodes.Count < 1)
            {
                return new[] { new KeyValuePair<string, string>() };
            }

            var array = new List<KeyValuePair<string, string>>();
            foreach (XmlElement elem in node)
            {
                array.Add(new KeyValuePair<string, string>(elem.Name, elem.InnerText));
            }

            return array.ToArray();
        }
    }
}
