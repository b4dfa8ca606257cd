/*
 * Shows a radar web view under an opaque overlay and a spinner until the web view reports that its
 * visualization loaded or failed. Assigning a new URL in OnBindingContextChanged subscribes both
 * event handlers, and the first event to fire runs HandleVisualizationLoading. That method
 * unsubscribes both handlers, stops the spinner and fades the overlay out. On failure the web view
 * stays hidden and the whole view collapses to zero height.
 */
using System;
using ALVITIA.Gaming.Utilities.WebViewFactories;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
    public class CompactGameTrackerWithLoading : ContentView
    {
        private readonly SportsRadarWebView _sportsRadarWebView;
        private readonly ActivityIndicator _activityIndicator;
        private readonly BoxView _overlayBox;


        public CompactGameTrackerWithLoading()
        {
            var grid = new Grid
            {
                HeightRequest = 62,
                Padding = new Thickness(16,2,16,8)
            };

            // The overlay is 52 high and top-aligned. It is added after the web view, so it draws
            // over the top of the visualization while loading.
            this._overlayBox = new BoxView
            {
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 52,
                Color = ArenaColors.Get(ColorName.White, 800)
            };
            this._sportsRadarWebView = GamingApp.Instance.DependencyLocator.Get<SportRadarWebViewFactory>().CreateInstance();
            this._sportsRadarWebView.IsEnabled = false;
            this._sportsRadarWebView.Margin = new Thickness(-8,-8,-8,-4);
            this._activityIndicator = new ActivityIndicator()
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                HeightRequest = 30,
                WidthRequest = 30
            };

            grid.Children.Add(this._sportsRadarWebView);
            grid.Children.Add(this._overlayBox);
            grid.Children.Add(this._activityIndicator);

            this.Content = grid;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (this.BindingContext is CompactGameTrackerViewModel vm)
            {
                if (this._sportsRadarWebView.Uri != vm.SportRadarVisualizationUrl)
                {
                    this._overlayBox.Opacity = 1;
                    // Removing the handlers before adding them keeps at most one subscription per
                    // handler when the URL changes again before the previous load finishes.
                    this._sportsRadarWebView.VisualizationLoaded -= this.VisualizationLoaded;
                    this._sportsRadarWebView.ErrorLoadingVisualization -= this.ErrorLoadingVisualization;

                    this._activityIndicator.IsRunning = true;
                    this._activityIndicator.IsVisible = true;
                    this._sportsRadarWebView.IsVisible = false;

                    // Restores a visible height, because an earlier failed load may have set
                    // HeightRequest to 0.
                    this.HeightRequest = 60;

                    this._sportsRadarWebView.VisualizationLoaded += this.VisualizationLoaded;
                    this._sportsRadarWebView.ErrorLoadingVisualization += this.ErrorLoadingVisualization;

                    // The Uri is set last, after the handlers are attached, so events raised in
                    // response to this assignment reach them.
                    this._sportsRadarWebView.Uri = vm.SportRadarVisualizationUrl;
                }
            }
        }

        private void ErrorLoadingVisualization(object sender, EventArgs e)
        {
            HandleVisualizationLoading(true);
        }

        private void VisualizationLoaded(object sender, EventArgs e)
        {
            HandleVisualizationLoading(false);
        }

        private void HandleVisualizationLoading(bool isOnError)
        {
            // Unsubscribing here makes the handlers run once per URL assignment, whichever of the
            // two events arrives first.
            this._sportsRadarWebView.VisualizationLoaded -= this.VisualizationLoaded;
            this._sportsRadarWebView.ErrorLoadingVisualization -= this.ErrorLoadingVisualization;

            this._activityIndicator.IsRunning = false;
            this._activityIndicator.IsVisible = false;
            this._sportsRadarWebView.IsVisible = !isOnError;

            // The fade is queued on the main thread and is not awaited, so the height change below
            // can take effect before the fade finishes.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await this._overlayBox.FadeTo(0, 300, Easing.CubicInOut);
            });

            if (isOnError)
            {
                this.HeightRequest = 0;
            }
        }
    }
}
