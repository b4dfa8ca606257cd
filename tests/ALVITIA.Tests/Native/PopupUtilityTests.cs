using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Extensions.Popups;
using ALVITIA.Native.ViewModels.Arena;
using ALVITIA.Native.ViewModels.Sportsbook;
using ALVITIA.Native.Views.Sportsbook;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>Drawers, feature bubbles and toasts on the popup stack.</summary>
    public class PopupUtilityTests
    {
        [Fact]
        public async Task DrawerAndBubbleShowOnThePopupStackAndCloseOnABackgroundTap()
        {
            StubPlatform.Init();
            var storage = new MemoryAppStorage();
            var popups = new PopupUtility(storage);
            var locator = new DependencyLocator();
            locator.RegisterSingle<IPopupUtility>(popups);
            locator.RegisterSingle<IXamarinTracker>(new RecordingTracker());
            NativeApp.InitializeInstance(locator, () => "US-NJ");
            var dismissed = 0;
            var drawer = new DrawerViewModel(400, canDismiss: true, onDismissed: () => dismissed++, title: "Select a Player");

            await popups.ShowDrawer(drawer, new Label { Text = "KC Chiefs" });
            Assert.True(popups.IsDrawerShown);
            Assert.True(drawer.IsOpen);
            var page = PopupNavigation.Instance.PopupStack.Last();
            Assert.Equal("Select a Player", page.Title);
            await page.SendBackgroundClick();
            Assert.False(popups.IsDrawerShown);
            Assert.False(drawer.IsOpen);
            Assert.Equal(1, dismissed);

            // A bubble shows once: closing it records it as seen.
            var bubble = FeatureBubbleViewModel.GetPlayerImageBubbleViewModel;
            await popups.ShowFeatureBubble(bubble, new Label(), new Point(60, 0), true, 50);
            Assert.True(popups.IsFeatureBubbleShown);
            var bubblePage = (FeatureBubblePage)PopupNavigation.Instance.PopupStack.Last();
            await bubblePage.SendBackgroundClick();
            Assert.True(await Eventually.True(() => storage.ContainsSetting(AppStorageSettingKey.PlayerImageFeatureBubbleSeen)));
            Assert.False(popups.IsFeatureBubbleShown);
            await popups.ShowFeatureBubble(FeatureBubbleViewModel.GetPlayerImageBubbleViewModel, new Label(), new Point(), true, 50);
            Assert.False(popups.IsFeatureBubbleShown);
        }

        [Fact]
        public async Task ToastShowsItsMessageAndClosesAfterItsTime()
        {
            StubPlatform.Init();
            StubPlatform.Invoke(() => Application.Current ?? new Application());
            ToastMessageUtil.LongToast("Your bet was placed", "Bet placed", 200);

            Assert.Equal("Your bet was placed", ToastMessageUtil.Shown.Last().Message);
            bool ToastShown() => PopupNavigation.Instance.PopupStack.OfType<PopupPage>()
                .Any(popup => popup.BindingContext == ToastMessageUtil.Shown.Last());
            Assert.True(await Eventually.True(ToastShown));
            Assert.True(await Eventually.True(() => !ToastShown()));
        }
    }
}
