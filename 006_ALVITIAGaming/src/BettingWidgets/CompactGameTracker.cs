/*
 * Hosts a disabled radar web view in a 50-unit-high grid and pushes the bound view model's
 * visualization URL into it whenever the binding context changes.
 */
using ALVITIA.Gaming.Utilities.WebViewFactories;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
    public class CompactGameTracker : ContentView
    {
        public CompactSportsRadarWebView RadarWebView { get; }

        public CompactGameTracker()
        {
            var grid = new Grid
            {
                HeightRequest = 50,
                Padding = new Thickness(0)
            };
            this.RadarWebView = GamingApp.Instance.DependencyLocator.Get<CompactSportRadarWebViewFactory>().CreateInstance();
            this.RadarWebView.IsEnabled = false;
            // Negative margins pull the web view 8 units past the grid edges on the left, top and
            // right, and 4 units past the bottom.
            this.RadarWebView.Margin = new Thickness(-8,-8,-8,-4);
            grid.Children.Add(this.RadarWebView);

            this.Content = grid;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (this.BindingContext is CompactGameTrackerViewModel vm)
            {
                // The Uri is assigned only when it differs, so rebinding to the same URL leaves
                // the web view's Uri untouched.
                if (this.RadarWebView != null && this.RadarWebView.Uri != vm.SportRadarVisualizationUrl)
                {
                    this.RadarWebView.Uri = vm.SportRadarVisualizationUrl;
                }
            }
        }
    }
}
