/*
 * Drives the standalone program's forms the way a user would. Private controls are reached by
 * reflection, buttons and ribbon items are clicked through their own OnClick, and modal dialogs
 * are inspected and closed from an Application.Idle handler while ShowDialog runs. Language, skin
 * and update-check settings live in the plug-in's Settings class. They are saved before a test
 * that needs them, and Dispose saves back the values found at construction and sets the language
 * to Italian. Forms that need a network are built on a new sample database and its Varco Ingresso
 * device.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Echelon.LNS.Interop;
using FT6KGateCtrl.DevicePlugIn;
using FT6KGateCtrl.DevicePlugIn.Forms;
using Xunit;

namespace FT6KGateCtrl.Tests
{
    /// <summary>
    /// The standalone program: start window, About, device selection and Options, clicked the way a
    /// user does; a modal dialog is read and closed from Application.Idle while it runs.
    /// </summary>
    public class StartTests : IDisposable
    {
        private readonly object[] m_saved;

        public StartTests()
        {
            ApplicationSettingsBase s = Settings();
            // Read before any test saves, so Dispose can restore them.
            m_saved = new[] { s["Language"], s["Skin"], s["CheckVersion"] };
        }

        public void Dispose()
        {
            Save(m_saved);
            PluginCulture.SetLanguage(PluginCulture.IT);
        }

        private static ApplicationSettingsBase Settings()
        {
            // The Settings class is not public, so it is created by reflection with its non-public
            // constructor allowed; each call returns a new instance.
            return (ApplicationSettingsBase)Activator.CreateInstance(typeof(PluginObject).Assembly.GetType("FT6KGateCtrl.DevicePlugIn.Properties.Settings"), true);
        }

        private static void Save(params object[] values)
        {
            ApplicationSettingsBase s = Settings();
            string[] names = { "Language", "Skin", "CheckVersion" };
            // Values match Language, Skin and CheckVersion by position, so passing fewer values
            // leaves the later settings as they are.
            for (int i = 0; i < values.Length; i++)
                s[names[i]] = values[i];
            s.Save();
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Clicks a button or ribbon item through its own click path.</summary>
        private static void Click(object form, string name)
        {
            object c = Field<object>(form, name);
            // Controls take OnClick(EventArgs); bar items take OnClick(BarItemLink), which is
            // given null.
            Type arg = c is Control ? typeof(EventArgs) : typeof(BarItemLink);
            c.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { arg }, null)
                .Invoke(c, new object[] { c is Control ? EventArgs.Empty : null });
        }

        /// <summary>Runs open, which shows a T dialog; reads it once shown, then closes it unless read did.</summary>
        private static string Modal<T>(Action open, Func<T, string> read) where T : Form
        {
            string text = null;
            EventHandler idle = (s, e) =>
            {
                // Only a visible form of type T counts, so a hidden one of that type is skipped.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                // Once text is set, the dialog counts as read and later Idle calls do nothing.
                if (f == null || text != null)
                    return;
                // A failing read is returned as the exception text, so the assert shows it and the
                // dialog is still closed.
                try { text = read(f); } catch (Exception x) { text = x.ToString(); }
                // A dialog that read already closed through a button setting DialogResult is not
                // closed again.
                if (f.DialogResult == DialogResult.None)
                    f.Close();
            };
            Application.Idle += idle;
            // open blocks in the modal loop, which raises Idle; the handler is removed even if
            // open throws.
            try { open(); } finally { Application.Idle -= idle; }
            return text;
        }

        private static MainForm OpenMainForm()
        {
            Lns.NewDatabase();
            LcaObjectServer server = Lns.OpenServer();
            LcaSystem system = Lns.OpenSystem(server, "Edificio A");
            // The main form is built directly from the plug-in name, device, system and server,
            // and DoEvents lets its load run.
            MainForm main = new MainForm(PluginObject.PluginInfo.Name, Lns.Device(system, "Varco Ingresso"), system, server);
            Application.DoEvents();
            return main;
        }

        private static string Tree(TreeNodeCollection nodes)
        {
            // Each node's text is followed by its children in parentheses, recursively.
            return string.Join(" ", nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + Tree(n.Nodes) + ")" : "")));
        }

        [Fact]
        public void StartShowsTheRegistrationWindowTranslatedAndSkinned()
        {
            Save(PluginCulture.EN, "Caramel");
            // Starting with no arguments shows the registration window modally; the Close caption
            // reflects English and the back colour the Caramel skin.
            string seen = Modal<FRegistration>(() => typeof(PluginObject).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }),
                f => Field<Control>(f, "btnClose").Text + " " + f.BackColor.ToArgb());
            Assert.Equal("Close " + Color.FromArgb(238, 228, 205).ToArgb(), seen);
        }

        [Fact]
        public void AboutShowsNameVendorAndVersionFromRegistrationAndMainForm()
        {
            PluginCulture.Initialize();
            PluginCulture.SetLanguage(PluginCulture.IT);
            Func<FAbout, string> read = f => string.Join("|", new[] { "lName", "lVendor", "lVersion" }.Select(n => Field<Control>(f, n).Text));
            const string about = "Northwind FT6KGateCtrl Plugin|Produttore: Northwind Controls|Versione: 1.0.0";
            using (FRegistration reg = new FRegistration())
                Assert.Equal(about, Modal(() => Click(reg, "btnInfo"), read));
            using (MainForm main = OpenMainForm())
                Assert.Equal(about, Modal(() => Click(main, "btnInfo"), read));
        }

        [Fact]
        public void DeviceSelectionListsNetworksAndOpensTheDeviceTree()
        {
            Lns.NewDatabase();
            using (FDeviceSelection f = new FDeviceSelection())
            {
                // The combos are filled when the form is built, before it is shown.
                Assert.Equal(new object[] { "Edificio A", "Edificio B" }, Field<ComboBoxEdit>(f, "cbNetwork").Properties.Items);
                Assert.Equal(new object[] { "None", "LON1", "LON2" }, Field<ComboBoxEdit>(f, "cbNetworkInterface").Properties.Items);
                Click(f, "btnOpen");
                // The first real interface is chosen; ALL and Discovered are not listed.
                Assert.Equal("LON1", Field<LcaObjectServer>(f, "m_server").ActiveNetworkInterface.Name);
                TreeList tree = Field<TreeList>(f, "treeList");
                Assert.Equal("Piano terra(Varco Ingresso Varco Magazzino) Primo piano(Termostato Sala)", Tree(tree.Nodes));
                // Opening disables Open; Close then empties the tree and swaps which of the two
                // buttons is enabled.
                Assert.False(Field<Control>(f, "btnOpen").Enabled);
                Click(f, "btnClose");
                Assert.Empty(tree.Nodes);
                Assert.True(Field<Control>(f, "btnOpen").Enabled);
                Assert.False(Field<Control>(f, "btnClose").Enabled);
            }
        }

        [Fact]
        public void ConfigureIsEnabledOnlyForDevicesOfThisProgramId()
        {
            Lns.NewDatabase();
            using (FDeviceSelection f = new FDeviceSelection())
            {
                f.Show();
                Click(f, "btnOpen");
                TreeList tree = Field<TreeList>(f, "treeList");
                // As a user does, the subsystems are expanded before a device is clicked.
                tree.ExpandAll();
                Application.DoEvents();
                Control configure = Field<Control>(f, "btnConfigure");
                Func<string> state = () => Field<Control>(f, "teDeviceName").Text + "/" + Field<Control>(f, "teNID").Text + "/" + configure.Enabled;
                // Varco Ingresso has this program ID, so Configure is enabled and holds the node's
                // tag; the thermostat has another, and a subsystem node clears the fields.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Assert.Equal("Varco Ingresso/04A1B2C30101/True", state());
                Assert.Same(tree.SelectedNode.Tag, configure.Tag);
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                Assert.Equal("Termostato Sala/04A1B2C30201/False", state());
                Assert.Null(configure.Tag);
                tree.SelectedNode = tree.Nodes[0];
                Assert.Equal("//False", state());
                f.Close();
            }
        }

        [Fact]
        public void OptionsChangeLanguageAndSkinForTheNextStart()
        {
            Save(PluginCulture.IT, "Blue");
            using (MainForm main = OpenMainForm())
            {
                string shown = Modal<FOptions>(() => Click(main, "btnOption"), o =>
                {
                    string before = Field<ComboBoxEdit>(o, "cbLanguage").Text + "/" + Field<ComboBoxEdit>(o, "cbSkin").Text;
                    Field<ComboBoxEdit>(o, "cbLanguage").SelectedIndex = PluginCulture.EN;
                    // Index 2 of the skin list is Caramel, as the assert after the dialog shows.
                    Field<ComboBoxEdit>(o, "cbSkin").SelectedIndex = 2;
                    Click(o, "btnOK");
                    return before;
                });
                Assert.Equal("Italiano/Blue", shown);
                // The main window takes the new language and skin at once.
                Assert.Equal("Options", Field<BarItem>(main, "btnOption").Caption);
                Assert.Equal("Caramel", UserLookAndFeel.Default.SkinName);
            }
            // A new Settings instance shows the choices were saved for the next start.
            ApplicationSettingsBase next = Settings();
            Assert.Equal(PluginCulture.EN + "/Caramel", next["Language"] + "/" + next["Skin"]);
        }
    }
}
