using System.Configuration;

namespace TELMELIX.Properties
{
    /// <summary>
    /// The application settings the LINQ designer files read: the connection string of the main
    /// database, from App.config.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("")]
        public string T3ConnectionString1
        {
            get
            {
                ConnectionStringSettings _Cs = ConfigurationManager.ConnectionStrings["TELMELIX.Properties.Settings.T3ConnectionString1"];
                return _Cs != null ? _Cs.ConnectionString : (string)this["T3ConnectionString1"];
            }
        }
    }
}
