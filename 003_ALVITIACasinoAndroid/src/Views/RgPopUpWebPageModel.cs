using System;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ALVITIA.Casino.Android.Views
{
    /// <summary>
    /// The title and address shown by a web popup. Closing pops the top popup and then runs the
    /// caller's close action, if one was given.
    /// </summary>
    public class RgPopUpWebPageModel
    {
        private readonly Action _onClosed;

        public RgPopUpWebPageModel(string title, string source, Action onClosed)
        {
            Title = title;
            Source = source;
            _onClosed = onClosed;
            CloseCommand = new Command(async () =>
            {
                await PopupNavigation.Instance.PopAsync();
                _onClosed?.Invoke();
            });
        }

        public string Title { get; }

        public string Source { get; }

        public Command CloseCommand { get; }
    }
}
