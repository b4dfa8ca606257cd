using System.Threading.Tasks;
using ALVITIA.Native.Interfaces;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Poker
{
    /// <summary>
    /// The poker product of the gaming app the host starts shows the service notice the backend
    /// publishes for its active poker site as a banner (not one for another site), and the banner's
    /// close takes it away.
    /// </summary>
    [Collection("Poker")]
    public class PokerServiceBannerTests
    {
        [Fact]
        public void ThePokerNoticeShowsAsABannerUntilItIsClosed()
        {
            using var app = new GamingAppOnBackend();
            app.Backend.PokerNotifications.Add(new ALVITIA.Backend.BackendServer.PokerNotification { Mode = "error", Message = "Pennsylvania only", SiteExperiences = { "PA-POK" } });
            app.Driver.Start();
            app.Driver.Execute("open exampleapp://sb/multi_prod/poker");
            var shown = app.Driver.Show();
            for (var i = 0; i < 100 && !shown.Contains("Poker maintenance tonight"); i++)
            {
                Task.Delay(100).Wait();
                shown = app.Driver.Show();
            }
            app.Driver.Tap("CloseIcon");

            Assert.Contains("label \"Poker maintenance tonight\"", shown);
            Assert.DoesNotContain("Pennsylvania only", shown);
            Assert.DoesNotContain("Poker maintenance tonight", app.Driver.Show());
        }
    }
}
