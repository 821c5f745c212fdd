/*
 * Checks that Browse returns true given a server name and false given an empty one.
 */
namespace SVBrowserLib.Tests
{
    using System;
    using Xunit;

    public class SvBrowserTests
    {
        [Fact]
        public void BrowseAnswersWhetherAServerIsGiven()
        {
            SvBrowser browser = new SvBrowser();
            Assert.True(browser.Browse("Sim.Server.1", "Random.Int4"));
            Assert.False(browser.Browse("", "Random.Int4"));
            // Also creates an instance through the CLSID of SvBrowserClass and casts it to
            // SvBrowser.
            object created = Activator.CreateInstance(Type.GetTypeFromCLSID(typeof(SvBrowserClass).GUID));
            Assert.True(((SvBrowser)created).Browse("Sim.Server.1", "Random.Int4"));
        }
    }
}
