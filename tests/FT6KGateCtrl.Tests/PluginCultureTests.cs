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
                // A key no table holds gives the default text.
                Assert.Equal("default", PluginCulture.GetString("Msg.NoSuchKey", "default"));
                form.Dispose();
            }
            finally
            {
                PluginCulture.SetLanguage(PluginCulture.IT);
            }
        }
    }
}
