using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// One line of an alternate-line carousel (DataContext of DkCarouselItemView): its label, the
    /// outcome it stands for, whether it is the selected line and whether it can be bet.
    /// </summary>
    public class DkCarouselItemViewModel : BaseViewModel
    {
        public const double ItemWidth = 56;

        private CarouselState _carouselItemState = CarouselState.Loading;
        private bool _isSelected;

        public DkCarouselItemViewModel(string labelText, string providerOutcomeId)
        {
            LabelText = labelText;
            ProviderOutcomeID = providerOutcomeId;
        }

        public string LabelText { get; }

        public string ProviderOutcomeID { get; }

        public double Width => ItemWidth;

        public CarouselState CarouselItemState
        {
            get => _carouselItemState;
            set => SetProperty(ref _carouselItemState, value, onChanged: RaiseLookChanged);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value, onChanged: RaiseLookChanged);
        }

        /// <summary>
        /// Open lines are white, the others grey.
        /// </summary>
        public Color TextColor => CarouselItemState == CarouselState.None ? Color.White : Color.FromHex("#8A8A8A");

        /// <summary>
        /// The selected open line is fully drawn, the other open lines dimmed, and closed or
        /// suspended lines faded further.
        /// </summary>
        public double Opacity => CarouselItemState != CarouselState.None ? 0.3 : IsSelected ? 1 : 0.6;

        private void RaiseLookChanged()
        {
            OnPropertyChanged(nameof(TextColor));
            OnPropertyChanged(nameof(Opacity));
        }
    }
}
