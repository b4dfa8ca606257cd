/*
 * A lighter My Bets view model that keeps the main tab locally and holds the slider games button
 * and a social view model built from the given social model. Social visibility is read from that
 * social view model, and the appear and disappear hooks do nothing.
 */
using ALVITIA.Betting.MyBetsV2.Models;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.MyBetsV2.ViewModels;

namespace ALVITIA.Betting.MyBetsV2.ViewModels
{
    public class NativeMyBetsViewModel : BaseViewModel, INativeMyBetsViewModel
    {
        private MainTab _mainTab;

        public ISliderGamesButtonMyBetsViewModel SliderGamesButton { get; }
        public IMyBetsSocialViewModel SocialViewModel { get; }

        public bool IsSocialViewVisible => SocialViewModel.IsVisible;

        public MainTab MainTab
        {
            get => _mainTab;
            set
            {
                _mainTab = value;
                // A change is reported on every assignment, even when the value is the same.
                NotifyPropertyChanged(nameof(MainTab));
            }
        }
        public NativeMyBetsViewModel(IMyBetsSocialModel socialModel, ISliderGamesButtonMyBetsViewModel sliderGamesButton)
        {
            SliderGamesButton = sliderGamesButton;
            SocialViewModel = new MyBetsSocialViewModel(socialModel);
        }

        public void OnAppear()
        {
        }

        public void OnDisappear()
        {
        }
    }
}
