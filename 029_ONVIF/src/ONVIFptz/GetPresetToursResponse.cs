namespace ONVIF.ONVIFptz {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPresetToursResponse", WrapperNamespace="http://www.onvif.org/ver20/ptz/wsdl", IsWrapped=true)]
    public partial class GetPresetToursResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/ptz/wsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PresetTour")]
        public ONVIF.ONVIFptz.PresetTour[] PresetTour;
        
        public GetPresetToursResponse() {
        }
        
        public GetPresetToursResponse(ONVIF.ONVIFptz.PresetTour[] PresetTour) {
            this.PresetTour = PresetTour;
        }
    }
}
