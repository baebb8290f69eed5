/*
 * Exercises the plug-in's registration paths end to end. The program's entry point is called with
 * single command-line switches, and these write or remove the plug-in's registry key and the
 * resource catalog. A PluginObject instance registers component apps in LNS networks and handles
 * director commands. Each test points the LonWorks Path value either at a temp folder or at the
 * LonWorks folder in the test output, and works on its own new database file. That file's App
 * elements are counted to check what was written. Message boxes are answered by a responder
 * instead of shown, so tests can assert on their text, and Dispose puts back the two registry
 * values found before the test ran.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Echelon.LNS.Interop;
using Echelon.LNS.Plugin;
using FT6KGateCtrl.DevicePlugIn;
using FT6KGateCtrl.DevicePlugIn.Forms;
using Microsoft.Win32;
using Xunit;

namespace FT6KGateCtrl.Tests
{
    /// <summary>
    /// The plug-in as LonWorks sees it: COM (un)registration through the program's own switches,
    /// registration in networks and commands run by an LNS director, on the stand-ins. The
    /// registry values touched are restored. Plug-in forms are never hidden: in plug-in mode that
    /// ends the process.
    /// </summary>
    public class PluginTests : IDisposable
    {
        /// <summary>
        /// LONWORKS is a full key path for Registry.GetValue and SetValue, while PLUGIN is relative
        /// to HKEY_LOCAL_MACHINE for OpenSubKey and DeleteSubKeyTree; both forms are needed by the
        /// calls below.
        /// </summary>
        private const string LONWORKS = @"HKEY_LOCAL_MACHINE\Software\LonWorks", PLUGIN = @"Software\LonWorks\Plugins\FT6KGateCtrl.DevicePlugIn";
        private const string PROGID = "FT6KGateCtrl.DevicePlugIn";
        /// <summary>
        /// Read during construction, before the test body runs, so Dispose can restore what was
        /// there; null means the value did not exist.
        /// </summary>
        private readonly object m_lonWorksPath = Registry.GetValue(LONWORKS, "LonWorks Path", null);
        private readonly object m_pluginPath = Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + PLUGIN, "Path", null);
        /// <summary>
        /// A new, randomly named folder for each test instance, used as the LonWorks path by the
        /// install tests.
        /// </summary>
        private readonly string m_dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly List<string> m_messages = new List<string>();
        /// <summary>
        /// Each test instance gets its own database; the returned path is what AppsInFile and the
        /// name asserts parse as XML.
        /// </summary>
        private readonly string m_db = Lns.NewDatabase();

        public PluginTests()
        {
            // Every XtraMessageBox is answered OK and its text recorded, so the asserts see
            // warnings that would otherwise wait on a dialog.
            XtraMessageBox.Responder = (text, caption) => { m_messages.Add(text); return DialogResult.OK; };
        }

        public void Dispose()
        {
            XtraMessageBox.Responder = null;
            Directory.Delete(m_dir, true);
            // The path value is set back, or deleted if it was absent; the false argument
            // tolerates a value the test never wrote, and key?. tolerates a missing LonWorks key.
            if (m_lonWorksPath != null)
                Registry.SetValue(LONWORKS, "LonWorks Path", m_lonWorksPath);
            else
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\LonWorks", true))
                    key?.DeleteValue("LonWorks Path", false);
            // The plug-in key is dropped, then rebuilt only if a Path existed before, with its
            // default value set to the PluginObject type name.
            Registry.LocalMachine.DeleteSubKeyTree(PLUGIN, false);
            if (m_pluginPath != null)
            {
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\" + PLUGIN, "", typeof(PluginObject).FullName);
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\" + PLUGIN, "Path", m_pluginPath);
            }
        }

        private static void Main(string arg)
        {
            // Invokes the assembly's entry point by reflection with a one-element args array, as
            // if the program were started with a single switch.
            typeof(PluginObject).Assembly.EntryPoint.Invoke(null, new object[] { new[] { arg } });
        }

        private static void LonWorksPath(string path)
        {
            Registry.SetValue(LONWORKS, "LonWorks Path", path);
        }

        private static string[] Names(LcaComponentApps apps)
        {
            // LNS collections are indexed from 1, hence the range 1 to Count.
            return Enumerable.Range(1, apps.Count).Select(i => apps[i].Name).ToArray();
        }

        /// <summary>This plug-in's component apps as stored in the database file.</summary>
        private int AppsInFile()
        {
            // The file is reloaded on each call, so the count reflects the last save; apps are
            // matched on their progId attribute alone.
            return XDocument.Load(m_db).Descendants("App").Count(a => (string)a.Attribute("progId") == PROGID);
        }

        [Fact]
        public void InstallAddsTheResourceFolderToTheCatalogOnce()
        {
            LonWorksPath(m_dir);
            string folder = m_dir + @"\types\user\Northwind\FT6KGateCtrl";
            Main(" /regplugin");
            Assert.Equal(new[] { "Non é stato possibile installare i Resource Files.\nLa cartella <" + folder + "> non é stata trovata." }, m_messages);
            m_messages.Clear();

            Directory.CreateDirectory(Path.Combine(m_dir, "types", "user", "Northwind", "FT6KGateCtrl"));
            Main(" /regplugin");
            // Registering again is no change in the catalog, which is no error.
            Main(" /regplugin");
            Assert.Empty(m_messages);
            // After three installs the catalog holds the folder once, and the plug-in's Path
            // points at the loaded plug-in assembly.
            Assert.Equal(new[] { folder }, File.ReadAllLines(Path.Combine(m_dir, "types", "ldrf.cat")));
            Assert.Equal(typeof(PluginObject).Assembly.Location, Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + PLUGIN, "Path", null));
        }

        [Fact]
        public void RemoveDeletesThePluginRegistration()
        {
            LonWorksPath(m_dir);
            Main(" /regplugin");
            Assert.NotNull(Registry.LocalMachine.OpenSubKey(PLUGIN));
            Main(" /unregplugin");
            Assert.Null(Registry.LocalMachine.OpenSubKey(PLUGIN));
        }

        [Fact]
        public void RemovingFromAllNetworksDeletesOnlyThisPluginsApps()
        {
            LonWorksPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LonWorks"));
            PluginObject plugin = new PluginObject();
            plugin.OpenNetwork("Edificio A");
            // Another plug-in's apps for the same command and with the same name, listed before ours.
            plugin.Lca.System.TemplateLibrary.DeviceTemplates.ItemByProgramId(PluginObject.ProgramID).ComponentApps.Add("Other", "Other.Plugin", 1).CommandId = 1;
            plugin.Lca.System.ComponentApps.Add(PluginObject.PluginInfo.PluginName, "Other.Plugin", 0);
            plugin.RegisterInNetwork("Edificio A");
            plugin.RegisterInNetwork("Edificio B");
            // Per network there is 1 device app, 22 object apps and 1 system app with this progId,
            // so two networks hold 48.
            Assert.Equal(2 * (1 + 22 + 1), AppsInFile());

            PluginObject.UnregisterComponentAppsFromAllNetworks();
            Assert.Equal(0, AppsInFile());
            // Only apps with other progIds remain, in file order, whatever their names.
            Assert.Equal(new[] { "Energy Report Plugin", "Other", PluginObject.PluginInfo.PluginName }, XDocument.Load(m_db).Descendants("App").Select(a => (string)a.Attribute("name")));
            Assert.Empty(m_messages);
        }

        [Fact]
        public void DirectorRegistersInANetworkWithoutTemplateOnceAndUnregisters()
        {
            LonWorksPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LonWorks"));
            PluginObject plugin = new PluginObject();
            // Registering twice in a network with no template for the program ID creates the
            // template once and each app once, as the single-name asserts below show.
            plugin.RegisterInNetwork("Edificio B");
            plugin.RegisterInNetwork("Edificio B");
            LcaDeviceTemplate template = plugin.Lca.System.TemplateLibrary.DeviceTemplates.ItemByProgramId(PluginObject.ProgramID);
            Assert.Equal("FT6KGateCtrl", template.Name);
            Assert.Equal(new[] { "Configure Device" }, Names(template.ComponentApps));
            LcaLonMarkObjects objects = template.Interface.LonMarkObjects;
            Assert.Equal(22, objects.Count);
            // Each of the 22 objects carries exactly one Configure Object app.
            Assert.All(Enumerable.Range(1, objects.Count), i => Assert.Equal(new[] { "Configure Object" }, Names(objects[i].ComponentApps)));
            Assert.Equal(new[] { PluginObject.PluginInfo.PluginName }, Names(plugin.Lca.System.ComponentApps));

            plugin.UnregisterFromNetwork("Edificio B");
            Assert.Equal(0, AppsInFile());
            Assert.Empty(m_messages);
        }

        [Fact]
        public void ConfigureDeviceOpensTheDeviceAndConfigureObjectItsPage()
        {
            PluginObject plugin = new PluginObject();
            // The form is taken before the network opens; it is the same form that Activate later
            // shows.
            MainForm form = (MainForm)plugin.PluginForm;
            try
            {
                plugin.OpenNetwork("Edificio A");
                LcaAppDevice device = Lns.Device(plugin.Lca.System, "Varco Ingresso");
                plugin.Activate(device, EnumCommandIds.ConfigureDevice);
                Application.DoEvents();
                Assert.True(form.Visible);
                // The private status-bar item is read by reflection; the padding spaces are part
                // of the expected caption.
                Assert.Equal(" Dispositivo: Varco Ingresso  ", ((BarItem)typeof(MainForm).GetField("tsDeviceName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Caption);
                // Objects 18 and 19 are reserved and open no page.
                foreach (string name in new[] { "Reserved[0]", "Node Object", "Reader[1]", "DI[0]", "DI[4]", "DO[1]", "Logic[0]", "Logic[7]", "Access Control[1]" })
                {
                    // Objects are activated with the ConfigureDevice command id as well; the title
                    // becomes the program name plus " - " and the object name, or the bare program
                    // name for a reserved object.
                    plugin.Activate(Lns.Object(device, name), EnumCommandIds.ConfigureDevice);
                    Application.DoEvents();
                    Assert.Equal(PluginObject.ProgramName + (name.StartsWith("Reserved") ? "" : " - " + name), form.Text);
                }
                Assert.Empty(m_messages);
            }
            finally
            {
                // Leaves the loaded form as during loading, so no later hide ends the test process.
                typeof(MainForm).GetField("init", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
            }
        }

        [Fact]
        public void RemoteModeAndAnOpenSystemAreRefused()
        {
            PluginObject plugin = new PluginObject();
            // With RemoteFlag set, registration adds no apps to the template and records the
            // remote-mode message.
            plugin.Lca.RemoteFlag = true;
            plugin.RegisterInNetwork("Edificio A");
            Assert.Empty(Names(plugin.Lca.System.TemplateLibrary.DeviceTemplates.ItemByProgramId(PluginObject.ProgramID).ComponentApps));
            // Setting the interface name while the system is open is refused: the property reads
            // back null and a second message is recorded.
            plugin.NetworkInterfaceName = "LON2";
            Assert.Null(plugin.NetworkInterfaceName);
            Assert.Equal(new[] { "Operazione non supportata in Remote Mode !", "Set ptoperty NetworkInterfaceName error : System is open !" }, m_messages);
        }
    }
}
