namespace BELVOLIO.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LoadDir {
            get {
                return ((string)(this["LoadDir"]));
            }
            set {
                this["LoadDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LoadFile {
            get {
                return ((string)(this["LoadFile"]));
            }
            set {
                this["LoadFile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SaveAsDir {
            get {
                return ((string)(this["SaveAsDir"]));
            }
            set {
                this["SaveAsDir"] = value;
            }
        }
                
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LoadDir2 {
            get {
                return ((string)(this["LoadDir2"]));
            }
            set {
                this["LoadDir2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LoadFile2 {
            get {
                return ((string)(this["LoadFile2"]));
            }
            set {
                this["LoadFile2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MostRecentTargetName {
            get {
                return ((string)(this["MostRecentTargetName"]));
            }
            set {
                this["MostRecentTargetName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProductionSaveDir {
            get {
                return ((string)(this["ProductionSaveDir"]));
            }
            set {
                this["ProductionSaveDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SupportSaveDir {
            get {
                return ((string)(this["SupportSaveDir"]));
            }
            set {
                this["SupportSaveDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ComponentLoadDir {
            get {
                return ((string)(this["ComponentLoadDir"]));
            }
            set {
                this["ComponentLoadDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ComponentSaveDir {
            get {
                return ((string)(this["ComponentSaveDir"]));
            }
            set {
                this["ComponentSaveDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Targets")]
        public string ComponentSubDirTargets {
            get {
                return ((string)(this["ComponentSubDirTargets"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Motors")]
        public string ComponentSubDirMotors {
            get {
                return ((string)(this["ComponentSubDirMotors"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Drivers")]
        public string ComponentSubDirDrivers {
            get {
                return ((string)(this["ComponentSubDirDrivers"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PositionDetectors")]
        public string ComponentSubDirPositionDetectors {
            get {
                return ((string)(this["ComponentSubDirPositionDetectors"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AutoTunes")]
        public string ComponentSubDirAutoTunes {
            get {
                return ((string)(this["ComponentSubDirAutoTunes"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FirmwareDir {
            get {
                return ((string)(this["FirmwareDir"]));
            }
            set {
                this["FirmwareDir"] = value;
            }
        }
    }
}
