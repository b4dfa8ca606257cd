/*
 * Holds the address and title for the web popup and exposes a close command for it. Both setters
 * raise PropertyChanged only when the value actually changes. OnClose raises CloseWebView, which
 * the page that opened the popup handles by removing it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace ALVITIA.Sportsbook.Location.ViewModels
{
    public class WebViewPopupPageViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public EventHandler CloseWebView;

        /// <summary>
        /// Expression-bodied, so each read returns a new Command; a tap with no CloseWebView
        /// handler does nothing.
        /// </summary>
        public Command OnClose => new Command(() => { CloseWebView?.Invoke(this, EventArgs.Empty); });

        private string _source;
        public string Source
        {
            get => _source;
            set
            {
                if (_source != value)
                {
                    _source = value;
                    OnPropertyChanged();
                }
            }
        }

        private string _title;
        public string Title
        {
            get => _title;
            set
            {
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged();
                }
            }
        }

        public WebViewPopupPageViewModel(string source, string title)
        {
            Title = title;
            Source = source;
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
