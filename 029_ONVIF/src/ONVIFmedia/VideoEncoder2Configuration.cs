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
    public class VideoEncoder2Configuration : ConfigurationEntity
    {
        private string encodingField;
        private VideoResolution2 resolutionField;
        private VideoRateControl2 rateControlField;
        private MulticastConfiguration multicastField;
        private float qualityField;
        private XmlElement[] anyField;
        private int govLengthField;
        private bool govLengthFieldSpecified;
        private string profileField;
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
        public VideoResolution2 Resolution
        {
            get
            {
                return default(VideoResolution2);
            }
            set
            {
            }
        }

        [XmlElement(Order = 2)]
        public VideoRateControl2 RateControl
        {
            get
            {
                return default(VideoRateControl2);
            }
            set
            {
            }
        }

        [XmlElement(Order = 3)]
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

        [XmlElement(Order = 4)]
        public float Quality
        {
            get
            {
                return default(float);
            }
            set
            {
            }
        }

        [XmlAnyElement(Order = 5)]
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

        [XmlAttribute]
        public int GovLength
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }

        [XmlIgnore]
        public bool GovLengthSpecified
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [XmlAttribute]
        public string Profile
        {
            get
            {
                return default(string);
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
