using Xunit;

namespace BRARENEX.Web.Tests
{
    /// <summary>What every screen rests on: the web libraries' files and the views found by the URL's controller.</summary>
    public class SiteTests : PanelTest
    {
        public SiteTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void IconFontAndJQueryUiImagesAreServed()
        {
            Get("Content/fonts/fontawesome-webfont.woff2");
            Get("Content/lib/images/ui-icons_444444_256x240.png");
        }

        [Fact]
        public void ViewsAreFoundWhateverTheCaseOfTheControllerInTheUrl()
        {
            Assert.Contains("203.0.113.10", Get("vm/GetAllPublicIpAddresses/1"));
            Assert.Contains("203.0.113.10", Get("Vm/GetAllPublicIpAddresses/1"));
        }
    }
}
