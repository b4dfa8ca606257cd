using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The floating slider games button: shown and hidden by the show and hide messages that
    /// SliderGamesButtonUtil sends, moved up while the minimized bet slip is open, and launching
    /// the slider game when tapped.
    /// </summary>
    public class SliderGamesButtonViewModel : BaseViewModel, ISliderGamesButtonViewModel
    {
        bool _isShown;
        bool _isUncovered = true;
        bool _isMovedUp;

        public SliderGamesButtonViewModel()
        {
            SliderGameButtonPressed = new Command(() => LaunchSliderGame().DKHandleExceptionDefault());
            SafeMessagingCenter.Subscribe<Page>(this, DKGamingMessagingCenterKeys.ShowSliderGamesButton.ToString(), _ => SetShown(true));
            SafeMessagingCenter.Subscribe<Page>(this, DKGamingMessagingCenterKeys.HideSliderGamesButton.ToString(), _ => SetShown(false));
        }

        public ICommand SliderGameButtonPressed { get; }

        /// <summary>
        /// Shows while the current page asks for the button and nothing (such as a full-width
        /// toast) covers it.
        /// </summary>
        public bool IsVisible => _isShown && _isUncovered;

        /// <summary>
        /// A tap launches a game only while the button shows.
        /// </summary>
        public bool IsEnabled => IsVisible;

        /// <summary>
        /// Whether the button is raised to keep clear of the minimized bet slip.
        /// </summary>
        public bool IsMovedUp
        {
            get => _isMovedUp;
            private set => SetProperty(ref _isMovedUp, value);
        }

        public void ShowPopupPage(Page obj)
        {
            if (obj is PopupPage popupPage)
            {
                App.DependencyLocator.Get<IGamingNavigationContext>().PushPopupPage(popupPage).DKHandleExceptionDefault();
            }
        }

        public void DismissPopupPage(Page obj)
        {
            if (obj is PopupPage popupPage)
            {
                App.DependencyLocator.Get<IGamingNavigationContext>().RemovePopupPage(popupPage).DKHandleExceptionDefault();
            }
        }

        /// <summary>
        /// Hides the button while something covers it, and lets it show again afterwards.
        /// </summary>
        public void SetVisibility(bool isVisible)
        {
            _isUncovered = isVisible;
            OnPropertyChanged(nameof(IsVisible));
        }

        void SetShown(bool isShown)
        {
            _isShown = isShown;
            OnPropertyChanged(nameof(IsVisible));
        }

        public void MoveButtonUp() => IsMovedUp = true;

        public void MoveButtonDown() => IsMovedUp = false;

        Task LaunchSliderGame() => IsEnabled
            ? App.DependencyLocator.Get<ISliderGameCoordinator>().LaunchSliderGameWithGateAsync("SliderGamesButton")
            : Task.CompletedTask;
    }
}
