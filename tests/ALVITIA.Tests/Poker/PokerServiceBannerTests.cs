using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Styles;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.StaticResource;
using ALVITIA.Native.Interfaces;
using ALVITIA.Poker.Services;
using ALVITIA.Casino.ViewModels;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Poker
{
    /// <summary>
    /// The poker tab's service-status banner shows the notice the backend publishes for the active
    /// poker site, and its close tap hides it and tells the tab to drop the banner row.
    /// </summary>
    [Collection("Poker")]
    public class PokerServiceBannerTests
    {
        [Fact]
        public async Task ThePokerNoticeShowsAsABannerUntilItIsClosed()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            for (var i = 0; i < 100 && ProductConfigurationModule.ActiveProductConfig?.GeoCodeEmbeddedResourceId != "NJ"; i++)
                Thread.Sleep(50);
            app.Backend.PokerNotifications.Add(new ALVITIA.Backend.BackendServer.PokerNotification { Mode = "error", Message = "Pennsylvania only", SiteExperiences = { "PA-POK" } });
            // The app's colours, which its AppResources merge (AppResources waits on a converter).
            StubPlatform.Invoke(() => app.App.Resources.MergedDictionaries.Add(new GamingColors()));
            var tracker = DispatchProxy.Create<IXamarinTracker, RecordingTracker>();
            var viewModel = new PokerViewModel(new StaticResourceApiClient(app.Get<IGamingNetworkEngine>(), app.Get<INavigationContext>()), new PokerEventTrackingService(tracker));
            var dismissed = 0;
            viewModel.OnServiceBannerDismissed += (sender, e) => dismissed++;
            var banner = StubPlatform.Invoke(() => new PokerServiceBannerView { BindingContext = viewModel });
            Assert.False(banner.IsVisible);

            await StubPlatform.Invoke(() => viewModel.SetServiceNotificationAsync());
            Assert.True(banner.IsVisible);
            var notice = Assert.IsType<ServiceStatusNotificationViewModel>(banner.Children.Single().BindingContext);
            Assert.Equal("Poker maintenance tonight", notice.BodyText);

            StubPlatform.Invoke(() => notice.CloseNotificationCommand.Execute(null));
            Assert.False(banner.IsVisible);
            Assert.Equal(1, dismissed);
            var actions = ((RecordingTracker)(object)tracker).Events.Select(e => (string)e.Properties["Action"]).ToList();
            Assert.Equal(new[] { "ServiceBannerShown", "ServiceBannerDismissed" }, actions);
        }
    }
}
