/*
 * Converts a ConfigObject to an XML string and back with XmlSerializer, working in memory through
 * a StringWriter or a StringReader. A null object, or a null, empty or whitespace string, returns
 * null without calling the serializer.
 */
using ConfigurationObject;
using System.Xml.Serialization;
using System.IO;

namespace Serializer
{
    public class Serializer
    {
        public static string Serialize(ConfigurationObject.ConfigObject dataToSerialize)
        {
            if (dataToSerialize == null) 
                return null;

            using (StringWriter stringwriter = new System.IO.StringWriter())
            {
                // The serializer is built from the object's runtime type, while Deserialize always
                // uses ConfigObject.
                var serializer = new XmlSerializer(dataToSerialize.GetType());
                serializer.Serialize(stringwriter, dataToSerialize);
                return stringwriter.ToString();
            }
        }

        public static ConfigurationObject.ConfigObject Deserialize(string xmlText)
        {
            if (string.IsNullOrWhiteSpace(xmlText))
                return null;

            using (StringReader stringReader = new System.IO.StringReader(xmlText))
            {
                var serializer = new XmlSerializer(typeof(ConfigurationObject.ConfigObject));
                return (ConfigObject)serializer.Deserialize(stringReader);
            }
        }
    }
}
