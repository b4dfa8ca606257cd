using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.ViewModels.Promotions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// What the pages' bindings show once the view models hold the members they name.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class PageBindingsTests
    {
        /// <summary>
        /// The account page's play span strip: hidden for a located player the server gives no play
        /// span (the play limit reached); signed in again without the limit, it shows the session time.
        /// </summary>
        [Fact]
        public async Task TheAccountPagesPlaySpanStripShowsOnlyWhileItHasSomethingToShow()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            app.Backend.PlayLimitReachedUsers.Add("demo");
            // The device is located: the session's location check passes.
            ((ALVITIA.GeoLocation.StandIn.StandInGeoLocationClient)app.Get<ALVITIA.Ident.Location.Interfaces.IGeoLocationClient>()).Location = "US-NJ";
            app.Driver.Start();
            async Task<PlaySpanSessionView> Strip()
            {
                app.Driver.Tap("Login button");
                Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("\"$5.00\"")), app.Driver.Show());
                app.Driver.Tap("My Account");
                Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is AccountPage), app.Driver.Show());
                return StubPlatform.Invoke(() => All(app.Driver.CurrentPage).OfType<PlaySpanSessionView>().Single());
            }

            var strip = await Strip();
            Assert.True(await HeaderTests.Eventually(() => app.Backend.Received.Contains("POST /geolocations/v2/geolocations/verify") && !strip.IsVisible), app.Driver.Show());
            Assert.DoesNotContain("\"Session Time:\"", app.Driver.Show());

            app.Backend.PlayLimitReachedUsers.Clear();
            app.Driver.Tap("Log Out");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is SportsbookHomePage), app.Driver.Show());
            strip = await Strip();
            Assert.True(await HeaderTests.Eventually(() => strip.IsVisible));
            Assert.Contains("\"Session Time:\"", app.Driver.Show());
        }

        /// <summary>
        /// With straplines on for the home and In-Game zones, each tab shows its zone's first
        /// strapline of the promotions fetched.
        /// </summary>
        [Fact]
        public async Task TheHomeAndInGameTabsShowTheirZonesStrapline()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("StraplinePromotion_NativeHomeScreenZone_Enabled", "StraplinePromotion_NativeLiveInGameZone_Enabled"));
            app.Backend.Promotions.Add(new BackendServer.Promotion { Id = 503, Headline = "Live strapline", SortOrder = 1, StraplineZone = "NativeLiveInGameZone" });
            app.Driver.Start();

            var home = StubPlatform.Invoke(() => All(app.Driver.CurrentPage).OfType<StraplinePromotionView>().Single());
            Assert.True(await HeaderTests.Eventually(() => home.IsVisible));
            Assert.Equal(502, StubPlatform.Invoke(() => ((PromotionViewModel)home.BindingContext).Promotion.PromotionId));

            app.Driver.Tap("In-Game");
            var live = StubPlatform.Invoke(() => All(app.Driver.CurrentPage).OfType<StraplinePromotionView>().Single());
            Assert.True(await HeaderTests.Eventually(() => live.IsVisible));
            Assert.Equal(503, StubPlatform.Invoke(() => ((PromotionViewModel)live.BindingContext).Promotion.PromotionId));
        }

        /// <summary>
        /// The In-Game page's slider games button shows while the page is on top, goes while an
        /// event page that doesn't offer it is pushed over it, and is back once that is left.
        /// </summary>
        [Fact]
        public async Task TheInGamePagesSliderGamesButtonShowsOnlyWhileThePageIsOnTop()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Driver.Tap("In-Game");
            var image = StubPlatform.Invoke(() => ((LiveInPlayPage)app.Driver.CurrentPage).SliderGamesButton.FindByName<Image>("sliderButtonView"));
            Assert.True(await HeaderTests.Eventually(() => StubPlatform.Invoke(() => image.IsVisible)));

            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.True(await HeaderTests.Eventually(() => !StubPlatform.Invoke(() => image.IsVisible)), app.Driver.Show());
            app.Driver.Execute("back");
            Assert.True(await HeaderTests.Eventually(() => StubPlatform.Invoke(() => image.IsVisible)));
        }

        private static IEnumerable<Element> All(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren
                .Concat(element is ListView { Header: Element header } ? new[] { header } : new Element[0]).SelectMany(All));
    }
}
