namespace ONVIF.ONVIFptz {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PTZClient : System.ServiceModel.ClientBase<PTZ>, PTZ {
        
        public PTZClient() {
        }
        
        public PTZClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PTZClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PTZClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PTZClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ONVIF.ONVIFptz.Capabilities GetServiceCapabilities() {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.Capabilities> GetServiceCapabilitiesAsync() {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.GetNodesResponse ONVIF.ONVIFptz.PTZ.GetNodes(ONVIF.ONVIFptz.GetNodesRequest request) {
            return default;
        }
        
        public ONVIF.ONVIFptz.PTZNode[] GetNodes() {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetNodesResponse> ONVIF.ONVIFptz.PTZ.GetNodesAsync(ONVIF.ONVIFptz.GetNodesRequest request) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetNodesResponse> GetNodesAsync() {
            return default;
        }
        
        public ONVIF.ONVIFptz.PTZNode GetNode(string NodeToken) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PTZNode> GetNodeAsync(string NodeToken) {
            return default;
        }
        
        public ONVIF.ONVIFptz.PTZConfiguration GetConfiguration(string PTZConfigurationToken) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PTZConfiguration> GetConfigurationAsync(string PTZConfigurationToken) {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.GetConfigurationsResponse ONVIF.ONVIFptz.PTZ.GetConfigurations(ONVIF.ONVIFptz.GetConfigurationsRequest request) {
            return default;
        }
        
        public ONVIF.ONVIFptz.PTZConfiguration[] GetConfigurations() {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetConfigurationsResponse> ONVIF.ONVIFptz.PTZ.GetConfigurationsAsync(ONVIF.ONVIFptz.GetConfigurationsRequest request) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetConfigurationsResponse> GetConfigurationsAsync() {
            return default;
        }
        
        public void SetConfiguration(ONVIF.ONVIFptz.PTZConfiguration PTZConfiguration, bool ForcePersistence) {
        }
        
        public System.Threading.Tasks.Task SetConfigurationAsync(ONVIF.ONVIFptz.PTZConfiguration PTZConfiguration, bool ForcePersistence) {
            return default;
        }
        
        public ONVIF.ONVIFptz.PTZConfigurationOptions GetConfigurationOptions(string ConfigurationToken) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PTZConfigurationOptions> GetConfigurationOptionsAsync(string ConfigurationToken) {
            return default;
        }
        
        public string SendAuxiliaryCommand(string ProfileToken, string AuxiliaryData) {
            return default;
        }
        
        public System.Threading.Tasks.Task<string> SendAuxiliaryCommandAsync(string ProfileToken, string AuxiliaryData) {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.GetPresetsResponse ONVIF.ONVIFptz.PTZ.GetPresets(ONVIF.ONVIFptz.GetPresetsRequest request) {
            return default;
        }
        
        public ONVIF.ONVIFptz.PTZPreset[] GetPresets(string ProfileToken) {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetPresetsResponse> ONVIF.ONVIFptz.PTZ.GetPresetsAsync(ONVIF.ONVIFptz.GetPresetsRequest request) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetPresetsResponse> GetPresetsAsync(string ProfileToken) {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.SetPresetResponse ONVIF.ONVIFptz.PTZ.SetPreset(ONVIF.ONVIFptz.SetPresetRequest request) {
            return default;
        }
        
        public void SetPreset(string ProfileToken, string PresetName, ref string PresetToken) {
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.SetPresetResponse> SetPresetAsync(ONVIF.ONVIFptz.SetPresetRequest request) {
            return default;
        }
        
        public void RemovePreset(string ProfileToken, string PresetToken) {
        }
        
        public System.Threading.Tasks.Task RemovePresetAsync(string ProfileToken, string PresetToken) {
            return default;
        }
        
        public void GotoPreset(string ProfileToken, string PresetToken, ONVIF.ONVIFptz.PTZSpeed Speed) {
        }
        
        public System.Threading.Tasks.Task GotoPresetAsync(string ProfileToken, string PresetToken, ONVIF.ONVIFptz.PTZSpeed Speed) {
            return default;
        }
        
        public void GotoHomePosition(string ProfileToken, ONVIF.ONVIFptz.PTZSpeed Speed) {
        }
        
        public System.Threading.Tasks.Task GotoHomePositionAsync(string ProfileToken, ONVIF.ONVIFptz.PTZSpeed Speed) {
            return default;
        }
        
        public void SetHomePosition(string ProfileToken) {
        }
        
        public System.Threading.Tasks.Task SetHomePositionAsync(string ProfileToken) {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.ContinuousMoveResponse ONVIF.ONVIFptz.PTZ.ContinuousMove(ONVIF.ONVIFptz.ContinuousMoveRequest request) {
            return default;
        }
        
        public void ContinuousMove(string ProfileToken, ONVIF.ONVIFptz.PTZSpeed Velocity, string Timeout) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.ContinuousMoveResponse> ONVIF.ONVIFptz.PTZ.ContinuousMoveAsync(ONVIF.ONVIFptz.ContinuousMoveRequest request) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.ContinuousMoveResponse> ContinuousMoveAsync(string ProfileToken, ONVIF.ONVIFptz.PTZSpeed Velocity, string Timeout) {
            return default;
        }
        
        public void RelativeMove(string ProfileToken, ONVIF.ONVIFptz.PTZVector Translation, ONVIF.ONVIFptz.PTZSpeed Speed) {
        }
        
        public System.Threading.Tasks.Task RelativeMoveAsync(string ProfileToken, ONVIF.ONVIFptz.PTZVector Translation, ONVIF.ONVIFptz.PTZSpeed Speed) {
            return default;
        }
        
        public ONVIF.ONVIFptz.PTZStatus GetStatus(string ProfileToken) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PTZStatus> GetStatusAsync(string ProfileToken) {
            return default;
        }
        
        public void AbsoluteMove(string ProfileToken, ONVIF.ONVIFptz.PTZVector Position, ONVIF.ONVIFptz.PTZSpeed Speed) {
        }
        
        public System.Threading.Tasks.Task AbsoluteMoveAsync(string ProfileToken, ONVIF.ONVIFptz.PTZVector Position, ONVIF.ONVIFptz.PTZSpeed Speed) {
            return default;
        }
        
        public void Stop(string ProfileToken, bool PanTilt, bool Zoom) {
        }
        
        public System.Threading.Tasks.Task StopAsync(string ProfileToken, bool PanTilt, bool Zoom) {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.GetPresetToursResponse ONVIF.ONVIFptz.PTZ.GetPresetTours(ONVIF.ONVIFptz.GetPresetToursRequest request) {
            return default;
        }
        
        public ONVIF.ONVIFptz.PresetTour[] GetPresetTours(string ProfileToken) {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetPresetToursResponse> ONVIF.ONVIFptz.PTZ.GetPresetToursAsync(ONVIF.ONVIFptz.GetPresetToursRequest request) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetPresetToursResponse> GetPresetToursAsync(string ProfileToken) {
            return default;
        }
        
        public ONVIF.ONVIFptz.PresetTour GetPresetTour(string ProfileToken, string PresetTourToken) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PresetTour> GetPresetTourAsync(string ProfileToken, string PresetTourToken) {
            return default;
        }
        
        public ONVIF.ONVIFptz.PTZPresetTourOptions GetPresetTourOptions(string ProfileToken, string PresetTourToken) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PTZPresetTourOptions> GetPresetTourOptionsAsync(string ProfileToken, string PresetTourToken) {
            return default;
        }
        
        public string CreatePresetTour(string ProfileToken) {
            return default;
        }
        
        public System.Threading.Tasks.Task<string> CreatePresetTourAsync(string ProfileToken) {
            return default;
        }
        
        public void ModifyPresetTour(string ProfileToken, ONVIF.ONVIFptz.PresetTour PresetTour) {
        }
        
        public System.Threading.Tasks.Task ModifyPresetTourAsync(string ProfileToken, ONVIF.ONVIFptz.PresetTour PresetTour) {
            return default;
        }
        
        public void OperatePresetTour(string ProfileToken, string PresetTourToken, ONVIF.ONVIFptz.PTZPresetTourOperation Operation) {
        }
        
        public System.Threading.Tasks.Task OperatePresetTourAsync(string ProfileToken, string PresetTourToken, ONVIF.ONVIFptz.PTZPresetTourOperation Operation) {
            return default;
        }
        
        public void RemovePresetTour(string ProfileToken, string PresetTourToken) {
        }
        
        public System.Threading.Tasks.Task RemovePresetTourAsync(string ProfileToken, string PresetTourToken) {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.GetCompatibleConfigurationsResponse ONVIF.ONVIFptz.PTZ.GetCompatibleConfigurations(ONVIF.ONVIFptz.GetCompatibleConfigurationsRequest request) {
            return default;
        }
        
        public ONVIF.ONVIFptz.PTZConfiguration[] GetCompatibleConfigurations(string ProfileToken) {
            return default;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetCompatibleConfigurationsResponse> ONVIF.ONVIFptz.PTZ.GetCompatibleConfigurationsAsync(ONVIF.ONVIFptz.GetCompatibleConfigurationsRequest request) {
            return default;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetCompatibleConfigurationsResponse> GetCompatibleConfigurationsAsync(string ProfileToken) {
            return default;
        }
    }
}
