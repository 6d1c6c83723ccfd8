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
            return base.Channel.GetServiceCapabilities();
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.Capabilities> GetServiceCapabilitiesAsync() {
            return base.Channel.GetServiceCapabilitiesAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.GetNodesResponse ONVIF.ONVIFptz.PTZ.GetNodes(ONVIF.ONVIFptz.GetNodesRequest request) {
            return base.Channel.GetNodes(request);
        }
        
        public ONVIF.ONVIFptz.PTZNode[] GetNodes() {
            GetNodesRequest inValue = new GetNodesRequest();
            GetNodesResponse retVal = ((PTZ)(this)).GetNodes(inValue);
            return retVal.PTZNode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetNodesResponse> ONVIF.ONVIFptz.PTZ.GetNodesAsync(ONVIF.ONVIFptz.GetNodesRequest request) {
            return base.Channel.GetNodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetNodesResponse> GetNodesAsync() {
            GetNodesRequest inValue = new GetNodesRequest();
            return ((PTZ)(this)).GetNodesAsync(inValue);
        }
        
        public ONVIF.ONVIFptz.PTZNode GetNode(string NodeToken) {
            return base.Channel.GetNode(NodeToken);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PTZNode> GetNodeAsync(string NodeToken) {
            return base.Channel.GetNodeAsync(NodeToken);
        }
        
        public ONVIF.ONVIFptz.PTZConfiguration GetConfiguration(string PTZConfigurationToken) {
            return base.Channel.GetConfiguration(PTZConfigurationToken);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PTZConfiguration> GetConfigurationAsync(string PTZConfigurationToken) {
            return base.Channel.GetConfigurationAsync(PTZConfigurationToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.GetConfigurationsResponse ONVIF.ONVIFptz.PTZ.GetConfigurations(ONVIF.ONVIFptz.GetConfigurationsRequest request) {
            return base.Channel.GetConfigurations(request);
        }
        
        public ONVIF.ONVIFptz.PTZConfiguration[] GetConfigurations() {
            GetConfigurationsRequest inValue = new GetConfigurationsRequest();
            GetConfigurationsResponse retVal = ((PTZ)(this)).GetConfigurations(inValue);
            return retVal.PTZConfiguration;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetConfigurationsResponse> ONVIF.ONVIFptz.PTZ.GetConfigurationsAsync(ONVIF.ONVIFptz.GetConfigurationsRequest request) {
            return base.Channel.GetConfigurationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetConfigurationsResponse> GetConfigurationsAsync() {
            GetConfigurationsRequest inValue = new GetConfigurationsRequest();
            return ((PTZ)(this)).GetConfigurationsAsync(inValue);
        }
        
        public void SetConfiguration(ONVIF.ONVIFptz.PTZConfiguration PTZConfiguration, bool ForcePersistence) {
            base.Channel.SetConfiguration(PTZConfiguration, ForcePersistence);
        }
        
        public System.Threading.Tasks.Task SetConfigurationAsync(ONVIF.ONVIFptz.PTZConfiguration PTZConfiguration, bool ForcePersistence) {
            return base.Channel.SetConfigurationAsync(PTZConfiguration, ForcePersistence);
        }
        
        public ONVIF.ONVIFptz.PTZConfigurationOptions GetConfigurationOptions(string ConfigurationToken) {
            return base.Channel.GetConfigurationOptions(ConfigurationToken);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PTZConfigurationOptions> GetConfigurationOptionsAsync(string ConfigurationToken) {
            return base.Channel.GetConfigurationOptionsAsync(ConfigurationToken);
        }
        
        public string SendAuxiliaryCommand(string ProfileToken, string AuxiliaryData) {
            return base.Channel.SendAuxiliaryCommand(ProfileToken, AuxiliaryData);
        }
        
        public System.Threading.Tasks.Task<string> SendAuxiliaryCommandAsync(string ProfileToken, string AuxiliaryData) {
            return base.Channel.SendAuxiliaryCommandAsync(ProfileToken, AuxiliaryData);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.GetPresetsResponse ONVIF.ONVIFptz.PTZ.GetPresets(ONVIF.ONVIFptz.GetPresetsRequest request) {
            return base.Channel.GetPresets(request);
        }
        
        public ONVIF.ONVIFptz.PTZPreset[] GetPresets(string ProfileToken) {
            GetPresetsRequest inValue = new GetPresetsRequest();
            inValue.ProfileToken = ProfileToken;
            GetPresetsResponse retVal = ((PTZ)(this)).GetPresets(inValue);
            return retVal.Preset;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetPresetsResponse> ONVIF.ONVIFptz.PTZ.GetPresetsAsync(ONVIF.ONVIFptz.GetPresetsRequest request) {
            return base.Channel.GetPresetsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetPresetsResponse> GetPresetsAsync(string ProfileToken) {
            GetPresetsRequest inValue = new GetPresetsRequest();
            inValue.ProfileToken = ProfileToken;
            return ((PTZ)(this)).GetPresetsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.SetPresetResponse ONVIF.ONVIFptz.PTZ.SetPreset(ONVIF.ONVIFptz.SetPresetRequest request) {
            return base.Channel.SetPreset(request);
        }
        
        public void SetPreset(string ProfileToken, string PresetName, ref string PresetToken) {
            SetPresetRequest inValue = new SetPresetRequest();
            inValue.ProfileToken = ProfileToken;
            inValue.PresetName = PresetName;
            inValue.PresetToken = PresetToken;
            SetPresetResponse retVal = ((PTZ)(this)).SetPreset(inValue);
            PresetToken = retVal.PresetToken;
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.SetPresetResponse> SetPresetAsync(ONVIF.ONVIFptz.SetPresetRequest request) {
            return base.Channel.SetPresetAsync(request);
        }
        
        public void RemovePreset(string ProfileToken, string PresetToken) {
            base.Channel.RemovePreset(ProfileToken, PresetToken);
        }
        
        public System.Threading.Tasks.Task RemovePresetAsync(string ProfileToken, string PresetToken) {
            return base.Channel.RemovePresetAsync(ProfileToken, PresetToken);
        }
        
        public void GotoPreset(string ProfileToken, string PresetToken, ONVIF.ONVIFptz.PTZSpeed Speed) {
            base.Channel.GotoPreset(ProfileToken, PresetToken, Speed);
        }
        
        public System.Threading.Tasks.Task GotoPresetAsync(string ProfileToken, string PresetToken, ONVIF.ONVIFptz.PTZSpeed Speed) {
            return base.Channel.GotoPresetAsync(ProfileToken, PresetToken, Speed);
        }
        
        public void GotoHomePosition(string ProfileToken, ONVIF.ONVIFptz.PTZSpeed Speed) {
            base.Channel.GotoHomePosition(ProfileToken, Speed);
        }
        
        public System.Threading.Tasks.Task GotoHomePositionAsync(string ProfileToken, ONVIF.ONVIFptz.PTZSpeed Speed) {
            return base.Channel.GotoHomePositionAsync(ProfileToken, Speed);
        }
        
        public void SetHomePosition(string ProfileToken) {
            base.Channel.SetHomePosition(ProfileToken);
        }
        
        public System.Threading.Tasks.Task SetHomePositionAsync(string ProfileToken) {
            return base.Channel.SetHomePositionAsync(ProfileToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.ContinuousMoveResponse ONVIF.ONVIFptz.PTZ.ContinuousMove(ONVIF.ONVIFptz.ContinuousMoveRequest request) {
            return base.Channel.ContinuousMove(request);
        }
        
        public void ContinuousMove(string ProfileToken, ONVIF.ONVIFptz.PTZSpeed Velocity, string Timeout) {
            ContinuousMoveRequest inValue = new ContinuousMoveRequest();
            inValue.ProfileToken = ProfileToken;
            inValue.Velocity = Velocity;
            inValue.Timeout = Timeout;
            ContinuousMoveResponse retVal = ((PTZ)(this)).ContinuousMove(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.ContinuousMoveResponse> ONVIF.ONVIFptz.PTZ.ContinuousMoveAsync(ONVIF.ONVIFptz.ContinuousMoveRequest request) {
            return base.Channel.ContinuousMoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.ContinuousMoveResponse> ContinuousMoveAsync(string ProfileToken, ONVIF.ONVIFptz.PTZSpeed Velocity, string Timeout) {
            ContinuousMoveRequest inValue = new ContinuousMoveRequest();
            inValue.ProfileToken = ProfileToken;
            inValue.Velocity = Velocity;
            inValue.Timeout = Timeout;
            return ((PTZ)(this)).ContinuousMoveAsync(inValue);
        }
        
        public void RelativeMove(string ProfileToken, ONVIF.ONVIFptz.PTZVector Translation, ONVIF.ONVIFptz.PTZSpeed Speed) {
            base.Channel.RelativeMove(ProfileToken, Translation, Speed);
        }
        
        public System.Threading.Tasks.Task RelativeMoveAsync(string ProfileToken, ONVIF.ONVIFptz.PTZVector Translation, ONVIF.ONVIFptz.PTZSpeed Speed) {
            return base.Channel.RelativeMoveAsync(ProfileToken, Translation, Speed);
        }
        
        public ONVIF.ONVIFptz.PTZStatus GetStatus(string ProfileToken) {
            return base.Channel.GetStatus(ProfileToken);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PTZStatus> GetStatusAsync(string ProfileToken) {
            return base.Channel.GetStatusAsync(ProfileToken);
        }
        
        public void AbsoluteMove(string ProfileToken, ONVIF.ONVIFptz.PTZVector Position, ONVIF.ONVIFptz.PTZSpeed Speed) {
            base.Channel.AbsoluteMove(ProfileToken, Position, Speed);
        }
        
        public System.Threading.Tasks.Task AbsoluteMoveAsync(string ProfileToken, ONVIF.ONVIFptz.PTZVector Position, ONVIF.ONVIFptz.PTZSpeed Speed) {
            return base.Channel.AbsoluteMoveAsync(ProfileToken, Position, Speed);
        }
        
        public void Stop(string ProfileToken, bool PanTilt, bool Zoom) {
            base.Channel.Stop(ProfileToken, PanTilt, Zoom);
        }
        
        public System.Threading.Tasks.Task StopAsync(string ProfileToken, bool PanTilt, bool Zoom) {
            return base.Channel.StopAsync(ProfileToken, PanTilt, Zoom);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.GetPresetToursResponse ONVIF.ONVIFptz.PTZ.GetPresetTours(ONVIF.ONVIFptz.GetPresetToursRequest request) {
            return base.Channel.GetPresetTours(request);
        }
        
        public ONVIF.ONVIFptz.PresetTour[] GetPresetTours(string ProfileToken) {
            GetPresetToursRequest inValue = new GetPresetToursRequest();
            inValue.ProfileToken = ProfileToken;
            GetPresetToursResponse retVal = ((PTZ)(this)).GetPresetTours(inValue);
            return retVal.PresetTour;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetPresetToursResponse> ONVIF.ONVIFptz.PTZ.GetPresetToursAsync(ONVIF.ONVIFptz.GetPresetToursRequest request) {
            return base.Channel.GetPresetToursAsync(request);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetPresetToursResponse> GetPresetToursAsync(string ProfileToken) {
            GetPresetToursRequest inValue = new GetPresetToursRequest();
            inValue.ProfileToken = ProfileToken;
            return ((PTZ)(this)).GetPresetToursAsync(inValue);
        }
        
        public ONVIF.ONVIFptz.PresetTour GetPresetTour(string ProfileToken, string PresetTourToken) {
            return base.Channel.GetPresetTour(ProfileToken, PresetTourToken);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PresetTour> GetPresetTourAsync(string ProfileToken, string PresetTourToken) {
            return base.Channel.GetPresetTourAsync(ProfileToken, PresetTourToken);
        }
        
        public ONVIF.ONVIFptz.PTZPresetTourOptions GetPresetTourOptions(string ProfileToken, string PresetTourToken) {
            return base.Channel.GetPresetTourOptions(ProfileToken, PresetTourToken);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.PTZPresetTourOptions> GetPresetTourOptionsAsync(string ProfileToken, string PresetTourToken) {
            return base.Channel.GetPresetTourOptionsAsync(ProfileToken, PresetTourToken);
        }
        
        public string CreatePresetTour(string ProfileToken) {
            return base.Channel.CreatePresetTour(ProfileToken);
        }
        
        public System.Threading.Tasks.Task<string> CreatePresetTourAsync(string ProfileToken) {
            return base.Channel.CreatePresetTourAsync(ProfileToken);
        }
        
        public void ModifyPresetTour(string ProfileToken, ONVIF.ONVIFptz.PresetTour PresetTour) {
            base.Channel.ModifyPresetTour(ProfileToken, PresetTour);
        }
        
        public System.Threading.Tasks.Task ModifyPresetTourAsync(string ProfileToken, ONVIF.ONVIFptz.PresetTour PresetTour) {
            return base.Channel.ModifyPresetTourAsync(ProfileToken, PresetTour);
        }
        
        public void OperatePresetTour(string ProfileToken, string PresetTourToken, ONVIF.ONVIFptz.PTZPresetTourOperation Operation) {
            base.Channel.OperatePresetTour(ProfileToken, PresetTourToken, Operation);
        }
        
        public System.Threading.Tasks.Task OperatePresetTourAsync(string ProfileToken, string PresetTourToken, ONVIF.ONVIFptz.PTZPresetTourOperation Operation) {
            return base.Channel.OperatePresetTourAsync(ProfileToken, PresetTourToken, Operation);
        }
        
        public void RemovePresetTour(string ProfileToken, string PresetTourToken) {
            base.Channel.RemovePresetTour(ProfileToken, PresetTourToken);
        }
        
        public System.Threading.Tasks.Task RemovePresetTourAsync(string ProfileToken, string PresetTourToken) {
            return base.Channel.RemovePresetTourAsync(ProfileToken, PresetTourToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ONVIF.ONVIFptz.GetCompatibleConfigurationsResponse ONVIF.ONVIFptz.PTZ.GetCompatibleConfigurations(ONVIF.ONVIFptz.GetCompatibleConfigurationsRequest request) {
            return base.Channel.GetCompatibleConfigurations(request);
        }
        
        public ONVIF.ONVIFptz.PTZConfiguration[] GetCompatibleConfigurations(string ProfileToken) {
            GetCompatibleConfigurationsRequest inValue = new GetCompatibleConfigurationsRequest();
            inValue.ProfileToken = ProfileToken;
            GetCompatibleConfigurationsResponse retVal = ((PTZ)(this)).GetCompatibleConfigurations(inValue);
            return retVal.PTZConfiguration;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetCompatibleConfigurationsResponse> ONVIF.ONVIFptz.PTZ.GetCompatibleConfigurationsAsync(ONVIF.ONVIFptz.GetCompatibleConfigurationsRequest request) {
            return base.Channel.GetCompatibleConfigurationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ONVIF.ONVIFptz.GetCompatibleConfigurationsResponse> GetCompatibleConfigurationsAsync(string ProfileToken) {
            GetCompatibleConfigurationsRequest inValue = new GetCompatibleConfigurationsRequest();
            inValue.ProfileToken = ProfileToken;
            return ((PTZ)(this)).GetCompatibleConfigurationsAsync(inValue);
        }
    }
}
