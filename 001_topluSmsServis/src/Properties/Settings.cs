/*
 * Exposes the web service address as a read-only application setting; an app.config entry
 * overrides the attribute default, read through one shared synchronized instance.
 */
using System.Configuration;

namespace topluSmsServis.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1:8085/")]
        public string topluSmsServis_topluSmsWs_LorrarioSmsWebService => (string)this["topluSmsServis_topluSmsWs_LorrarioSmsWebService"];
    }
}
