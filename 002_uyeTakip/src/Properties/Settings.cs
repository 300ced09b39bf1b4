/*
 * Typed access to the uyeTakip section of app.config. Each property reads the entry with its own
 * name and falls back to its DefaultSettingValue when that entry is missing. All of them are
 * application scoped and have no setter, so code can read them but cannot save them. Renaming a
 * property changes the key it looks up, so the matching config entry has to be renamed with it.
 */
using System.Configuration;

namespace uyeTakip.Properties
{
    /// <summary>
    /// Programın app.config'de tutulan ayarları. Lisans kodunun gizli ayarları kendi adlarını değer olarak taşır.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads from several threads are serialized. Code
        /// uses this single shared Default rather than creating new instances.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Marked as a web service address. Its key differs from the one in topluSmsServis, and
        /// each settings class reads its own config section, so the two assemblies are configured
        /// separately.
        /// </summary>
        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1:8085/")]
        public string uyeTakip_topluSmsWs_LorrarioSmsWebService => (string)this["uyeTakip_topluSmsWs_LorrarioSmsWebService"];

        /// <summary>
        /// Each getter casts the indexer's object to string. A value that is absent from config
        /// yields the attribute default, never null.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("Sec1")]
        public string Sec1 => (string)this["Sec1"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec2")]
        public string Sec2 => (string)this["Sec2"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec3")]
        public string Sec3 => (string)this["Sec3"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec4")]
        public string Sec4 => (string)this["Sec4"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec5")]
        public string Sec5 => (string)this["Sec5"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec6")]
        public string Sec6 => (string)this["Sec6"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec7")]
        public string Sec7 => (string)this["Sec7"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec8")]
        public string Sec8 => (string)this["Sec8"];

        /// <summary>
        /// lisansAnahtariGiris puts this in front of lisansGetir.yazilimAdi to form the INI key
        /// under which the encrypted licence key is stored.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("Sec9")]
        public string Sec9 => (string)this["Sec9"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec10")]
        public string Sec10 => (string)this["Sec10"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec11")]
        public string Sec11 => (string)this["Sec11"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec12")]
        public string Sec12 => (string)this["Sec12"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec13")]
        public string Sec13 => (string)this["Sec13"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec14")]
        public string Sec14 => (string)this["Sec14"];

        [ApplicationScopedSetting, DefaultSettingValue("Sec15")]
        public string Sec15 => (string)this["Sec15"];

        /// <summary>
        /// Changing any attribute default here changes what the program sees on every machine whose
        /// app.config does not override that entry.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("f1")]
        public string f1 => (string)this["f1"];

        [ApplicationScopedSetting, DefaultSettingValue("f2")]
        public string f2 => (string)this["f2"];

        /// <summary>
        /// lisansAnahtariGiris uses this as the INI section name passed to
        /// WritePrivateProfileString.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("kimBolum")]
        public string kimBolum => (string)this["kimBolum"];

        /// <summary>
        /// lisansAnahtariGiris appends this directly to Environment.SystemDirectory with no
        /// separator, so the value has to form a complete file path when joined that way.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("kimsection")]
        public string kimsection => (string)this["kimsection"];

        [ApplicationScopedSetting, DefaultSettingValue("uzanti")]
        public string uzanti => (string)this["uzanti"];

        [ApplicationScopedSetting, DefaultSettingValue("inf")]
        public string inf => (string)this["inf"];

        [ApplicationScopedSetting, DefaultSettingValue("update")]
        public string update => (string)this["update"];

        [ApplicationScopedSetting, DefaultSettingValue("varD")]
        public string varD => (string)this["varD"];

        [ApplicationScopedSetting, DefaultSettingValue("yokD")]
        public string yokD => (string)this["yokD"];

        [ApplicationScopedSetting, DefaultSettingValue("validD")]
        public string validD => (string)this["validD"];

        [ApplicationScopedSetting, DefaultSettingValue("de")]
        public string de => (string)this["de"];

        [ApplicationScopedSetting, DefaultSettingValue("netC")]
        public string netC => (string)this["netC"];

        [ApplicationScopedSetting, DefaultSettingValue("ipen")]
        public string ipen => (string)this["ipen"];

        [ApplicationScopedSetting, DefaultSettingValue("mac")]
        public string mac => (string)this["mac"];

        [ApplicationScopedSetting, DefaultSettingValue("lisansKontrol")]
        public string lisansKontrol => (string)this["lisansKontrol"];

        [ApplicationScopedSetting, DefaultSettingValue("webLisans")]
        public string webLisans => (string)this["webLisans"];

        [ApplicationScopedSetting, DefaultSettingValue("tmpWeb")]
        public string tmpWeb => (string)this["tmpWeb"];

        /// <summary>
        /// Like the others, this is only a string lookup. The class does nothing else with the
        /// value.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("kimlik")]
        public string kimlik => (string)this["kimlik"];

        [ApplicationScopedSetting, DefaultSettingValue("yerelDn")]
        public string yerelDn => (string)this["yerelDn"];

        [ApplicationScopedSetting, DefaultSettingValue("yerelEk")]
        public string yerelEk => (string)this["yerelEk"];

        /// <summary>
        /// These three are plain string settings; the machine identity shown in lisansKullanBasvuru
        /// comes from lisansGetir methods, not from these properties.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("cpuId")]
        public string cpuId => (string)this["cpuId"];

        [ApplicationScopedSetting, DefaultSettingValue("macId")]
        public string macId => (string)this["macId"];

        [ApplicationScopedSetting, DefaultSettingValue("pcName")]
        public string pcName => (string)this["pcName"];
    }
}
