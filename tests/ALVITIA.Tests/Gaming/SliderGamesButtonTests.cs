using System.Threading.Tasks;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class SliderGamesButtonTests
    {
        /// <summary>
        /// The button shows when a page asks for it, a full-width toast hides it while it shows,
        /// and it comes back once the toast is gone; a page that hides it keeps it hidden.
        /// </summary>
        [Fact]
        public async Task AFullWidthToastHidesTheShownSliderGamesButtonUntilItCloses()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var button = app.Get<ISliderGamesButtonViewModel>();
            StubPlatform.Invoke(() => SafeMessagingCenter.Send<Page>(new Page(), DKGamingMessagingCenterKeys.ShowSliderGamesButton.ToString()));
            Assert.True(button.IsEnabled);

            var toast = StubPlatform.Invoke(() => new ToastPopupPage(new ToastMessageViewModel("Saved", null, TextAlignment.Start), 200));
            StubPlatform.Invoke(toast.Show);
            Assert.False(button.IsEnabled);
            for (var i = 0; i < 100 && !button.IsEnabled; i++)
                await Task.Delay(20);
            Assert.True(button.IsEnabled);

            StubPlatform.Invoke(() => SafeMessagingCenter.Send<Page>(new Page(), DKGamingMessagingCenterKeys.HideSliderGamesButton.ToString()));
            Assert.False(button.IsEnabled);
        }
    }
}
