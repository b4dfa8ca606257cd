/*
 * Shows a popup that stays up for a set time and then removes itself, using a navigation context
 * taken from the app's dependency locator. Show pushes the page, waits Duration milliseconds, then
 * removes it.
 */
using System.Threading.Tasks;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.Jackpot
{
    public partial class JackpotWonByDifferentUserAlertPopup : PopupPage
    {
        private readonly IGamingNavigationContext _gamingNavigationContext;
        public JackpotWonByDifferentUserAlertPopup(int duration = 7000)
        {
            InitializeComponent();
            CloseWhenBackgroundIsClicked = false;
            // Background taps do not close the popup but pass through, so the user can keep using
            // the screen underneath.
            BackgroundInputTransparent = true;
            Duration = duration;

            _gamingNavigationContext = NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();
        }

        public int Duration { get; }

        /// <summary>
        /// Returns to the caller at the first await; removal happens after Duration, 7000 ms by
        /// default.
        /// </summary>
        public async void Show()
        {
            await _gamingNavigationContext.PushPopupPage(this, true);
            await Task.Delay(Duration);
            await _gamingNavigationContext.RemovePopupPage(this, true);
        }
    }
}
