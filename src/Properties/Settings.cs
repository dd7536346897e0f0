/*
 * Per-user settings shared through one static instance: a writable AutoStart flag defaulting to
 * false, and a read-only ParametryPaczki string defaulting to empty.
 */
using System.Configuration;

namespace i_KurierUPS_GT.Properties
{
    internal class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = new Settings();

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AutoStart
        {
            get => (bool)this["AutoStart"];
            set => this["AutoStart"] = value;
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ParametryPaczki => (string)this["ParametryPaczki"];
    }
}
