using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The second slider games button, which pages lay out around: it shows whenever the slider
    /// games button shows.
    /// </summary>
    public class SliderGamesButtonV2ViewModel : ISliderGamesButtonV2ViewModel
    {
        readonly ISliderGamesButtonViewModel _sliderGamesButtonViewModel;

        public SliderGamesButtonV2ViewModel(ISliderGamesButtonViewModel sliderGamesButtonViewModel)
        {
            _sliderGamesButtonViewModel = sliderGamesButtonViewModel;
        }

        public bool IsVisible => _sliderGamesButtonViewModel.IsEnabled;
    }
}
