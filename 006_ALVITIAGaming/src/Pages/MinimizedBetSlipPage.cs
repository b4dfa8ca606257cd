using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// A page that shows the minimized bet slip bar over its content: the page places a
    /// MinimizedBetSlipView in its layout and hands it here, and the bar is bound to the app's
    /// one minimized bet slip view model, so it shows the current picks and opens the slip. The
    /// page shows or hides its bar as MinimizedBetslipUtil tells it.
    /// </summary>
    public class MinimizedBetSlipPage : TrackingPage
    {
        public MinimizedBetSlipView MinimizedBetSlip { get; private set; }

        /// <summary>
        /// True while the page shows no minimized bet slip bar.
        /// </summary>
        public bool IsMinimizedBetSlipHidden => MinimizedBetSlip?.IsVisible != true;

        protected void SetMinimizedBetSlip(MinimizedBetSlipView minimizedBetSlip)
        {
            MinimizedBetSlip = minimizedBetSlip;
            minimizedBetSlip.BindingContext = App.DependencyLocator.Get<IMinimizedBetslipViewModel>();
            SafeMessagingCenter.Subscribe<Page>(this, DKGamingMessagingCenterKeys.MinimizedBetslipShouldShow.ToString(), _ => minimizedBetSlip.IsVisible = true, this);
            SafeMessagingCenter.Subscribe<Page>(this, DKGamingMessagingCenterKeys.MinimizedBetslipShouldHide.ToString(), _ => minimizedBetSlip.IsVisible = false, this);
        }
    }
}
