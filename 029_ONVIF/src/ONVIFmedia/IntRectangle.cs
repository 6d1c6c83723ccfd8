using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace ONVIF.ONVIFmedia
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class IntRectangle : INotifyPropertyChanged
    {
        private int xField;
        private int yField;
        private int widthField;
        private int heightField;
        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute]
        public int x
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }

        [XmlAttribute]
        public int y
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }

        [XmlAttribute]
        public int width
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }

        [XmlAttribute]
        public int height
        {
            get
            {
                return default(int);
            }
            set
            {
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
