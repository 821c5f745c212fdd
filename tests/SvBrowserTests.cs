namespace SVBrowserLib.Tests
{
    using Xunit;

    public class SvBrowserTests
    {
        [Fact]
        public void BrowseAnswersWhetherAServerIsGiven()
        {
            SvBrowser browser = new SvBrowser();
            Assert.True(browser.Browse("Sim.Server.1", "Random.Int4"));
            Assert.False(browser.Browse("", "Random.Int4"));
        }
    }
}
