using System.Windows.Forms;
using FT6KGateCtrl.DevicePlugIn;
using FT6KGateCtrl.DevicePlugIn.Forms;
using Xunit;

namespace FT6KGateCtrl.Tests
{
    public class PluginCultureTests
    {
        [Fact]
        public void EnglishTranslatesMessagesAndCaptionsAndItalianComesBack()
        {
            PluginCulture.Initialize();
            try
            {
                PluginCulture.SetLanguage(PluginCulture.EN);
                Assert.Equal("Plug-in error", PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"));
                FOptions form = new FOptions();
                PluginCulture.Translate(form);
                Assert.Equal("Options", form.Text);

                // Back to Italian on the same, already translated form.
                PluginCulture.SetLanguage(PluginCulture.IT);
                PluginCulture.Translate(form);
                Assert.Equal("Opzioni", form.Text);
                Assert.Equal("Errore PlugIn", PluginCulture.GetString("Msg.PluginError", "?"));
                // A key no table holds gives the default text, unless its Shared form is there.
                Assert.Equal("default", PluginCulture.GetString("Msg.NoSuchKey", "default"));
                Assert.Equal("Configurazione", PluginCulture.GetString("FOptions.ToolTipTitle", "?"));
                form.Dispose();

                // A separator in a context menu does not stop the items after it.
                PluginCulture.SetLanguage(PluginCulture.EN);
                ContextMenuStrip menu = new ContextMenuStrip { Name = "cmTreeView" };
                menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(new ToolStripMenuItem { Name = "miUpdateTree", Text = "Aggiorna" });
                PluginCulture.TranslateMenu(new Form { Name = "FDeviceSelection" }, menu);
                Assert.Equal("Refresh device list", menu.Items[1].Text);
            }
            finally
            {
                PluginCulture.SetLanguage(PluginCulture.IT);
            }
        }
    }
}
