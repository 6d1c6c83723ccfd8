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
    public class VideoRateControl2 : INotifyPropertyChanged
    {
        private float frameRateLimitField;
        private int bitrateLimitField;
        private XmlElement[] anyField;
        private bool constantBitRateField;
        private bool constantBitRateFieldSpecified;
        private XmlAttribute[] anyAttrField;
        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlElement(Order = 0)]
        public float FrameRateLimit
        {
            get
            {
                return this.frameRateLimitField;
            }
            set
            {
                this.frameRateLimitField = value;
            }
        }

        [XmlElement(Order = 1)]
        public int BitrateLimit
        {
            get
            {
                return this.bitrateLimitField;
            }
            set
            {
                this.bitrateLimitField = value;
            }
        }

        [XmlAnyElement(Order = 2)]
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
        public bool ConstantBitRate
        {
            get
            {
                return this.constantBitRateField;
            }
            set
            {
                this.constantBitRateField = value;
            }
        }

        [XmlIgnore]
        public bool ConstantBitRateSpecified
        {
            get
            {
                return this.constantBitRateFieldSpecified;
            }
            set
            {
                this.constantBitRateFieldSpecified = value;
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

        // Events

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }
            remove
            {
            }
        }

        // Methods



        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
