using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Ident.Native.Authentication.Pages;
using ALVITIA.Ident.Native.Authentication.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    [Collection("IdentityUi")]
    public class PasscodeTests
    {
        /// <summary>Records the passcodes the page saves; no easy-login module is in the build.</summary>
        public class RecordingEasyLogin : DispatchProxy
        {
            public readonly List<string> Saved = new List<string>();
            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == nameof(IEasyLoginModule.GetPasscode))
                    return Task.FromResult(Saved.Count > 0 ? Saved[^1] : null);
                if (targetMethod.Name == nameof(IEasyLoginModule.SetPasscode))
                    Saved.Add((string)args[0]);
                return Task.CompletedTask;
            }
        }

        [Fact]
        public async Task APasscodeIsSavedOnlyOnceTheSecondEntryMatchesTheFirst()
        {
            StubPlatform.Init();
            var easyLogin = DispatchProxy.Create<IEasyLoginModule, RecordingEasyLogin>();
            var page = StubPlatform.Invoke(() => new CreatePasscodePage(easyLogin));
            var driver = new PageDriver(StubPlatform.Invoke(() => new Application { MainPage = page }));
            driver.Start();
            var created = StubPlatform.Invoke(() => page.Start());

            driver.Execute("type CreatePasscodeEntry 1234");
            driver.Execute("type ConfirmPasscodeEntry 1243");
            Assert.Contains("Re enter passcode error", driver.Show());
            Assert.False(created.IsCompleted);

            driver.Execute("type CreatePasscodeEntry 1234");
            driver.Execute("type ConfirmPasscodeEntry 1234");
            Assert.True(await created);
            Assert.Equal(new[] { "1234" }, ((RecordingEasyLogin)(object)easyLogin).Saved);
        }

        [Fact]
        public async Task TheSavedPasscodeSignsInAndAWrongOneIsClearedWithAnError()
        {
            StubPlatform.Init();
            var easyLogin = DispatchProxy.Create<IEasyLoginModule, RecordingEasyLogin>();
            ((RecordingEasyLogin)(object)easyLogin).Saved.Add("2468");
            var viewModel = new EnterPasscodeViewModel(easyLogin);
            var page = StubPlatform.Invoke(() => new EnterPasscodePage { BindingContext = viewModel });
            var driver = new PageDriver(StubPlatform.Invoke(() => new Application { MainPage = page }));
            driver.Start();
            var signedIn = viewModel.Start();

            driver.Execute("type PasscodeEntry 1357");
            Assert.Contains("Passcode incorrect error", driver.Show());
            Assert.Equal("", viewModel.EnteredPasscode);
            Assert.False(signedIn.IsCompleted);

            driver.Execute("type PasscodeEntry 2468");
            Assert.True(await signedIn);
        }
    }
}
