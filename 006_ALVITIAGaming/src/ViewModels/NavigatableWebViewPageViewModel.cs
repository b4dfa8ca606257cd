/*
 * Backs a page that hosts a web view with back and close buttons. BackCommand steps the web view's
 * history back when it can, and CloseCommand pops the page through the navigation context given to
 * the constructor. The public WebView field must be set by the caller before BackCommand runs. The
 * close button's enabled state is fixed from hasCloseButton at construction.
 */
using System.Runtime.CompilerServices;
using ALVITIA.Gaming.Coordinators;
using ALVITIA.Inf.Native.Interfaces;
namespace ALVITIA.Gaming.ViewModels
{
    public class NavigatableWebViewPageViewModel : GamingBaseViewModel
    {
        public bool HasCloseButton ;

        private bool _isCloseButtonEnabled;
        private string _title;
        public Xamarin.Forms.WebView WebView;
        /// <summary>
        /// Set on the first close, so repeated taps never pop a second page.
        /// </summary>
        private bool _hasClosedWebView;
        private INavigationContext _navigationContext;

        public bool IsCloseButtonEnabled
        {
            get => _isCloseButtonEnabled;
            private set
            {
                SetProperty(ref _isCloseButtonEnabled, value);
            }
        }

        public string Title
        {
            get => _title;
            private set
            {
                SetProperty(ref _title, value);
            }
        }

        public Xamarin.Forms.Command CloseCommand { get; }
        public Xamarin.Forms.Command BackCommand { get; }

        public NavigatableWebViewPageViewModel(string title, INavigationContext navigationContext, bool hasCloseButton = true)
        {
            Title = title;
            HasCloseButton = hasCloseButton;
            IsCloseButtonEnabled = HasCloseButton;

            _navigationContext = navigationContext;
            CloseCommand = new Xamarin.Forms.Command(CloseWebViewPressed);
            BackCommand = new Xamarin.Forms.Command(BackButtonPressed);
        }

        private void BackButtonPressed()
        {
            // Does nothing when there is no history. Leaving the page is only through
            // CloseCommand.
            if (WebView.CanGoBack)
            {
                WebView.GoBack();
            }
        }

        private void CloseWebViewPressed()
        {
            if (!_hasClosedWebView)
            {
                _hasClosedWebView = true;
                // The flag is set before the call and PopAsync is not awaited, so a tap during the
                // pop animation is ignored.
                _navigationContext.PopAsync(true);
            }
        }
    }
}
