using System;
using System.ComponentModel;
using ALVITIA.Social.CustomRenderedViews;
using ALVITIA.Social.Utilities;
using ALVITIA.Social.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Social.Views
{
    /// <summary>
    /// The social web app inside a page: a social web view that loads the view model's
    /// BaseSocialUrl whenever it is set, with a spinner over it until the first page has loaded.
    /// </summary>
    public class SocialView : ContentView
    {
        protected readonly SocialWebView WebView;
        private SocialHomePageViewModel _viewModel;

        public SocialView() : this(factory => factory.CreateInstance())
        {
            WebView.AutomationId = "SocialWebView";
        }

        protected SocialView(Func<SocialWebViewFactory, SocialWebView> createWebView)
        {
            WebView = createWebView(SocialApp.Instance.DependencyLocator.Get<SocialWebViewFactory>());
            WebView.Navigated += OnNavigated;

            var spinner = new ActivityIndicator { AutomationId = "SocialLoadingSpinner" };
            spinner.SetBinding(ActivityIndicator.IsRunningProperty, nameof(SocialHomePageViewModel.IsLoading));
            spinner.SetBinding(IsVisibleProperty, nameof(SocialHomePageViewModel.IsLoading));
            spinner.SetBinding(OpacityProperty, nameof(SocialHomePageViewModel.LoadingLayerOpacity));

            Content = new Grid { Children = { WebView, spinner } };
        }

        protected SocialHomePageViewModel ViewModel => _viewModel;

        /// <summary>
        /// The address the web view shows now.
        /// </summary>
        public string Location => WebView.Uri;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= OnViewModelPropertyChanged;
            }

            _viewModel = BindingContext as SocialHomePageViewModel;
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged += OnViewModelPropertyChanged;
                if (!string.IsNullOrEmpty(_viewModel.BaseSocialUrl))
                {
                    UpdateLocation(_viewModel.BaseSocialUrl);
                }
            }
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SocialHomePageViewModel.BaseSocialUrl) && !string.IsNullOrEmpty(_viewModel.BaseSocialUrl))
            {
                UpdateLocation(_viewModel.BaseSocialUrl);
            }
        }

        private void OnNavigated(object sender, WebNavigatedEventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.IsLoading = false;
                _viewModel.IsNotLoading = true;
            }
        }

        public void UpdateLocation(string location)
        {
            WebView.Uri = location;
            WebView.Source = location;
        }

        /// <summary>
        /// Loads the address that was held back while the user was logged out.
        /// </summary>
        public void UpdateUrlToDeeplink()
        {
            if (_viewModel != null && !string.IsNullOrEmpty(_viewModel.DelayedUrl))
            {
                var delayedUrl = _viewModel.DelayedUrl;
                _viewModel.DelayedUrl = "";
                _viewModel.BaseSocialUrl = delayedUrl;
            }
        }

        /// <summary>
        /// Calls each extra callback the owner added as a function of the social page.
        /// </summary>
        public void CheckForCallbacks()
        {
            var callbacks = _viewModel?.GetExtraCallbacks();
            if (callbacks == null) return;
            foreach (var callback in callbacks)
            {
                WebView.EvalJavascriptFunction(callback);
            }
        }

        /// <summary>
        /// Loads the address held back while the player was signed out, else reloads the page.
        /// </summary>
        public void ReloadWebview()
        {
            if (!string.IsNullOrEmpty(_viewModel?.DelayedUrl))
                UpdateUrlToDeeplink();
            else
                WebView.Reload();
        }

        public void Dispose()
        {
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= OnViewModelPropertyChanged;
                _viewModel.Dispose();
            }
            WebView.Navigated -= OnNavigated;
            WebView.Cleanup();
        }
    }
}
