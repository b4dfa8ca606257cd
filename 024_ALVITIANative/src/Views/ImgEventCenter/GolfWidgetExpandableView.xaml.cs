/*
 * Shows the golf widget under a tappable header that expands or collapses it with height
 * animations, driven by a view model implementing IIMGGolfWidgetViewModel. When the binding
 * context changes, the view moves its PropertyChanged subscription to the new context, loads the
 * widget for the current tournament and collapses. Later tournament id changes reload the widget,
 * and livestream flag changes go to the web view. The view also gives the view model a callback,
 * so selecting a market group tab sends the widget to a matching view.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.ImgEventCenter
{
    public partial class GolfWidgetExpandableView : ContentView
    {
        /// <summary>
        /// 346 is the web view's 304 plus the 42 of COLLAPSED_HEIGHT, so the header stays visible
        /// above the expanded widget.
        /// </summary>
        private const int EXPANDED_HEIGHT = 346;
        private const int COLLAPSED_HEIGHT = 42;

        /// <summary>
        /// True only while a tournament id is loaded; expanding and both state animations do
        /// nothing without it.
        /// </summary>
        private bool _isExpanded;
        private bool _isWidgetLoaded;
        private BaseViewModel _viewModel;

        public GolfWidgetExpandableView()
        {
            InitializeComponent();
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer(OnExpandCollapse);
            HorizontalStackLayout.GestureRecognizers.Add(tapGestureRecognizer);
            BackgroundColor = GolfWidgetWebView.backgroundColor;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Detach from the previous view model first, so a replaced context no longer triggers
            // reloads on this view.
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= ViewModelOnPropertyChanged;
            }
            _viewModel = (BaseViewModel)BindingContext;
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged += ViewModelOnPropertyChanged;
                // The context must be both a BaseViewModel and an IIMGGolfWidgetViewModel, or
                // these casts throw.
                LoadWidget((IIMGGolfWidgetViewModel)BindingContext);
            }
            SetCollapsedViewState();
        }

        private void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IIMGGolfWidgetViewModel viewModel = (IIMGGolfWidgetViewModel)BindingContext;
            switch (e.PropertyName)
            {
                case nameof(viewModel.IsIMGGolfLivestreamEnabled):
                    EnableLiveStreaming(viewModel.IsIMGGolfLivestreamEnabled);
                    break;

                case nameof(viewModel.TournamentId):
                    LoadWidget(viewModel);
                    break;
            }
        }

        private void LoadWidget(IIMGGolfWidgetViewModel viewModel)
        {
            // A null tournament id clears the page and marks the widget unloaded, so taps to
            // expand are ignored until an id arrives.
            if (viewModel.TournamentId == null)
            {
                _isWidgetLoaded = false;
                WebView.Uri = null;
            }
            else
            {
                _isWidgetLoaded = true;
                WebView.InitWidget(viewModel.TournamentId, viewModel.IsIMGGolfLivestreamEnabled,
                    authFunc: viewModel.GetImgAuthToken, onContextUpdateAction: viewModel.OnWidgetContextUpdateAction);
                // Each load starts collapsed, even if the view was expanded for a previous
                // tournament.
                SetCollapsedViewState();
                viewModel.OnMarketGroupTabSelectedAction = OnMarketGroupTabSelectedAction;
            }
        }

        private void OnMarketGroupTabSelectedAction(string marketGroup)
        {
            string widgetView = IMGGolfWidgetHelper.MapMarketGroupToWidgetView(marketGroup);
            // Market groups with no mapped widget view leave the widget where it is.
            if (widgetView != null)
            {
                WebView.Navigate(widgetView);
            }
        }

        private void EnableLiveStreaming(bool isLiveStreamingEnabled)
        {
            if (isLiveStreamingEnabled)
            {
                WebView.EnableLiveStreaming();
            }
            else
            {
                WebView.DisableLiveStreaming();
            }
        }

        private void OnExpandCollapse(View tappedView)
        {
            // Collapsing works at any time, but expanding only once a widget is loaded; the view
            // model is told of each change before the animation starts.
            if (_isExpanded)
            {
                ((IIMGGolfWidgetViewModel)BindingContext)?.OnCollapse();
                SetCollapsedViewState();
            }
            else if (_isWidgetLoaded)
            {
                ((IIMGGolfWidgetViewModel)BindingContext)?.OnExpand();
                SetExpandedViewState();
            }
        }

        private void SetExpandedViewState()
        {
            if (!_isWidgetLoaded)
            {
                return;
            }

            const double webViewExpandedHeight = GolfWidgetWebView.WEB_VIEW_HEIGHT;
            // Both animations are named HeightAnimation and each starts from the element's current
            // rendered Height. A new expand or collapse therefore takes over a running one on the
            // same element midway.
            Animation webViewAnimation = new Animation(height => { WebView.HeightRequest = height; },
                WebView.Height, webViewExpandedHeight);
            webViewAnimation.Commit(WebView, "HeightAnimation");

            Animation overallAnimation = new Animation(height => { HeightRequest = height; },
                Height, EXPANDED_HEIGHT);
            overallAnimation.Commit(this, "HeightAnimation");

            ArrowImage.Source = ImageSource.FromFile("arrow_up_simple");

            _isExpanded = true;
        }

        private void SetCollapsedViewState()
        {
            if (!_isWidgetLoaded)
            {
                return;
            }

            const double webViewCollapsedHeight = 0;
            Animation webViewAnimation = new Animation(height => { WebView.HeightRequest = height; },
                WebView.Height, webViewCollapsedHeight);
            webViewAnimation.Commit(WebView, "HeightAnimation");

            Animation overallAnimation = new Animation(height => { HeightRequest = height; },
                Height, COLLAPSED_HEIGHT);
            overallAnimation.Commit(this, "HeightAnimation");

            ArrowImage.Source = ImageSource.FromFile("arrow_down_simple");

            _isExpanded = false;
        }
    }
}
