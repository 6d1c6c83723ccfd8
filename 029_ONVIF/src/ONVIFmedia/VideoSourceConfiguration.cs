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
    public class VideoSourceConfiguration : ConfigurationEntity
    {
        private string sourceTokenField;
        private IntRectangle boundsField;
        private XmlElement[] anyField;
        private VideoSourceConfigurationExtension extensionField;
        private XmlAttribute[] anyAttrField;

        [XmlElement(Order = 0)]
        public string SourceToken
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
        public IntRectangle Bounds
        {
            get
            {
                return default(IntRectangle);
            }
            set
            {
            }
        }

        [XmlAnyElement(Order = 2)]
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

        [XmlElement(Order = 3)]
        public VideoSourceConfigurationExtension Extension
        {
            get
            {
                return default(VideoSourceConfigurationExtension);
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
