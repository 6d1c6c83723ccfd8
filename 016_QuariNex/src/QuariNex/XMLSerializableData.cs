/*
 * Converts XMLSerializableData to and from XML bytes with XmlSerializer. SerializeXmlObject writes
 * into a memory stream and returns its bytes. DeSerializeFromDB copies an xpoEvent's data bytes
 * into a stream, rewinds it and reads it with DTDs prohibited and no resolver, wrapping failures
 * in SerializationException. BindChanger separately redirects binary-serialized type names from
 * the QuariNex assembly to a DLL in the current directory.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Security;
using QuariNex.XpoData.Elnenix;

namespace QuariNex
{
    /// <summary>
    /// XmlSerializer writes only public members, so all six fields are public; the Serializable
    /// attribute also allows binary formatting.
    /// </summary>
    [Serializable]
    public class XMLSerializableData
    {
        public byte[] binaryData;
        public int dataType;	
        public int source;		
        public string panelID;
        public string simid;
        public string panelType;
    }

    public class SerializationTools
    {
        /// <summary>
        /// Serialize an XMLSerializableData instance
        /// </summary>
        public static byte[] SerializeXmlObject(XMLSerializableData data)
        {
            byte[] _tempBuffer;
            var bformatter = new XmlSerializer(typeof(XMLSerializableData));

            using (MemoryStream stream = new MemoryStream())
            {
                // serialize and store it in a temporary buffer
                bformatter.Serialize(stream, data);
                _tempBuffer = stream.ToArray();
            }

            return _tempBuffer;
        }

        public static XMLSerializableData DeSerializeFromDB(xpoEvent _event)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(XMLSerializableData));
            XMLSerializableData x = null;

            byte[] buffer = _event.data; // buffer contains the byte[]
            var memStream = new MemoryStream();
            memStream.Write(buffer, 0, buffer.Length);
            // Rewinding is required because Write leaves the position at the end, where the reader
            // would find no XML; a null data field throws above, before the try block.
            memStream.Seek(0, SeekOrigin.Begin);
            try
            {
                using (XmlReader xmlreader = XmlReader.Create(memStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    x = (XMLSerializableData)serializer.Deserialize(xmlreader);
                }
            }
            catch (Exception ex)
            {
                // XmlSerializer usually reports the real cause as an inner exception, so that
                // exception's full text is kept as the message when present.
                if (ex.InnerException != null)
                    throw new SerializationException(ex.InnerException.ToString(), ex.InnerException);
                throw new SerializationException(ex.Message);
            }

            return x;
        }
    }

    internal class BindChanger : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type typeToDeserialize = null;

            // For each assemblyName/typeName that you want to deserialize by  
            // a new type, add a check for it.  
            if (assemblyName == "QuariNex")
            {
                switch (typeName)
                {
                    default:
                        {
                            // Trace for the type name "Ns.Type,Lib": the last part names Lib.dll
                            // in the current directory, and the remaining part is trimmed back to
                            // "Ns.Type" for the lookup. Any other assembly name returns null.
                            string[] part = typeName.Split(',');

                            string typeName2 = string.Empty;
                            string assemblyName2 = Environment.CurrentDirectory + "\\" + part[part.Length - 1] + ".dll";

                            for (int i = 0; i < part.Length - 2; i++)
                            {
                                typeName2 = typeName2 + part[i] + ",";
                            }
                            for (int i = part.Length - 2; i < part.Length - 1; i++)
                            {
                                typeName2 = typeName2 + ' ' + part[i];
                            }

                            System.Reflection.Assembly assemblyToLoad = System.Reflection.Assembly.LoadFrom(assemblyName2);
                            typeToDeserialize = assemblyToLoad.GetType(typeName2.Trim());
                        }
                        break;
                }
            }

            return typeToDeserialize;
        }
    }
}
