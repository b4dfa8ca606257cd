using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Verification.Flows;
using ALVITIA.Ident.Native.Verification.Models;
using ALVITIA.Native.Misc;
using Rg.Plugins.Popup.Pages;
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
        private readonly IFixPermissionFlow _flow;
        private static readonly string Permission = DKPermissions.AppPermissionPlay(PermissionType.SportsBook);
        private static readonly string CorrectiveAction = DKPermissions.AppCorrectiveActionPlay(PermissionType.SportsBook);

        public FixPermissionFlowTests()
        {
            _driver = _app.Driver;
            _driver.Start();
            _flow = _app.Get<IFixPermissionFlow>();
        }

        public void Dispose() => _app.Dispose();

        private IAuthenticationModule Authentication => _app.Get<IAuthenticationModule>();

        private void Restrict(string shortReasonCode, string details, params string[] actionCodes) =>
            _app.Backend.PermissionRestrictions[("demo", CorrectiveAction)] = new List<BackendServer.PermissionRestriction>
            {
                new BackendServer.PermissionRestriction { ShortReasonCode = shortReasonCode, Details = details, ActionCodes = actionCodes }
            };

        private Task<bool> Start() => StubPlatform.Invoke(() =>
            _flow.Start(_app.Backend.BaseUri.ToString(), Permission, CorrectiveAction, true, FixPermissionContext.Betting, new List<string> { "Bet" }));

        private async Task WaitForScreen(string text)
        {
            for (var i = 0; i < 100 && !_driver.Show().Contains(text); i++)
                await Task.Delay(50);
            Assert.Contains(text, _driver.Show());
        }

        [Fact]
        public async Task ABetaDenialShowsTheNotInBetaPopupAndAnUnknownActionShowsItsExplanation()
        {
            await Authentication.LoginAsync("demo", "Passw0rd1");
            Restrict("SBBetaAccountFlag", null);
            var beta = Start();
            await WaitForScreen("AcknowledgeNotInBetaButton");
            _driver.Tap("AcknowledgeNotInBetaButton");
            Assert.False(await beta.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.Empty(PopupNavigation.Instance.PopupStack);

            Restrict("Other", "Call customer support", "call-support");
            var unknown = Start();
            await WaitForScreen("Call customer support");
            _driver.Tap("AcknowledgeErrorButton");
            Assert.False(await unknown.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.True(Authentication.IsLoggedIn);
        }

        [Fact]
        public async Task AnOnPremDenialShowsWhereToRegisterUntilAcknowledged()
        {
            await Authentication.LoginAsync("demo", "Passw0rd1");
            Assert.False(await _flow.IsOnPremRequired(CorrectiveAction));

            Restrict("OnPremRequired", null, "on-prem-verify");
            var shown = StubPlatform.Invoke(() => _flow.IsOnPremModalRequiredAndShown(
                page => PopupNavigation.Instance.PushAsync((PopupPage)page), page => PopupNavigation.Instance.RemovePageAsync((PopupPage)page),
                e => throw e, CorrectiveAction));
            await WaitForScreen("1 Racetrack Drive");
            _driver.Tap("OnPremAcknowledgeButton");
            Assert.True(await shown.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.Empty(PopupNavigation.Instance.PopupStack);
        }
    }
}
