/*
 * Holds the state that a page hosting a web view binds to: a replaceable source, a title and flags
 * fixed at construction. Source is the only property that raises PropertyChanged; the others have
 * no setter. OnNavigated and OnPageDismissed have event-handler signatures and re-raise
 * WebView_Navigated and PageDismissed with this view model as sender, so subscribers receive the
 * view model, not the original sender.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Inf.WebViewIntegration
{
    public class GenericWebViewViewModel : INotifyPropertyChanged
    {
        WebViewSource _source;
        public WebViewSource Source
        {
            get => _source;
            set
            {
                // The constructor also assigns through this setter, so PropertyChanged fires
                // during construction, before any handler can be attached.
                _source = value;
                OnPropertyChanged();
            }
        }
        public string Title { get; }

        public bool DidKickOffFromFTUE { get; }

        public ICommand BackButtonCommand { get; }

        /// <summary>
        /// Whether the web view keeps the platform's default user agent, and whether a load error
        /// is shown to the user in an alert; both true unless the caller says otherwise.
        /// </summary>
        public bool UseDefaultUserAgent { get; }
        public bool ShowErrorAlert { get; }

        public GenericWebViewViewModel(WebViewSource source, string title, bool didKickOffFromFTUE = false,
            bool useDefaultUserAgent = true, bool showErrorAlert = true)
        {
            Source = source;
            Title = title;
            DidKickOffFromFTUE = didKickOffFromFTUE;
            UseDefaultUserAgent = useDefaultUserAgent;
            ShowErrorAlert = showErrorAlert;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<Uri> WebView_Navigated;
        public event EventHandler PageDismissed;

        public void OnNavigated(object sender, Uri uri)
        {
            WebView_Navigated?.Invoke(this, uri);
        }

        public void OnPageDismissed(object sender, EventArgs eventArgs)
        {
            PageDismissed?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// CallerMemberName fills in the calling member's name, so the call from the Source setter
        /// reports "Source".
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
