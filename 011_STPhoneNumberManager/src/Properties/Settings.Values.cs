namespace STPhoneNumberManager.Properties {
    
    // The settings the SIP settings page loads and saves, and the modem's serial port.
    internal sealed partial class Settings {
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sipExtention {
            get { return ((string)(this["sipExtention"])); }
            set { this["sipExtention"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sipPassword {
            get { return ((string)(this["sipPassword"])); }
            set { this["sipPassword"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sipServer {
            get { return ((string)(this["sipServer"])); }
            set { this["sipServer"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5060")]
        public string sipServerPort {
            get { return ((string)(this["sipServerPort"])); }
            set { this["sipServerPort"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sipWsExt {
            get { return ((string)(this["sipWsExt"])); }
            set { this["sipWsExt"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5060")]
        public string sipLocalPort {
            get { return ((string)(this["sipLocalPort"])); }
            set { this["sipLocalPort"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sipRecordfolder {
            get { return ((string)(this["sipRecordfolder"])); }
            set { this["sipRecordfolder"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int sipTransport {
            get { return ((int)(this["sipTransport"])); }
            set { this["sipTransport"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public string sipRegTimeout {
            get { return ((string)(this["sipRegTimeout"])); }
            set { this["sipRegTimeout"] = value; }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string PhoneComPort {
            get { return ((string)(this["PhoneComPort"])); }
        }
    }
}
