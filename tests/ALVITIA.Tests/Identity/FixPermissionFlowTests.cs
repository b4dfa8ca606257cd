using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Verification.Flows;
using ALVITIA.Ident.Native.Verification.Models;
using ALVITIA.Inf.Native;
using ALVITIA.Native.Misc;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    [Collection("IdentityUi")]
    public class FixPermissionFlowTests : IDisposable
    {
        private readonly IdentityFixture _app = new IdentityFixture();
        private readonly NavigationContext _navigation = new NavigationContext();
        private readonly PageDriver _driver;
        private readonly FixPermissionFlow _flow;
        private static readonly string Permission = DKPermissions.AppPermissionPlay(PermissionType.SportsBook);
        private static readonly string CorrectiveAction = DKPermissions.AppCorrectiveActionPlay(PermissionType.SportsBook);

        public FixPermissionFlowTests()
        {
            StubPlatform.Init();
            var application = StubPlatform.Invoke(() =>
            {
                var app = new Application { MainPage = new ContentPage { Title = "Home" } };
                foreach (var key in new[] { "ACCOUNT_PAGES_BG", "CTA_BUTTON_BACKGROUND", "CTA_BUTTON_TEXT", "SECONDARY_TXT" })
                    app.Resources[key] = Color.Gray;
                return app;
            });
            _driver = new PageDriver(application);
            _driver.Start();
            _flow = new FixPermissionFlow(_app.Engine, _navigation, _app.Authentication, new CorrectiveActionsTests.RecordingTracker(),
                new PhoneVerificationModule(_navigation, _app.LoginApiClient));
        }

        public void Dispose() => _app.Dispose();

        private void Restrict(string shortReasonCode, string details, params string[] actionCodes) =>
            _app.Server.PermissionRestrictions[("demo", CorrectiveAction)] = new List<BackendServer.PermissionRestriction>
            {
                new BackendServer.PermissionRestriction { ShortReasonCode = shortReasonCode, Details = details, ActionCodes = actionCodes }
            };

        private Task<bool> Start() => StubPlatform.Invoke(() =>
            _flow.Start(_app.Server.BaseUri.ToString(), Permission, CorrectiveAction, true, FixPermissionContext.Betting, new List<string> { "Bet" }));

        private async Task WaitForScreen(string text)
        {
            for (var i = 0; i < 100 && !_driver.Show().Contains(text); i++)
                await Task.Delay(50);
            Assert.Contains(text, _driver.Show());
        }

        [Fact]
        public async Task APhoneCheckDenialIsLiftedByTheSmsCodeAndTheRefreshedIdentityHoldsThePermission()
        {
            Restrict("StrongAuthRequired", null, "strongauth");
            await _app.Authentication.LoginAsync("demo", "Passw0rd1");
            Assert.False(_app.Authentication.Identity.HasPermission(Permission));

            var fixedIt = Start();
            await WaitForScreen("PhoneNumberEntry");
            _driver.Execute("type PhoneNumberEntry 6175550123");
            _driver.Tap("VerifyButton");
            for (var i = 0; i < 100 && _app.Server.SentSms.Count == 0; i++)
                await Task.Delay(50);
            _driver.Execute("type CodeEntry " + _app.Server.SentSms[0].Code);

            Assert.True(await fixedIt.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.True(_app.Authentication.Identity.HasPermission(Permission));
        }

        [Fact]
        public async Task ABetaDenialShowsTheNotInBetaPopupAndAnUnknownActionShowsItsExplanation()
        {
            await _app.Authentication.LoginAsync("demo", "Passw0rd1");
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
            Assert.True(_app.Authentication.IsLoggedIn);
        }

        [Fact]
        public async Task AnOnPremDenialShowsWhereToRegisterUntilAcknowledged()
        {
            await _app.Authentication.LoginAsync("demo", "Passw0rd1");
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
