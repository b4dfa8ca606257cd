using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Shows a message over the current page for the given milliseconds, then removes it. Taps pass
    /// through to the page behind.
    /// </summary>
    public static class ToastMessageUtil
    {
        public static void LongToast(string message, string header = null, int duration = 3500) => Show(message, header, duration);

        public static void ShortToast(string message, int duration = 2000) => Show(message, null, duration);

        private static void Show(string message, string header, int duration)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var layout = new StackLayout();
                if (!string.IsNullOrEmpty(header))
                    layout.Children.Add(new Label { Text = header, FontAttributes = FontAttributes.Bold });
                layout.Children.Add(new Label { Text = message });
                var toast = new PopupPage { Content = layout, CloseWhenBackgroundIsClicked = false, BackgroundInputTransparent = true };
                await PopupNavigation.Instance.PushAsync(toast);
                await Task.Delay(duration);
                if (PopupNavigation.Instance.PopupStack.Contains(toast))
                    await PopupNavigation.Instance.RemovePageAsync(toast);
            });
        }
    }
}
