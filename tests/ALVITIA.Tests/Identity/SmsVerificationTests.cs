using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;
using static ALVITIA.Tests.Gaming.HeaderTests;

namespace ALVITIA.Tests.Identity
{
    /// <summary>
    /// The SMS checks in the gaming app as the host starts it.
    /// </summary>
    [CollectionDefinition("IdentityUi", DisableParallelization = true)]
    public class IdentityUiCollection { }

    [Collection("IdentityUi")]
    public class SmsVerificationTests
    {
        private static string Wrong(string code) => code == "000000" ? "111111" : "000000";

        /// <summary>
        /// A player whose sportsbook play waits for the phone check signs in from the header: the
        /// number page, then the code page; a wrong code keeps it, the right one closes both pages
        /// and the refreshed identity holds the play permission.
        /// </summary>
        [Fact]
        public async Task SigningInWithAnUnverifiedPhoneAsksForTheNumberAndTheTextedCode()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Credentials = ("newplayer", "Passw0rd1");
            app.Driver.Tap("Login button");

            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("[PhoneNumberEntry]")), app.Driver.Show());
            app.Driver.Execute("type PhoneNumberEntry 6175550123");
            Assert.Contains("(617) 555-0123", app.Driver.Show());
            app.Driver.Tap("VerifyButton");
            Assert.True(await Eventually(() => app.Backend.SentSms.Count == 1 && app.Driver.ShowNow().Contains("[CodeEntry]")), app.Driver.Show());
            var (phone, code) = app.Backend.SentSms[0];
            Assert.Equal("+16175550123", phone);

            // A wrong code shakes the code entry.
            var entry = StubPlatform.Invoke(() => app.Driver.ShownElements().OfType<Entry>().Single(shown => shown.AutomationId == "CodeEntry"));
            var shaken = false;
            entry.PropertyChanged += (sender, args) => shaken |= args.PropertyName == nameof(Entry.TranslationX) && entry.TranslationX != 0;
            app.Driver.Execute("type CodeEntry " + Wrong(code));
            Assert.True(await Eventually(() => shaken));
            Assert.True(await Eventually(() => app.Backend.Received.Exists(r => r.StartsWith("PUT /authentications/v1/enrollments/"))));
            await Task.Delay(200);
            Assert.Contains("[CodeEntry]", app.Driver.Show());
            Assert.False(app.Backend.IdentityUsers["newplayer"].PhoneVerified);

            app.Driver.Execute("type CodeEntry " + code);
            Assert.True(await Eventually(() => !app.Driver.ShowNow().Contains("[CodeEntry]")), app.Driver.Show());
            Assert.DoesNotContain("[PhoneNumberEntry]", app.Driver.Show());
            Assert.True(app.Backend.IdentityUsers["newplayer"].PhoneVerified);
            Assert.True(await Eventually(() => app.Get<IAuthenticationModule>().Identity.HasPermission("DKP-PlaySportsbook")));
        }

    }
}
