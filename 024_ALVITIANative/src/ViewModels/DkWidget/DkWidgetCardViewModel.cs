using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Native.ViewModels.DkWidget
{
    /// <summary>
    /// A card of the DK widget carousel: its title, and the scale and opacity the carousel gives it
    /// while cards scroll past (full size and opacity at rest).
    /// </summary>
    public class DkWidgetCardViewModel : BaseViewModel
    {
        private string _cardTitle;
        private double _customScale = 1;
        private double _customOpacity = 1;

        public string CardTitle
        {
            get => _cardTitle;
            set => SetProperty(ref _cardTitle, value);
        }

        public double CustomScale
        {
            get => _customScale;
            set => SetProperty(ref _customScale, value);
        }

        public double CustomOpacity
        {
            get => _customOpacity;
            set => SetProperty(ref _customOpacity, value);
        }
    }
}
