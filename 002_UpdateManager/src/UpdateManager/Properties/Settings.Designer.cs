namespace UpdateManager.Properties {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase {
        public Settings() {
        }
        private static Settings defaultInstance = (Settings)System.Configuration.SettingsBase.Synchronized(new Settings());
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.SpecialSettingAttribute(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("http://sf.updates.example/Service.asmx")]
        public string UpdateManager_com_eltafen_sf_Service {
            get {
                return (string)this[StringTable.GetString(-80504126)];
            }
            set {
                this[StringTable.GetString(-80504126)] = value;
            }
        }
    }
}
