/*
 * Builds a timed toast popup from a ToastMessageViewModel. The constructor adjusts the layout from
 * the view model's alignment, close-button and appearance flags, and it resolves the navigation
 * context and slider-button view model that Show and Hide use. Show pushes the page, waits
 * Duration and then removes it. Hide removes it early, from the close button or a tap on the grid.
 * A full-width toast hides the slider games button while it is shown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Accessibility;
using ScreenHelper = ALVITIA.Inf.Native.Helpers.AppHelper;
using Device = Xamarin.Forms.Device;

namespace ALVITIA.Native.Views
{
    [SuppressMessage("ReSharper", "AsyncVoidLambda")]
    public partial class ToastPopupPage
    {
        public int Duration { get; }
        public bool IsFullWidth { get; }

        private bool _isFullWidthToast;
        private readonly IGamingNavigationContext _gamingNavigationContext;
        private readonly ISliderGamesButtonViewModel _sliderGamesButtonViewModel;

        public ToastPopupPage(ToastMessageViewModel viewModel, int duration)
        {
            InitializeComponent();
            BindingContext = viewModel;

            // Start-aligned text marks the toast as full width and stretches it to the screen
            // width. Show and Hide use this flag to toggle the slider games button.
            if (viewModel.HorizontalTextAlignment == TextAlignment.Start)
            {
                _isFullWidthToast = true;
                ToastLayout.WidthRequest = ScreenHelper.ScreenSize.Width;
            }

            if (viewModel.IsCloseButtonEnabled)
            {
                // The added 24-unit column holds the close button, which is placed at column index
                // 4 and spans three rows.
                Grid.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = 24
                });
                Xamarin.Forms.Grid.SetColumn(CloseButton, 4);
                Xamarin.Forms.Grid.SetRowSpan(CloseButton, 3);
            }

            if (viewModel.IsCustomAppearance)
            {
                ToastLayout.BackgroundColor = ArenaColors.Get(ColorName.Yellow);
                // This runs after the full-width branch, so a custom-appearance toast is 340 wide
                // even when its text is start-aligned.
                ToastLayout.WidthRequest = 340;
                Header.FontSize = 12;

                // The bottom margin is 150 on iOS screens no larger than 1334 by 750, and 113 on
                // Android. In every other case the existing margin stays.
                if (Device.RuntimePlatform == "iOS" && ScreenHelper.ScreenSize.Height <= 1334 &&
                    ScreenHelper.ScreenSize.Width <= 750)
                {
                    ToastLayout.Margin = new Thickness(12, 0, 12, 150);
                }
                else if (Device.RuntimePlatform == "Android")
                {
                    ToastLayout.Margin = new Thickness(12, 0, 12, 113);
                }
            }

            Duration = duration;
            IsFullWidth = _isFullWidthToast;

            CloseWhenBackgroundIsClicked = false;
            BackgroundInputTransparent = true;

            CloseButton.TapCommand = new Command(async () => { await Hide(); });

            _gamingNavigationContext = NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();
            _sliderGamesButtonViewModel = NativeApp.Instance.DependencyLocator.Get<ISliderGamesButtonViewModel>();

            // The tap handler is added only if the command exists and can execute at construction
            // time. The handler does not check CanExecute again later.
            if (viewModel.TapCommand != null && viewModel.TapCommand.CanExecute(null))
            {
                Grid.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    NumberOfTapsRequired = 1,
                    Command = new Command(async () =>
                    {
                        // The toast is removed before the view model's command runs.
                        await Hide();
                        viewModel.TapCommand.Execute(null);
                    })
                });
            }
        }

        public async void Show()
        {
            if (_isFullWidthToast)
            {
                _sliderGamesButtonViewModel.SetVisibility(false);
            }

            await _gamingNavigationContext.PushPopupPage(this, true);
            // Duration goes straight to Task.Delay, so its unit is milliseconds.
            await Task.Delay(Duration);
            await _gamingNavigationContext.RemovePopupPage(this, true);

            if (_isFullWidthToast)
            {
                _sliderGamesButtonViewModel.SetVisibility(true);
            }
        }

        public async Task Hide()
        {
            await _gamingNavigationContext.RemovePopupPage(this, true);

            if (_isFullWidthToast)
            {
                _sliderGamesButtonViewModel.SetVisibility(true);
            }
        }
    }
}
