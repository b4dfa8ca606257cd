using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Misc;
using Rg.Plugins.Popup.Services;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    /// <summary>
    /// The fix permission flow of the gaming app as the host starts it.
    /// </summary>
    [Collection("IdentityUi")]
    public class FixPermissionFlowTests : IDisposable
    {
        private readonly GamingAppOnBackend _app = new GamingAppOnBackend();
        private readonly PageDriver _driver;
        private static readonly string CorrectiveAction = DKPermissions.AppCorrectiveActionPlay(PermissionType.Sportsbook);

        public FixPermissionFlowTests()
        {
            _driver = _app.Driver;
            _driver.Start();
        }

        public void Dispose() => _app.Dispose();

        private IAuthenticationModule Authentication => _app.Get<IAuthenticationModule>();

        private void Restrict(string shortReasonCode, string details, params string[] actionCodes) =>
            _app.Backend.PermissionRestrictions[("demo", CorrectiveAction)] = new List<BackendServer.PermissionRestriction>
            {
                new BackendServer.PermissionRestriction { ShortReasonCode = shortReasonCode, Details = details, ActionCodes = actionCodes }
            };

        private async Task WaitForScreen(string text)
        {
            for (var i = 0; i < 200 && !_driver.Show().Contains(text); i++)
                await Task.Delay(50);
            Assert.Contains(text, _driver.Show());
        }

        /// <summary>
        /// A player whose sportsbook play is denied signs in from the header: the app's permission
        /// check shows the not-in-beta popup, or the explanation of an action it does not know,
        /// until acknowledged; the player stays signed in.
        /// </summary>
        [Theory]
        [InlineData("SBBetaAccountFlag", null, null, "AcknowledgeNotInBetaButton", "AcknowledgeNotInBetaButton")]
        [InlineData("Other", "Call customer support", "call-support", "Call customer support", "AcknowledgeErrorButton")]
        public async Task ADeniedPlayerSigningInIsShownWhyUntilAcknowledged(string reason, string details, string action, string shown, string acknowledge)
        {
            Restrict(reason, details, action == null ? new string[0] : new[] { action });
            _app.Credentials = ("demo", "Passw0rd1");
            _driver.Tap("Login button");

            await WaitForScreen(shown);
            _driver.Tap(acknowledge);
            Assert.True(await HeaderTests.Eventually(() => !_driver.ShowNow().Contains(acknowledge)), _driver.Show());
            Assert.Empty(PopupNavigation.Instance.PopupStack);
            Assert.True(Authentication.IsLoggedIn);
            Assert.False(Authentication.Identity.HasPermission(DKPermissions.AppPermissionPlay(PermissionType.Sportsbook)));
        }

    }
}
