namespace TM2Base.Properties {
    
    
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
        public int AutoChar_Left {
            get {
                return ((int)(this["AutoChar_Left"]));
            }
            set {
                this["AutoChar_Left"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int AutoChar_Top {
            get {
                return ((int)(this["AutoChar_Top"]));
            }
            set {
                this["AutoChar_Top"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string DomainConfiguration_FlashMedium {
            get {
                return ((string)(this["DomainConfiguration_FlashMedium"]));
            }
            set {
                this["DomainConfiguration_FlashMedium"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("599")]
        public int DomainConfiguration_Height {
            get {
                return ((int)(this["DomainConfiguration_Height"]));
            }
            set {
                this["DomainConfiguration_Height"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DomainConfiguration_Left {
            get {
                return ((int)(this["DomainConfiguration_Left"]));
            }
            set {
                this["DomainConfiguration_Left"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DomainConfiguration_LoadDir {
            get {
                return ((string)(this["DomainConfiguration_LoadDir"]));
            }
            set {
                this["DomainConfiguration_LoadDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DomainConfiguration_LoadFile {
            get {
                return ((string)(this["DomainConfiguration_LoadFile"]));
            }
            set {
                this["DomainConfiguration_LoadFile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DomainConfiguration_SaveAsDir {
            get {
                return ((string)(this["DomainConfiguration_SaveAsDir"]));
            }
            set {
                this["DomainConfiguration_SaveAsDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DomainConfiguration_Top {
            get {
                return ((int)(this["DomainConfiguration_Top"]));
            }
            set {
                this["DomainConfiguration_Top"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("384")]
        public int DomainConfiguration_Width {
            get {
                return ((int)(this["DomainConfiguration_Width"]));
            }
            set {
                this["DomainConfiguration_Width"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FlashAllTargets {
            get {
                return ((bool)(this["FlashAllTargets"]));
            }
            set {
                this["FlashAllTargets"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FlashDomainConfig {
            get {
                return ((bool)(this["FlashDomainConfig"]));
            }
            set {
                this["FlashDomainConfig"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FlashPD {
            get {
                return ((bool)(this["FlashPD"]));
            }
            set {
                this["FlashPD"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FlashProbes {
            get {
                return ((bool)(this["FlashProbes"]));
            }
            set {
                this["FlashProbes"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FlashTuneMasterFile {
            get {
                return ((bool)(this["FlashTuneMasterFile"]));
            }
            set {
                this["FlashTuneMasterFile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FuncGen_AutoRepeatON {
            get {
                return ((bool)(this["FuncGen_AutoRepeatON"]));
            }
            set {
                this["FuncGen_AutoRepeatON"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public decimal FuncGen_DelayInMilliSeconds {
            get {
                return ((decimal)(this["FuncGen_DelayInMilliSeconds"]));
            }
            set {
                this["FuncGen_DelayInMilliSeconds"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FuncGen_DelayON {
            get {
                return ((bool)(this["FuncGen_DelayON"]));
            }
            set {
                this["FuncGen_DelayON"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("188")]
        public int FuncGen_Height {
            get {
                return ((int)(this["FuncGen_Height"]));
            }
            set {
                this["FuncGen_Height"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int FuncGen_Left {
            get {
                return ((int)(this["FuncGen_Left"]));
            }
            set {
                this["FuncGen_Left"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FuncGen_RecentGCXDir {
            get {
                return ((string)(this["FuncGen_RecentGCXDir"]));
            }
            set {
                this["FuncGen_RecentGCXDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection FuncGen_RecentGCXFiles {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["FuncGen_RecentGCXFiles"]));
            }
            set {
                this["FuncGen_RecentGCXFiles"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FuncGen_RecentGCXFullPathedFileName {
            get {
                return ((string)(this["FuncGen_RecentGCXFullPathedFileName"]));
            }
            set {
                this["FuncGen_RecentGCXFullPathedFileName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int FuncGen_Top {
            get {
                return ((int)(this["FuncGen_Top"]));
            }
            set {
                this["FuncGen_Top"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("563")]
        public int FuncGen_Width {
            get {
                return ((int)(this["FuncGen_Width"]));
            }
            set {
                this["FuncGen_Width"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_1_probe1 {
            get {
                return ((int)(this["Head_1_Axis_1_probe1"]));
            }
            set {
                this["Head_1_Axis_1_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_1_probe2 {
            get {
                return ((int)(this["Head_1_Axis_1_probe2"]));
            }
            set {
                this["Head_1_Axis_1_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_2_probe1 {
            get {
                return ((int)(this["Head_1_Axis_2_probe1"]));
            }
            set {
                this["Head_1_Axis_2_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_2_probe2 {
            get {
                return ((int)(this["Head_1_Axis_2_probe2"]));
            }
            set {
                this["Head_1_Axis_2_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_3_probe1 {
            get {
                return ((int)(this["Head_1_Axis_3_probe1"]));
            }
            set {
                this["Head_1_Axis_3_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_3_probe2 {
            get {
                return ((int)(this["Head_1_Axis_3_probe2"]));
            }
            set {
                this["Head_1_Axis_3_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_4_probe1 {
            get {
                return ((int)(this["Head_1_Axis_4_probe1"]));
            }
            set {
                this["Head_1_Axis_4_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_4_probe2 {
            get {
                return ((int)(this["Head_1_Axis_4_probe2"]));
            }
            set {
                this["Head_1_Axis_4_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_5_probe1 {
            get {
                return ((int)(this["Head_1_Axis_5_probe1"]));
            }
            set {
                this["Head_1_Axis_5_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_5_probe2 {
            get {
                return ((int)(this["Head_1_Axis_5_probe2"]));
            }
            set {
                this["Head_1_Axis_5_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_6_probe1 {
            get {
                return ((int)(this["Head_1_Axis_6_probe1"]));
            }
            set {
                this["Head_1_Axis_6_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_1_Axis_6_probe2 {
            get {
                return ((int)(this["Head_1_Axis_6_probe2"]));
            }
            set {
                this["Head_1_Axis_6_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Head_1_Name {
            get {
                return ((string)(this["Head_1_Name"]));
            }
            set {
                this["Head_1_Name"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Head_1_TM2FilePathName {
            get {
                return ((string)(this["Head_1_TM2FilePathName"]));
            }
            set {
                this["Head_1_TM2FilePathName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_1_probe1 {
            get {
                return ((int)(this["Head_2_Axis_1_probe1"]));
            }
            set {
                this["Head_2_Axis_1_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_1_probe2 {
            get {
                return ((int)(this["Head_2_Axis_1_probe2"]));
            }
            set {
                this["Head_2_Axis_1_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_2_probe1 {
            get {
                return ((int)(this["Head_2_Axis_2_probe1"]));
            }
            set {
                this["Head_2_Axis_2_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_2_probe2 {
            get {
                return ((int)(this["Head_2_Axis_2_probe2"]));
            }
            set {
                this["Head_2_Axis_2_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_3_probe1 {
            get {
                return ((int)(this["Head_2_Axis_3_probe1"]));
            }
            set {
                this["Head_2_Axis_3_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_3_probe2 {
            get {
                return ((int)(this["Head_2_Axis_3_probe2"]));
            }
            set {
                this["Head_2_Axis_3_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_4_probe1 {
            get {
                return ((int)(this["Head_2_Axis_4_probe1"]));
            }
            set {
                this["Head_2_Axis_4_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_4_probe2 {
            get {
                return ((int)(this["Head_2_Axis_4_probe2"]));
            }
            set {
                this["Head_2_Axis_4_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_5_probe1 {
            get {
                return ((int)(this["Head_2_Axis_5_probe1"]));
            }
            set {
                this["Head_2_Axis_5_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_5_probe2 {
            get {
                return ((int)(this["Head_2_Axis_5_probe2"]));
            }
            set {
                this["Head_2_Axis_5_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_6_probe1 {
            get {
                return ((int)(this["Head_2_Axis_6_probe1"]));
            }
            set {
                this["Head_2_Axis_6_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_2_Axis_6_probe2 {
            get {
                return ((int)(this["Head_2_Axis_6_probe2"]));
            }
            set {
                this["Head_2_Axis_6_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Head_2_Name {
            get {
                return ((string)(this["Head_2_Name"]));
            }
            set {
                this["Head_2_Name"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Head_2_TM2FilePathName {
            get {
                return ((string)(this["Head_2_TM2FilePathName"]));
            }
            set {
                this["Head_2_TM2FilePathName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_1_probe1 {
            get {
                return ((int)(this["Head_3_Axis_1_probe1"]));
            }
            set {
                this["Head_3_Axis_1_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_1_probe2 {
            get {
                return ((int)(this["Head_3_Axis_1_probe2"]));
            }
            set {
                this["Head_3_Axis_1_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_2_probe1 {
            get {
                return ((int)(this["Head_3_Axis_2_probe1"]));
            }
            set {
                this["Head_3_Axis_2_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_2_probe2 {
            get {
                return ((int)(this["Head_3_Axis_2_probe2"]));
            }
            set {
                this["Head_3_Axis_2_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_3_probe1 {
            get {
                return ((int)(this["Head_3_Axis_3_probe1"]));
            }
            set {
                this["Head_3_Axis_3_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_3_probe2 {
            get {
                return ((int)(this["Head_3_Axis_3_probe2"]));
            }
            set {
                this["Head_3_Axis_3_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_4_probe1 {
            get {
                return ((int)(this["Head_3_Axis_4_probe1"]));
            }
            set {
                this["Head_3_Axis_4_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_4_probe2 {
            get {
                return ((int)(this["Head_3_Axis_4_probe2"]));
            }
            set {
                this["Head_3_Axis_4_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_5_probe1 {
            get {
                return ((int)(this["Head_3_Axis_5_probe1"]));
            }
            set {
                this["Head_3_Axis_5_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_5_probe2 {
            get {
                return ((int)(this["Head_3_Axis_5_probe2"]));
            }
            set {
                this["Head_3_Axis_5_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_6_probe1 {
            get {
                return ((int)(this["Head_3_Axis_6_probe1"]));
            }
            set {
                this["Head_3_Axis_6_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_3_Axis_6_probe2 {
            get {
                return ((int)(this["Head_3_Axis_6_probe2"]));
            }
            set {
                this["Head_3_Axis_6_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Head_3_Name {
            get {
                return ((string)(this["Head_3_Name"]));
            }
            set {
                this["Head_3_Name"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Head_3_TM2FilePathName {
            get {
                return ((string)(this["Head_3_TM2FilePathName"]));
            }
            set {
                this["Head_3_TM2FilePathName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_1_probe1 {
            get {
                return ((int)(this["Head_4_Axis_1_probe1"]));
            }
            set {
                this["Head_4_Axis_1_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_1_probe2 {
            get {
                return ((int)(this["Head_4_Axis_1_probe2"]));
            }
            set {
                this["Head_4_Axis_1_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_2_probe1 {
            get {
                return ((int)(this["Head_4_Axis_2_probe1"]));
            }
            set {
                this["Head_4_Axis_2_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_2_probe2 {
            get {
                return ((int)(this["Head_4_Axis_2_probe2"]));
            }
            set {
                this["Head_4_Axis_2_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_3_probe1 {
            get {
                return ((int)(this["Head_4_Axis_3_probe1"]));
            }
            set {
                this["Head_4_Axis_3_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_3_probe2 {
            get {
                return ((int)(this["Head_4_Axis_3_probe2"]));
            }
            set {
                this["Head_4_Axis_3_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_4_probe1 {
            get {
                return ((int)(this["Head_4_Axis_4_probe1"]));
            }
            set {
                this["Head_4_Axis_4_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_4_probe2 {
            get {
                return ((int)(this["Head_4_Axis_4_probe2"]));
            }
            set {
                this["Head_4_Axis_4_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_5_probe1 {
            get {
                return ((int)(this["Head_4_Axis_5_probe1"]));
            }
            set {
                this["Head_4_Axis_5_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_5_probe2 {
            get {
                return ((int)(this["Head_4_Axis_5_probe2"]));
            }
            set {
                this["Head_4_Axis_5_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_6_probe1 {
            get {
                return ((int)(this["Head_4_Axis_6_probe1"]));
            }
            set {
                this["Head_4_Axis_6_probe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Head_4_Axis_6_probe2 {
            get {
                return ((int)(this["Head_4_Axis_6_probe2"]));
            }
            set {
                this["Head_4_Axis_6_probe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Head_4_Name {
            get {
                return ((string)(this["Head_4_Name"]));
            }
            set {
                this["Head_4_Name"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Head_4_TM2FilePathName {
            get {
                return ((string)(this["Head_4_TM2FilePathName"]));
            }
            set {
                this["Head_4_TM2FilePathName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HealthMonitor_JobName {
            get {
                return ((string)(this["HealthMonitor_JobName"]));
            }
            set {
                this["HealthMonitor_JobName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("720")]
        public int HealthMonitor_JobPeriodMinutes {
            get {
                return ((int)(this["HealthMonitor_JobPeriodMinutes"]));
            }
            set {
                this["HealthMonitor_JobPeriodMinutes"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int HealthMonitor_MaxCycles {
            get {
                return ((int)(this["HealthMonitor_MaxCycles"]));
            }
            set {
                this["HealthMonitor_MaxCycles"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool HealthMonitor_PlotBode {
            get {
                return ((bool)(this["HealthMonitor_PlotBode"]));
            }
            set {
                this["HealthMonitor_PlotBode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool HealthMonitor_PlotFriction {
            get {
                return ((bool)(this["HealthMonitor_PlotFriction"]));
            }
            set {
                this["HealthMonitor_PlotFriction"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool HealthMonitor_PlotSquareWave {
            get {
                return ((bool)(this["HealthMonitor_PlotSquareWave"]));
            }
            set {
                this["HealthMonitor_PlotSquareWave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool HealthMonitor_PlotStepResponse {
            get {
                return ((bool)(this["HealthMonitor_PlotStepResponse"]));
            }
            set {
                this["HealthMonitor_PlotStepResponse"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("61")]
        public int HealthMonitor_ProbePeriodSeconds {
            get {
                return ((int)(this["HealthMonitor_ProbePeriodSeconds"]));
            }
            set {
                this["HealthMonitor_ProbePeriodSeconds"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HealthMonitor_SaveFolder {
            get {
                return ((string)(this["HealthMonitor_SaveFolder"]));
            }
            set {
                this["HealthMonitor_SaveFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("256")]
        public int HealthMonitor_ScanPoints {
            get {
                return ((int)(this["HealthMonitor_ScanPoints"]));
            }
            set {
                this["HealthMonitor_ScanPoints"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsUseTcpToSmc {
            get {
                return ((bool)(this["IsUseTcpToSmc"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint ProbeSetup_AxisOfSelectedProbe1 {
            get {
                return ((uint)(this["ProbeSetup_AxisOfSelectedProbe1"]));
            }
            set {
                this["ProbeSetup_AxisOfSelectedProbe1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint ProbeSetup_AxisOfSelectedProbe2 {
            get {
                return ((uint)(this["ProbeSetup_AxisOfSelectedProbe2"]));
            }
            set {
                this["ProbeSetup_AxisOfSelectedProbe2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint ProbeSetup_AxisOfSelectedProbe3 {
            get {
                return ((uint)(this["ProbeSetup_AxisOfSelectedProbe3"]));
            }
            set {
                this["ProbeSetup_AxisOfSelectedProbe3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint ProbeSetup_AxisOfSelectedProbe4 {
            get {
                return ((uint)(this["ProbeSetup_AxisOfSelectedProbe4"]));
            }
            set {
                this["ProbeSetup_AxisOfSelectedProbe4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint ProbeSetup_AxisOfSelectedProbe5 {
            get {
                return ((uint)(this["ProbeSetup_AxisOfSelectedProbe5"]));
            }
            set {
                this["ProbeSetup_AxisOfSelectedProbe5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint ProbeSetup_AxisOfSelectedProbe6 {
            get {
                return ((uint)(this["ProbeSetup_AxisOfSelectedProbe6"]));
            }
            set {
                this["ProbeSetup_AxisOfSelectedProbe6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ProbeSetup_NumberOfSelectedProbes {
            get {
                return ((int)(this["ProbeSetup_NumberOfSelectedProbes"]));
            }
            set {
                this["ProbeSetup_NumberOfSelectedProbes"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection RecentTuneMasterFiles {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["RecentTuneMasterFiles"]));
            }
            set {
                this["RecentTuneMasterFiles"] = value;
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Capture Plot")]
        public string VScope_CaptureMethod {
            get {
                return ((string)(this["VScope_CaptureMethod"]));
            }
            set {
                this["VScope_CaptureMethod"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VScope_ExportDir {
            get {
                return ((string)(this["VScope_ExportDir"]));
            }
            set {
                this["VScope_ExportDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VScope_FilenameOfLastExport {
            get {
                return ((string)(this["VScope_FilenameOfLastExport"]));
            }
            set {
                this["VScope_FilenameOfLastExport"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VScope_FilenameOfLastSaveAs {
            get {
                return ((string)(this["VScope_FilenameOfLastSaveAs"]));
            }
            set {
                this["VScope_FilenameOfLastSaveAs"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("583")]
        public int VScope_Height {
            get {
                return ((int)(this["VScope_Height"]));
            }
            set {
                this["VScope_Height"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int VScope_Left {
            get {
                return ((int)(this["VScope_Left"]));
            }
            set {
                this["VScope_Left"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("201")]
        public int VScope_LeftPanelWidth {
            get {
                return ((int)(this["VScope_LeftPanelWidth"]));
            }
            set {
                this["VScope_LeftPanelWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("201")]
        public int VScope_LeftPanelWidthBeforeHiding {
            get {
                return ((int)(this["VScope_LeftPanelWidthBeforeHiding"]));
            }
            set {
                this["VScope_LeftPanelWidthBeforeHiding"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int VScope_PrintPageBottomMargin {
            get {
                return ((int)(this["VScope_PrintPageBottomMargin"]));
            }
            set {
                this["VScope_PrintPageBottomMargin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VScope_PrintPageLandscape {
            get {
                return ((bool)(this["VScope_PrintPageLandscape"]));
            }
            set {
                this["VScope_PrintPageLandscape"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int VScope_PrintPageLeftMargin {
            get {
                return ((int)(this["VScope_PrintPageLeftMargin"]));
            }
            set {
                this["VScope_PrintPageLeftMargin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int VScope_PrintPageRightMargin {
            get {
                return ((int)(this["VScope_PrintPageRightMargin"]));
            }
            set {
                this["VScope_PrintPageRightMargin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int VScope_PrintPageTopMargin {
            get {
                return ((int)(this["VScope_PrintPageTopMargin"]));
            }
            set {
                this["VScope_PrintPageTopMargin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VScope_SaveAsDir {
            get {
                return ((string)(this["VScope_SaveAsDir"]));
            }
            set {
                this["VScope_SaveAsDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int VScope_Top {
            get {
                return ((int)(this["VScope_Top"]));
            }
            set {
                this["VScope_Top"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("690")]
        public int VScope_Width {
            get {
                return ((int)(this["VScope_Width"]));
            }
            set {
                this["VScope_Width"] = value;
            }
        }
    }
}
