using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels.Sportsbook;
using ALVITIA.Native.Views.Sportsbook;
using ALVITIA.Tests.Gaming;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// Feature bubbles and toasts on the started app's popup stack (its league drawer:
    /// LeagueDrawerTests).
    /// </summary>
    public class PopupUtilityTests
    {
        [Fact]
        public async Task ABubbleShowsOnThePopupStackOnceAndClosesOnABackgroundTap()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var popups = app.Get<IPopupUtility>();

            // A bubble shows once: closing it records it as seen.
            await StubPlatform.Invoke(() => popups.ShowFeatureBubble(FeatureBubbleViewModel.GetPlayerImageBubbleViewModel, new Label(), new Point(60, 0), true, 50));
            Assert.True(popups.IsFeatureBubbleShown);
            await StubPlatform.Invoke(() => ((FeatureBubblePage)PopupNavigation.Instance.PopupStack.Last()).SendBackgroundClick());
            Assert.True(await Eventually.True(() => app.Get<IAppStorage>().ContainsSetting(AppStorageSettingKey.PlayerImageFeatureBubbleSeen)));
            Assert.False(popups.IsFeatureBubbleShown);
            await StubPlatform.Invoke(() => popups.ShowFeatureBubble(FeatureBubbleViewModel.GetPlayerImageBubbleViewModel, new Label(), new Point(), true, 50));
            Assert.False(popups.IsFeatureBubbleShown);
        }

        [Fact]
        public async Task ToastShowsItsMessageAndClosesAfterItsTime()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            StubPlatform.Invoke(() => ToastMessageUtil.LongToast("Your bet was placed", "Bet placed", 200));

            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("\"Your bet was placed\"")));
            Assert.True(await Eventually.True(() => !app.Driver.ShowNow().Contains("\"Your bet was placed\"")));
        }
    }
}
