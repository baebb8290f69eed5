// Impostazioni utente del plug-in.
namespace FT6KGateCtrl.DevicePlugIn.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Lingua dell'interfaccia (PluginCulture.IT, EN, DE).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Language
        {
            get { return ((int)(this["Language"])); }
            set { this["Language"] = value; }
        }

        /// <summary>
        /// Skin DevExpress delle finestre.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public string Skin
        {
            get { return ((string)(this["Skin"])); }
            set { this["Skin"] = value; }
        }

        /// <summary>
        /// Controllo della versione del dispositivo all'apertura.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckVersion
        {
            get { return ((bool)(this["CheckVersion"])); }
            set { this["CheckVersion"] = value; }
        }
    }
}
