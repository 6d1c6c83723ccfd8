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
                return this.encodingField;
            }
            set
            {
                this.encodingField = value;
            }
        }

        [XmlElement(Order = 1)]
        public VideoResolution2 Resolution
        {
            get
            {
                return this.resolutionField;
            }
            set
            {
                this.resolutionField = value;
            }
        }

        [XmlElement(Order = 2)]
        public VideoRateControl2 RateControl
        {
            get
            {
                return this.rateControlField;
            }
            set
            {
                this.rateControlField = value;
            }
        }

        [XmlElement(Order = 3)]
        public MulticastConfiguration Multicast
        {
            get
            {
                return this.multicastField;
            }
            set
            {
                this.multicastField = value;
            }
        }

        [XmlElement(Order = 4)]
        public float Quality
        {
            get
            {
                return this.qualityField;
            }
            set
            {
                this.qualityField = value;
            }
        }

        [XmlAnyElement(Order = 5)]
        public XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }

        [XmlAttribute]
        public int GovLength
        {
            get
            {
                return this.govLengthField;
            }
            set
            {
                this.govLengthField = value;
            }
        }

        [XmlIgnore]
        public bool GovLengthSpecified
        {
            get
            {
                return this.govLengthFieldSpecified;
            }
            set
            {
                this.govLengthFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public string Profile
        {
            get
            {
                return this.profileField;
            }
            set
            {
                this.profileField = value;
            }
        }

        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
}
