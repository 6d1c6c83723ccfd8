namespace ONVIF.ONVIFmedia {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.onvif.org/ver10/schema")]
    public class Exposure20 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ExposureMode modeField;
        
        private ExposurePriority priorityField;
        
        private bool priorityFieldSpecified;
        
        private Rectangle windowField;
        
        private float minExposureTimeField;
        
        private bool minExposureTimeFieldSpecified;
        
        private float maxExposureTimeField;
        
        private bool maxExposureTimeFieldSpecified;
        
        private float minGainField;
        
        private bool minGainFieldSpecified;
        
        private float maxGainField;
        
        private bool maxGainFieldSpecified;
        
        private float minIrisField;
        
        private bool minIrisFieldSpecified;
        
        private float maxIrisField;
        
        private bool maxIrisFieldSpecified;
        
        private float exposureTimeField;
        
        private bool exposureTimeFieldSpecified;
        
        private float gainField;
        
        private bool gainFieldSpecified;
        
        private float irisField;
        
        private bool irisFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExposureMode Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExposurePriority Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrioritySpecified {
            get {
                return this.priorityFieldSpecified;
            }
            set {
                this.priorityFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Rectangle Window {
            get {
                return this.windowField;
            }
            set {
                this.windowField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float MinExposureTime {
            get {
                return this.minExposureTimeField;
            }
            set {
                this.minExposureTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinExposureTimeSpecified {
            get {
                return this.minExposureTimeFieldSpecified;
            }
            set {
                this.minExposureTimeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float MaxExposureTime {
            get {
                return this.maxExposureTimeField;
            }
            set {
                this.maxExposureTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxExposureTimeSpecified {
            get {
                return this.maxExposureTimeFieldSpecified;
            }
            set {
                this.maxExposureTimeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float MinGain {
            get {
                return this.minGainField;
            }
            set {
                this.minGainField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinGainSpecified {
            get {
                return this.minGainFieldSpecified;
            }
            set {
                this.minGainFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public float MaxGain {
            get {
                return this.maxGainField;
            }
            set {
                this.maxGainField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxGainSpecified {
            get {
                return this.maxGainFieldSpecified;
            }
            set {
                this.maxGainFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float MinIris {
            get {
                return this.minIrisField;
            }
            set {
                this.minIrisField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinIrisSpecified {
            get {
                return this.minIrisFieldSpecified;
            }
            set {
                this.minIrisFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public float MaxIris {
            get {
                return this.maxIrisField;
            }
            set {
                this.maxIrisField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxIrisSpecified {
            get {
                return this.maxIrisFieldSpecified;
            }
            set {
                this.maxIrisFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public float ExposureTime {
            get {
                return this.exposureTimeField;
            }
            set {
                this.exposureTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExposureTimeSpecified {
            get {
                return this.exposureTimeFieldSpecified;
            }
            set {
                this.exposureTimeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public float Gain {
            get {
                return this.gainField;
            }
            set {
                this.gainField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GainSpecified {
            get {
                return this.gainFieldSpecified;
            }
            set {
                this.gainFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public float Iris {
            get {
                return this.irisField;
            }
            set {
                this.irisField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IrisSpecified {
            get {
                return this.irisFieldSpecified;
            }
            set {
                this.irisFieldSpecified = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
