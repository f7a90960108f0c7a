/*
 * Checks that GDTManager.init reaches the plugin's GDT class, seen as GDTMain.started turning
 * true.
 */
using sdk.gdtad;
using Xunit;

namespace tests
{
    public class GDTManagerTests
    {
        [Fact]
        public void InitStartsThePluginThroughGDTAndroid()
        {
            new GDTManager().init();
            Assert.True(Plugin.GDTMain.started);
        }
    }
}
