namespace TM2_Support.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Support_Top {
            get {
                return ((int)(this["Support_Top"]));
            }
            set {
                this["Support_Top"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Support_Left {
            get {
                return ((int)(this["Support_Left"]));
            }
            set {
                this["Support_Left"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("590")]
        public int Support_Height {
            get {
                return ((int)(this["Support_Height"]));
            }
            set {
                this["Support_Height"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("799")]
        public int Support_Width {
            get {
                return ((int)(this["Support_Width"]));
            }
            set {
                this["Support_Width"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int SC500_DomCfg_Height {
            get {
                return ((int)(this["SC500_DomCfg_Height"]));
            }
            set {
                this["SC500_DomCfg_Height"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("450")]
        public int SC500_DomCfg_Width {
            get {
                return ((int)(this["SC500_DomCfg_Width"]));
            }
            set {
                this["SC500_DomCfg_Width"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int SC500_DomCfg_Left {
            get {
                return ((int)(this["SC500_DomCfg_Left"]));
            }
            set {
                this["SC500_DomCfg_Left"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int SC500_DomCfg_Top {
            get {
                return ((int)(this["SC500_DomCfg_Top"]));
            }
            set {
                this["SC500_DomCfg_Top"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SC500_DomCfg_LoadDir {
            get {
                return ((string)(this["SC500_DomCfg_LoadDir"]));
            }
            set {
                this["SC500_DomCfg_LoadDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SC500_DomCfg_LoadFile {
            get {
                return ((string)(this["SC500_DomCfg_LoadFile"]));
            }
            set {
                this["SC500_DomCfg_LoadFile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SC500_DomCfg_SaveAsDir {
            get {
                return ((string)(this["SC500_DomCfg_SaveAsDir"]));
            }
            set {
                this["SC500_DomCfg_SaveAsDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Binary Structure")]
        public string SC500_DomCfg_FlashMedium {
            get {
                return ((string)(this["SC500_DomCfg_FlashMedium"]));
            }
            set {
                this["SC500_DomCfg_FlashMedium"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpdateRequired {
            get {
                return ((bool)(this["UpdateRequired"]));
            }
            set {
                this["UpdateRequired"] = value;
            }
        }
    }
}
