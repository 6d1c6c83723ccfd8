/*
 * Keeps two-level settings in an XML file shaped like an INI file. Sections are child elements of
 * an INI root, and keys are elements inside a section with the value as their text. The
 * constructor creates a minimal file if none exists and loads the document once. Each write edits
 * that in-memory document and saves the whole file, while reads use only the loaded copy, so later
 * outside changes to the file are not seen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace QuariNex
{
    public class IniFile
    {
        #region Fields

        private String filePath;
        private XmlDocument xmlDoc;
        private XmlNode root;

        #endregion

        #region Constructors

        public IniFile(String path)
        {            
            filePath = path;
            if (!File.Exists(filePath))
            {               
                using (StreamWriter sw = File.CreateText(filePath))
                {                   
                    sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");               
                    sw.WriteLine("<INI />");
                    sw.Close();
                }
            }
            xmlDoc = new XmlDocument();
            // A null resolver stops the loader from fetching external resources that the file
            // refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(path);
            // If the file's root element is not INI, root stays null and every later call throws
            // NullReferenceException.
            root = xmlDoc.SelectSingleNode("INI");
        }

        #endregion
        #region IniFun

        /// <summary>
        /// Sets a value in the XML based INI file
        /// </summary>
        /// <param name="section">The node name</param>
        /// <param name="key">The subnode name of the node</param>
        /// <param name="value">The value of the subnode</param>
        public void IniWriteValue(String section, String key, String value)
        {            
            // Section and key serve both as XPath in SelectSingleNode and as element names in
            // CreateElement, so they must be plain XML names; with duplicates, the first match
            // wins.
            XmlNode node = root.SelectSingleNode(section);
            if (node == null)
            {                
                // Example on an empty file: IniWriteValue("Db", "Port", "5432") produces
                // <INI><Db><Port>5432</Port></Db></INI>. A null key creates an empty section.
                node = xmlDoc.CreateElement(section, null);                
                if (key != null)
                {                    
                    XmlNode childNode = xmlDoc.CreateElement(key, null);
                    if (value != null)
                    {                        
                        XmlText text = xmlDoc.CreateTextNode(value);
                        childNode.AppendChild(text);
                    }
                    node.AppendChild(childNode);
                }                
                root.AppendChild(node);
            }
            else
            {                
                XmlNode childNode = node.SelectSingleNode(key);
                if (childNode == null)
                {
                    childNode = xmlDoc.CreateElement(key, null);                    
                    if (value != null)
                    {                        
                        XmlText text = xmlDoc.CreateTextNode(value);
                        childNode.AppendChild(text);
                    }                    
                    node.AppendChild(childNode);
                }
                else
                {
                    // An existing value is replaced only when the text differs and the new value
                    // is not null; a null value leaves the stored text in place.
                    if (childNode.InnerText != value)
                    {
                        if (value != null)
                        {                            
                            XmlText text = xmlDoc.CreateTextNode(value);
                            childNode.RemoveAll();
                            childNode.AppendChild(text);
                        }                        
                    }
                }
            }
            xmlDoc.Save(filePath);
        }

        /// <summary>
        /// Gets a value from the XML based INI file
        /// </summary>
        /// <param name="section">The node name</param>
        /// <param name="key">The subnode name of the node</param>
        public String IniReadValue(String section, String key)
        {
            // Returns null both for a missing section and for a missing key; an empty element
            // returns an empty string.
            XmlNode xn = root.SelectSingleNode(section);
            if (xn == null)
            {
                return null;
            }
            else
            {
                XmlNode childNode = xn.SelectSingleNode(key);
                return childNode == null ? null : childNode.InnerText;
            }
        }

        /// <summary>
        /// Gets all values for a given node name
        /// </summary>
        /// <param name="section">The node name</param>
        public KeyValuePair<String, String>[] IniReadAllChildValues(String section)
        {
            KeyValuePair<String, String>[] values;
            XmlNode xn = root.SelectSingleNode(section);
            if (xn == null)
            {
                return null;
            }
            else
            {
                // ChildNodes also includes comments and stray text, which appear as pairs named
                // like #comment. Pairs keep document order, and a missing section returns null
                // rather than an empty array.
                XmlNodeList xnl = xn.ChildNodes;
                values = new KeyValuePair<String, String>[xnl.Count];
                int i = 0;
                
                foreach (XmlNode childNode in xnl)
                {
                    values[i] = new KeyValuePair<String, String>(childNode.Name, childNode == null ? null : childNode.InnerText);
                    i++;
                }
                return values;
            }
        }
        #endregion
    }
}
