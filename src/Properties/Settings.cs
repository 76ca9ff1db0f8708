namespace quaravio.Properties
{
    using System.Configuration;

    /// <summary>
    /// The program's user settings.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Location of the shared key store.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string KSLocation
        {
            get { return (string)this["KSLocation"]; }
            set { this["KSLocation"] = value; }
        }
    }
}
