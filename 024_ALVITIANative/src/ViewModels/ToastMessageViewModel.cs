using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels
{
    /// <summary>
    /// A toast: its message and optional header, how its text is aligned (Start makes a full-width
    /// toast), whether it has a close button and whether it uses the highlighted look.
    /// </summary>
    public class ToastMessageViewModel : BaseViewModel
    {
        public ToastMessageViewModel(string message, string header = null, TextAlignment horizontalTextAlignment = TextAlignment.Center,
            bool isCloseButtonEnabled = false, bool isCustomAppearance = false)
        {
            Message = message;
            Header = header;
            HorizontalTextAlignment = horizontalTextAlignment;
            IsCloseButtonEnabled = isCloseButtonEnabled;
            IsCustomAppearance = isCustomAppearance;
        }

        public string Message { get; }
        public string Header { get; }
        public bool HasHeader => !string.IsNullOrEmpty(Header);
        public TextAlignment HorizontalTextAlignment { get; }
        public bool IsCloseButtonEnabled { get; }
        public bool IsCustomAppearance { get; }

        /// <summary>Set by whoever shows the toast: closes it before its time.</summary>
        public ICommand CloseCommand { get; set; }

        /// <summary>Run when the toast is tapped, after it closes.</summary>
        public ICommand TapCommand { get; set; }
    }
}
