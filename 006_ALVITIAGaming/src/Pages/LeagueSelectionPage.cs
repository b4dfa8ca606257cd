/*
 * Each time the page appears, two utilities use the navigation context to show or hide the slider
 * games button and minimized betslip.
 */
namespace ALVITIA.Gaming.Pages
{
    public abstract class LeagueSelectionPage : MinimizedBetSlipPage
    {
        protected override void OnAppearing()
        {
            Utilities.SliderGamesButtonUtil.ShouldShowOrHide(this, App.DependencyLocator.Get<Inf.Native.Interfaces.INavigationContext>());
            Utilities.MinimizedBetslipUtil.ShouldShowOrHide(this, App.DependencyLocator.Get<Inf.Native.Interfaces.INavigationContext>());
            base.OnAppearing();
        }
    }
}
