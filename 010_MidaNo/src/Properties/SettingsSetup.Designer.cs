namespace MidaNo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    internal sealed partial class SettingsSetup : global::System.Configuration.ApplicationSettingsBase {
        
        private static SettingsSetup defaultInstance = ((SettingsSetup)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SettingsSetup())));
        
        public static SettingsSetup Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\!Talderix_Programy\\TalderixOptimaWebService\\{InstanceName}")]
        public string PathFormat_Program {
            get {
                return ((string)(this["PathFormat_Program"]));
            }
            set {
                this["PathFormat_Program"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\!Talderix_Dane\\TalderixOptimaWebService\\{InstanceName}")]
        public string PathFormat_Data {
            get {
                return ((string)(this["PathFormat_Data"]));
            }
            set {
                this["PathFormat_Data"] = value;
            }
        }
    }
}
