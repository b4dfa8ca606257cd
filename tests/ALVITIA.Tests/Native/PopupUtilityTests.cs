using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// Feature bubbles and toasts on the popup stack (the league drawer: LeagueDrawerTests).
    /// </summary>
    public class PopupUtilityTests
    {
        /// <summary>
        /// The storybook's feature bubble story shows its bubble through the app's popup utility;
        /// closed, it is recorded as seen and does not show again.
        /// </summary>
        [Fact]
        public async Task ABubbleShowsOnThePopupStackUntilClosedAndNotOnceSeen()
        {
            using var storybook = new ALVITIA.Tests.Storybook.StorybookOnHost();
            var driver = storybook.Driver;
            driver.Start();
            driver.Tap("Components Library");
            Assert.Contains("== FeatureBubblePage (popup) ==", driver.Execute("tap Feature Bubble"));

            // The bubble's close button shows its icon font's glyph.
            driver.Tap("\uE906");
            Assert.True(await Eventually.True(() => !driver.ShowNow().Contains("(popup)")), driver.Show());
            driver.Execute("back");

            Assert.DoesNotContain("(popup)", driver.Execute("tap Feature Bubble"));
        }

        /// <summary>
        /// With the location debug toasts saved on the device (a developer setting), the location
        /// refresh a located sign-in schedules shows its toast, which closes after its time.
        /// </summary>
        [Fact]
        public async Task ToastShowsItsMessageAndClosesAfterItsTime()
        {
            using var app = new GamingAppOnBackend("{\"GCHToastTrackingEnabled\":true}") { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Driver.Start();
            var toast = Eventually.Pushed(page => (page.BindingContext as ALVITIA.Native.ViewModels.ToastMessageViewModel)?.Message.StartsWith("ScheduleRefresh: geolocateInMilliseconds-") == true);
            app.Driver.Tap("Login button");

            Assert.True(await toast, app.Driver.Show());
            Assert.True(await Eventually.True(() => !app.Driver.ShowNow().Contains("\"ScheduleRefresh: geolocateInMilliseconds-")), app.Driver.Show());
        }
    }
}
