using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The header's notifications bell opens the signed-in user's notifications.
    /// </summary>
    public class NotificationsTests
    {
        /// <summary>
        /// The notifications page lists the signed-in user's unread notifications under "New";
        /// opening one marks it read on the server and moves it under "Read"; one with a link closes
        /// the window and opens its page. The bell counts those not yet read.
        /// </summary>
        [Fact]
        public async Task TheBellListsTheUsersNotificationsAndOpeningOneMovesItToRead()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            app.Driver.Start();
            app.Driver.Tap("Login button");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"$")), app.Driver.Show());
            const string bell = "[notification_bell-header-notification_bell]\n  label";
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains(bell + " \"2\"")), app.Driver.Show());
            app.Driver.Tap("Notifications");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is NotificationsPage), app.Driver.Show());
            var page = (NotificationsPageViewModel)app.Driver.CurrentPage.BindingContext;
            Assert.True(await HeaderTests.Eventually(() => !page.IsInitialLoad));
            var unread = page.ItemsSource.Single();
            Assert.Equal("New", unread.Label);
            Assert.Equal(new[] { "n-1", "n-2" }, unread.Select(n => n.NotificationId).OrderBy(id => id));

            var first = unread.Single(n => n.NotificationId == "n-1");
            app.Driver.Tap("Welcome");
            Assert.True(await HeaderTests.Eventually(() => first.IsRead));
            // The list pulled again.
            Assert.StartsWith("==", app.Driver.Execute("pull"));
            Assert.True(await HeaderTests.Eventually(() => page.ItemsSource.Count == 2));

            Assert.Contains("PUT /notifications/v2/users/uk-1001/n-1", app.Backend.Received);
            Assert.Equal(new[] { "New", "Read" }, page.ItemsSource.Select(s => s.Label));
            Assert.Equal("n-1", page.ItemsSource[1].Single().NotificationId);
            Assert.False(page.ShowEmptyState);

            app.Driver.Tap("Odds boost");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is SportsbookHomePage), app.Driver.Show());
            // Both read: the bell's count is gone.
            Assert.True(await HeaderTests.Eventually(() => !app.Driver.ShowNow().Contains(bell)), app.Driver.Show());
        }
    }
}
