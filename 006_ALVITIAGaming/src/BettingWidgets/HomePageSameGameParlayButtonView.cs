/*
 * Shows a same game parlay button bound to the event widget's button view model. It also gives
 * that widget a press callback that opens the parlay web view page.
 */
using ALVITIA.Betting.Services;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.SportingEvents.Views;
using System.Diagnostics.CodeAnalysis;
using FendeFen.EventTracker.Xamarin;
using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
    public class HomePageSameGameParlayButtonView : ContentView
    {
        public HomePageSameGameParlayButtonView()
        {
            this.Content = new SameGameParlayButtonView();
            this._sameGameParlayUtil = new SameGameParlayUtil(App.DependencyLocator.Get<ISameGameParlayDataProcessingService>());
        }

        private readonly SameGameParlayUtil _sameGameParlayUtil;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (this.BindingContext is EventWidgetViewModel viewModel)
            {
                // Only the inner content receives the button view model. This view keeps the
                // EventWidgetViewModel as its own binding context.
                this.Content.BindingContext = viewModel.SameGameParlayButtonViewModel;
                viewModel.OnSameGameParlayButtonPressed = () =>
                {
                    // The parent page's type name is passed along with the event, or an empty
                    // string when no parent page is found.
                    var pageName = this.GetParentPage()?.GetType()?.Name ?? ""; 
                    this._sameGameParlayUtil.NavigateToSameGameParlayWebViewPage(viewModel.EventViewModel, pageName);
                };
            }
        }
    }
}
