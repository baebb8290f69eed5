using FT6KGateCtrl.DevicePlugIn;
using Xunit;

namespace FT6KGateCtrl.Tests
{
    public class PluginCultureTests
    {
        [Fact]
        public void GetStringFallsBackToTheDefaultText()
        {
            PluginCulture.Initialize();
            PluginCulture.SetLanguage(PluginCulture.IT);
            Assert.Equal("Errore PlugIn", PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"));
            // A key no table holds gives the default in any language.
            PluginCulture.SetLanguage(PluginCulture.EN);
            Assert.Equal("default", PluginCulture.GetString("Msg.NoSuchKey", "default"));
            PluginCulture.SetLanguage(PluginCulture.IT);
        }
    }
}
