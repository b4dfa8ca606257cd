using System;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.Views.SliderGames;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.SliderGames
{
    /// <summary>
    /// Binding context of SliderGamePopupPage: the intro's buttons and the ways the popup is closed,
    /// each passed on to the slider game coordinator through an event. The page calls
    /// OnDisappearing and OnBackButtonPressed by name.
    /// </summary>
    public class SliderGamePopupPageViewModel : BaseViewModel
    {
        public event EventHandler<SliderGamePopupPage> PlayNowButtonTapped;
        public event EventHandler<CloseSliderGameEventArgs> SliderPageClosingAction;
        public event EventHandler<bool> SliderGameProgressStatusUpdated;
        public event EventHandler GoToCasinoButtonTapped;

        public SliderGamePopupPageViewModel(Game game)
        {
            FormattedAttributes = string.Join("  |  ", game?.Attributes?.Select(a => $"{a.Name}: {a.Value}") ?? Enumerable.Empty<string>());

            PlayNowCommand = new Command<SliderGamePopupPage>(page => PlayNowButtonTapped?.Invoke(this, page));
            NoThanksCommand = new Command<SliderGamePopupPage>(page => Close("NoThanks", page));
            CloseCommand = new Command<SliderGamePopupPage>(page => Close("CloseButton", page));
            OutsideViewTappedCommand = new Command<SliderGamePopupPage>(page => Close("OutsideTap", page));
            TopBarSwipedDownCommand = new Command<SliderGamePopupPage>(page => Close("SwipeDown", page));
            GoToCasinoCommand = new Command<SliderGamePopupPage>(page => GoToCasinoButtonTapped?.Invoke(this, System.EventArgs.Empty));
        }

        public string FormattedAttributes { get; }

        public double FontSize => Device.GetNamedSize(NamedSize.Small, typeof(Label));

        public ICommand PlayNowCommand { get; }
        public ICommand NoThanksCommand { get; }
        public ICommand CloseCommand { get; }
        public ICommand OutsideViewTappedCommand { get; }
        public ICommand TopBarSwipedDownCommand { get; }
        public ICommand GoToCasinoCommand { get; }

        public void OnDisappearing(bool isGameInProgress)
        {
            SliderGameProgressStatusUpdated?.Invoke(this, isGameInProgress);
        }

        public void OnBackButtonPressed(SliderGamePopupPage page)
        {
            Close("BackButton", page);
        }

        private void Close(string type, SliderGamePopupPage page)
        {
            SliderPageClosingAction?.Invoke(this, new CloseSliderGameEventArgs(type, page?.IsGameInProgress ?? false));
        }
    }
}
