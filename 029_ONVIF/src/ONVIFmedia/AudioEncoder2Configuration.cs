using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml;

namespace ONVIF.ONVIFmedia
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class AudioEncoder2Configuration : ConfigurationEntity
    {
        private string encodingField;
        private MulticastConfiguration multicastField;
        private int bitrateField;
        private int sampleRateField;
        private XmlElement[] anyField;
        private XmlAttribute[] anyAttrField;

        [XmlElement(Order = 0)]
        public string Encoding
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }

        [XmlElement(Order = 1)]
        public MulticastConfiguration Multicast
        {
            get
            {
                return default(MulticastConfiguration);
            }
            set
            {
            }
        }

        [XmlElement(Order = 2)]
        public int Bitrate
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }

        [XmlElement(Order = 3)]
        public int SampleRate
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }

        [XmlAnyElement(Order = 4)]
        public XmlElement[] Any
        {
            get
            {
                return default(XmlElement[]);
            }
            set
            {
            }
        }

        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr
        {
            get
            {
                return default(XmlAttribute[]);
            }
            set
            {
            }
        }
    }
}
