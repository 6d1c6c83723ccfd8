namespace ONVIF.ONVIFmedia {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.onvif.org/ver10/schema")]
    public class ImagingSettings20 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BacklightCompensation20 backlightCompensationField;
        
        private float brightnessField;
        
        private bool brightnessFieldSpecified;
        
        private float colorSaturationField;
        
        private bool colorSaturationFieldSpecified;
        
        private float contrastField;
        
        private bool contrastFieldSpecified;
        
        private Exposure20 exposureField;
        
        private FocusConfiguration20 focusField;
        
        private IrCutFilterMode irCutFilterField;
        
        private bool irCutFilterFieldSpecified;
        
        private float sharpnessField;
        
        private bool sharpnessFieldSpecified;
        
        private WideDynamicRange20 wideDynamicRangeField;
        
        private WhiteBalance20 whiteBalanceField;
        
        private ImagingSettingsExtension20 extensionField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BacklightCompensation20 BacklightCompensation {
            get {
                return default(BacklightCompensation20);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public float Brightness {
            get {
                return default(float);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrightnessSpecified {
            get {
                return true;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public float ColorSaturation {
            get {
                return default(float);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorSaturationSpecified {
            get {
                return true;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float Contrast {
            get {
                return default(float);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContrastSpecified {
            get {
                return true;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Exposure20 Exposure {
            get {
                return default(Exposure20);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FocusConfiguration20 Focus {
            get {
                return default(FocusConfiguration20);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IrCutFilterMode IrCutFilter {
            get {
                return default(IrCutFilterMode);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IrCutFilterSpecified {
            get {
                return true;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float Sharpness {
            get {
                return default(float);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SharpnessSpecified {
            get {
                return true;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public WideDynamicRange20 WideDynamicRange {
            get {
                return default(WideDynamicRange20);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public WhiteBalance20 WhiteBalance {
            get {
                return default(WhiteBalance20);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ImagingSettingsExtension20 Extension {
            get {
                return default(ImagingSettingsExtension20);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return default(System.Xml.XmlAttribute[]);
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
