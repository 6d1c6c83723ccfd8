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
    public class MetadataConfigurationExtension : INotifyPropertyChanged
    {
        private XmlElement[] anyField;
        private PropertyChangedEventHandler propertyChangedHandler;



        [XmlAnyElement(Order = 0, Namespace = "http://www.onvif.org/ver10/schema")]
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





        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
