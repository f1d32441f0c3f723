using System.Configuration;

namespace Nabivalka.Properties
{
    /// <summary>Application settings (app.config section applicationSettings/Nabivalka.Properties.Settings).</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>Address of the FIAS download service; this machine until configured.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8090/WebServices/Public/DownloadService.asmx")]
        public string Nabivalka_webfias_DownloadService => (string)this[nameof(Nabivalka_webfias_DownloadService)];

        /// <summary>File of FIAS address objects (the format of CommonTaxServices' FiasFileProcessor), relative to the
        /// program's folder: by default the stand-in's registry shipped beside the program; empty: no address registry.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("fias.xml")]
        public string FiasData => (string)this[nameof(FiasData)];
    }
}
