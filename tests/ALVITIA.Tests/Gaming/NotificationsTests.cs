using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.NotificationsApi;
using ALVITIA.Gaming.Api.RewardsApi;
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
