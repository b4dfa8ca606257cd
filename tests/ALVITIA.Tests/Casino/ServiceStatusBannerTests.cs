using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.ViewModels;
using ALVITIA.Casino.Views.ListViewCells;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The casino lobby shows the service-status notice the backend publishes as a banner over the
    /// lobby, and the banner's close tap takes it away.
    /// </summary>
    [Collection("Blackjack")]
    public class ServiceStatusBannerTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task TheLobbyShowsThePublishedNoticeAsABannerUntilItIsClosed()
        {
            _backend.CasinoNotifications.Add(new BackendServer.PokerNotification { Mode = "error", Message = "Casino maintenance tonight", SiteExperiences = { "universal" } });
            var locator = CasinoStartTests.Start(_backend, new List<Page>());
            // The notice's colours are the app's, which its resources merge.
            Application.Current.Resources.MergedDictionaries.Add(new ALVITIA.Gaming.Styles.GamingColors());

            var lobby = await locator.Get<ICasinoModule>().GetLobbyContentViewAsync();
            var banners = (StackLayout)((StackLayout)lobby.Content).Children.First();
            var notice = (ServiceStatusNotificationViewModel)Assert.IsType<ServiceStatusNotificationView>(Assert.Single(banners.Children)).BindingContext;
            var text = notice.BodyText;
            notice.CloseNotificationCommand.Execute(null);

            Assert.Equal("Casino maintenance tonight", text);
            Assert.Empty(banners.Children);
        }
    }
}
