namespace ONVIF.ONVIFptz {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompatibleConfigurationsResponse", WrapperNamespace="http://www.onvif.org/ver20/ptz/wsdl", IsWrapped=true)]
    public partial class GetCompatibleConfigurationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.onvif.org/ver20/ptz/wsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PTZConfiguration")]
        public ONVIF.ONVIFptz.PTZConfiguration[] PTZConfiguration;
        
        public GetCompatibleConfigurationsResponse() {
        }
        
        public GetCompatibleConfigurationsResponse(ONVIF.ONVIFptz.PTZConfiguration[] PTZConfiguration) {
            this.PTZConfiguration = PTZConfiguration;
        }
    }
}
