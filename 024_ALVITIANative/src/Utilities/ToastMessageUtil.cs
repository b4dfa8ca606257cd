using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.ViewModels;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Shows short messages ("toasts") over the current screen for a while: a popup page with the
    /// header and message that closes itself after the duration, or on a tap. Toasts shown are also
    /// kept in Shown (the last 50), so a host or a test can read what the user was told.
    /// </summary>
    public static class ToastMessageUtil
    {
        public const int ShortDuration = 2000;
        public const int LongDuration = 3500;

        private static readonly List<ToastMessageViewModel> _shown = new List<ToastMessageViewModel>();

        public static IReadOnlyList<ToastMessageViewModel> Shown
        {
            get { lock (_shown) return _shown.ToArray(); }
        }

        public static void ShortToast(string message, int durationMiliseconds = ShortDuration) =>
            Show(new ToastMessageViewModel(message), durationMiliseconds);

        public static void LongToast(string message, string header = null, int duration = LongDuration) =>
            Show(new ToastMessageViewModel(message, header), duration);

        /// <summary>Shows the toast for the duration (in milliseconds).</summary>
        public static void Show(ToastMessageViewModel viewModel, int duration)
        {
            lock (_shown)
            {
                _shown.Add(viewModel);
                if (_shown.Count > 50)
                {
                    _shown.RemoveAt(0);
                }
            }

            if (Application.Current == null)
            {
                return;
            }

            try
            {
                Device.BeginInvokeOnMainThread(async () => await ShowPageAsync(viewModel, duration));
            }
            catch (InvalidOperationException)
            {
                // No platform to show it on: the toast is only recorded.
            }
        }

        private static async Task ShowPageAsync(ToastMessageViewModel viewModel, int duration)
        {
            var page = new ToastPage(viewModel);
            viewModel.CloseCommand = new Command(async () => await CloseAsync(page));
            await PopupNavigation.Instance.PushAsync(page);
            Device.StartTimer(TimeSpan.FromMilliseconds(Math.Max(1, duration)), () =>
            {
                _ = CloseAsync(page);
                return false;
            });
        }

        private static async Task CloseAsync(PopupPage page)
        {
            if (((IList<PopupPage>)PopupNavigation.Instance.PopupStack).Contains(page))
            {
                await PopupNavigation.Instance.RemovePageAsync(page);
            }
        }

        /// <summary>The toast's page: the header (when given) over the message; a tap closes it.</summary>
        private class ToastPage : PopupPage
        {
            public ToastPage(ToastMessageViewModel viewModel)
            {
                BindingContext = viewModel;
                BackgroundInputTransparent = true;
                CloseWhenBackgroundIsClicked = false;
                var layout = new StackLayout { Padding = new Thickness(16, 12), VerticalOptions = LayoutOptions.End, HorizontalOptions = LayoutOptions.Center };
                if (viewModel.HasHeader)
                {
                    layout.Children.Add(new Label { Text = viewModel.Header, FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = viewModel.HorizontalTextAlignment });
                }

                layout.Children.Add(new Label { Text = viewModel.Message, HorizontalTextAlignment = viewModel.HorizontalTextAlignment });
                layout.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => viewModel.CloseCommand?.Execute(null)) });
                Content = layout;
            }
        }
    }
}
