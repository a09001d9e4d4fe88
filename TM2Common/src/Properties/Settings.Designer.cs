namespace TM2Common.Properties {
    
    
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
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int MessageLog_Top {
            get {
                return ((int)(this["MessageLog_Top"]));
            }
            set {
                this["MessageLog_Top"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int MessageLog_Left {
            get {
                return ((int)(this["MessageLog_Left"]));
            }
            set {
                this["MessageLog_Left"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("442")]
        public int MessageLog_Height {
            get {
                return ((int)(this["MessageLog_Height"]));
            }
            set {
                this["MessageLog_Height"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("459")]
        public int MessageLog_Width {
            get {
                return ((int)(this["MessageLog_Width"]));
            }
            set {
                this["MessageLog_Width"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int MatrixSpy_Top {
            get {
                return ((int)(this["MatrixSpy_Top"]));
            }
            set {
                this["MatrixSpy_Top"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int MatrixSpy_Left {
            get {
                return ((int)(this["MatrixSpy_Left"]));
            }
            set {
                this["MatrixSpy_Left"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("442")]
        public int MatrixSpy_Height {
            get {
                return ((int)(this["MatrixSpy_Height"]));
            }
            set {
                this["MatrixSpy_Height"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("459")]
        public int MatrixSpy_Width {
            get {
                return ((int)(this["MatrixSpy_Width"]));
            }
            set {
                this["MatrixSpy_Width"] = value;
            }
        }
    }
}
