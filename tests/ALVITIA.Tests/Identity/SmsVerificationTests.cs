using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    /// <summary>
    /// The SMS flows push their pages on the app's navigation and read Application.Current, which
    /// is shared by the whole process, so these tests run on their own after the parallel ones.
    /// </summary>
    [CollectionDefinition("IdentityUi", DisableParallelization = true)]
    public class IdentityUiCollection { }

    [Collection("IdentityUi")]
    public class SmsVerificationTests : IDisposable
    {
        private readonly IdentityFixture _app = new IdentityFixture();
        private readonly NavigationContext _navigation = new NavigationContext();
        private readonly PageDriver _driver;
        private readonly List<string> _events = new List<string>();

        public SmsVerificationTests()
        {
            StubPlatform.Init();
            var application = StubPlatform.Invoke(() =>
            {
                var app = new Application { MainPage = new ContentPage { Title = "Home" } };
                foreach (var key in new[] { "ACCOUNT_PAGES_BG", "CTA_BUTTON_BACKGROUND", "CTA_BUTTON_TEXT", "SECONDARY_TXT" })
                    app.Resources[key] = Color.Gray;
                return app;
            });
            AuthenticationConfigApp.Instance.TrackEvent = (name, properties, _) =>
            {
                lock (_events) _events.Add(name + ":" + properties["Action"]);
            };
            _driver = new PageDriver(application);
            _driver.Start();
        }

        public void Dispose() => _app.Dispose();

        private static async Task WaitFor(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(50);
            Assert.True(condition());
        }

        private bool Tracked(string e) { lock (_events) return _events.Contains(e); }

        private static string Wrong(string code) => code == "000000" ? "111111" : "000000";

        [Fact]
        public async Task PhoneVerificationEnrollsTheTypedNumberOnceTheTextedCodeIsEntered()
        {
            await _app.Authentication.LoginAsync("demo", "Passw0rd1");
            var module = new PhoneVerificationModule(_navigation, _app.LoginApiClient);
            var verified = StubPlatform.Invoke(() => module.Start());

            _driver.Execute("type PhoneNumberEntry 6175550123");
            Assert.Contains("(617) 555-0123", _driver.Show());
            _driver.Tap("VerifyButton");
            await WaitFor(() => _app.Server.SentSms.Count == 1);
            var (phone, code) = _app.Server.SentSms[0];
            Assert.Equal("+16175550123", phone);

            _driver.Execute("type CodeEntry " + Wrong(code));
            await WaitFor(() => Tracked("PhoneVerification:StrongAuthIncorrect"));
            Assert.False(verified.IsCompleted);
            Assert.False(_app.Server.IdentityUsers["demo"].PhoneVerified);

            _driver.Execute("type CodeEntry " + code);
            Assert.True(await verified.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.True(_app.Server.IdentityUsers["demo"].PhoneVerified);
            Assert.Equal("+16175550123", _app.Server.IdentityUsers["demo"].Phone);
        }

        [Fact]
        public async Task StrongAuthTextsTheNumberOnFileAndPassesOnlyWithThatCode()
        {
            await _app.Authentication.LoginAsync("demo", "Passw0rd1");
            var module = new RecognizedDevicesModule(_navigation, _app.LoginApiClient);
            var passed = StubPlatform.Invoke(() => module.Start());

            await WaitFor(() => _app.Server.SentSms.Count == 1);
            var (phone, code) = _app.Server.SentSms[0];
            Assert.Equal("+19785550100", phone);
            Assert.Contains("+1 (978) 555-0100", _driver.Show());

            _driver.Execute("type CodeEntry " + Wrong(code));
            await WaitFor(() => Tracked("RecognizedDevices:StrongAuthIncorrect"));
            Assert.False(passed.IsCompleted);

            _driver.Execute("type CodeEntry " + code);
            Assert.True(await passed.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.True(Tracked("RecognizedDevices:StrongAuthSuccess"));
        }
    }
}
