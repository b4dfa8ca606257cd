using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Api.Encore;
using ALVITIA.Gaming.Api.NotificationsApi;
using ALVITIA.Gaming.Api.RewardsApi;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.Dashes;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The header's notifications and the rewards tier, through the clients the app registers.
    /// </summary>
    public class NotificationsTests
    {
        [Fact]
        public async Task AcknowledgingAndDeletingNotificationsChangesTheUsersCountsAndList()
        {
            using var app = new GamingAppOnBackend();
            var notifications = app.Get<INotificationsApiClient>();

            Assert.Equal(2, (await notifications.GetNotificationCount("uk-1001")).UnacknowledgedNotificationCount);
            Assert.True(await notifications.AcknowledgeNotification("uk-1001", "n-1"));
            Assert.Equal(1, (await notifications.GetNotificationCount("uk-1001")).UnacknowledgedNotificationCount);

            Assert.True(await notifications.DeleteNotifications("uk-1001", new List<string> { "n-2" }));
            var left = await notifications.GetNotifications("uk-1001");
            Assert.Equal("n-1", left.Single().Id);
            Assert.Equal("Acknowledged", left.Single().StatusName);

            Assert.False(await notifications.AcknowledgeNotification("uk-1001", "n-404"));
            Assert.Equal(0, (await notifications.GetNotificationCount("")).UnacknowledgedNotificationCount);
        }

        /// <summary>
        /// The notifications page lists the signed-in user's unread notifications under "New";
        /// opening one marks it read on the server and moves it under "Read".
        /// </summary>
        [Fact]
        public async Task TheNotificationsPageListsTheUsersNotificationsAndOpeningOneMovesItToRead()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            await app.Get<IAuthenticationModule>().LoginAsync("demo", "Passw0rd1");
            // The page's view model as the bell builds it (the page itself needs the app's styles).
            var page = StubPlatform.Invoke(() => new NotificationsPageViewModel(app.Get<INotificationsApiClient>(),
                app.Get<IAuthenticationModule>(), app.Get<IUserProfileModule>()));
            for (var i = 0; i < 200 && page.IsInitialLoad; i++)
                await Task.Delay(20);
            var unread = page.ItemsSource.Single();
            Assert.Equal("New", unread.Label);
            Assert.Equal(new[] { "n-1", "n-2" }, unread.Select(n => n.NotificationId).OrderBy(id => id));

            var first = unread.Single(n => n.NotificationId == "n-1");
            StubPlatform.Invoke(() => first.ActionCommand.Execute(null));
            for (var i = 0; i < 200 && !first.IsRead; i++)
                await Task.Delay(20);
            await StubPlatform.Invoke(() => page.LoadAsync());

            Assert.Contains("PUT /notifications/v2/users/uk-1001/n-1", app.Backend.Received);
            Assert.Equal(new[] { "New", "Read" }, page.ItemsSource.Select(s => s.Label));
            Assert.Equal("n-1", page.ItemsSource[1].Single().NotificationId);
            Assert.False(page.ShowEmptyState);
        }

        [Fact]
        public async Task TheRewardsTierComesFromTheUsersLoyaltyStatus()
        {
            using var app = new GamingAppOnBackend();
            var rewards = app.Get<IRewardsApiClient>();

            Assert.Equal("Silver", await rewards.GetCurrentStatusTierAsync("uk-1001", "header"));
            Assert.Equal(LoyaltyStatusTier.NoTier, await rewards.GetCurrentStatusTierAsync("uk-unknown", "header"));
        }
    }
}
