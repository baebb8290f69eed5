/*
 * Sets up the plugin process: it registers skins and Windows Forms rendering options, then passes
 * the command-line arguments and the PluginObject type to StartPluginServer from the base class.
 * The RunStandalone override loads the saved language into PluginCulture and shows the
 * registration form modally.
 */
using System;
using System.Windows.Forms;
using Echelon.LNS.Plugin;
using FT6KGateCtrl.DevicePlugIn.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;

namespace FT6KGateCtrl.DevicePlugIn
{
    [System.Runtime.InteropServices.ComVisible(false)]
    class PluginServer : PluginServerBase
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            OfficeSkins.Register();
            BonusSkins.Register();
            SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
            Application.EnableVisualStyles();
            // SetCompatibleTextRenderingDefault throws if any window already exists, so these
            // calls must come before the plugin server creates forms.
            Application.SetCompatibleTextRenderingDefault(false);

            // Add the types we want to be registered with the plugin server.
            Type[] plugInTypes = { typeof(PluginObject) };

            // Start our PluginServer
            PluginServer pluginServer = new PluginServer();
            pluginServer.StartPluginServer(args, plugInTypes);
        }

        protected override void RunStandalone()
        {
            FT6KGateCtrl.DevicePlugIn.Properties.Settings settings = new Properties.Settings();
            PluginCulture.Initialize();
            PluginCulture.SetLanguage(settings.Language);
            FRegistration regForm = new FRegistration();
            // ShowDialog blocks until the registration form closes.
            regForm.ShowDialog();
        }
    }
}
