namespace App.Properties {
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Windows.Forms;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class UserSettings : ApplicationSettingsBase
    {
        private static UserSettings defaultInstance = (UserSettings) SettingsBase.Synchronized(new UserSettings());

        public static UserSettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [DefaultSettingValue("Center"), DebuggerNonUserCode, UserScopedSetting]
        public HorizontalAlignment TextAlignment
        {
            get
            {
                return (HorizontalAlignment)this[StringDecoder.DecodeString("r")];
            }
            set
            {
                this[StringDecoder.DecodeString("r")] = value;
            }
        }
    }
}
