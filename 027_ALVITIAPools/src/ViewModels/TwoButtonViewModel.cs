using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// Two buttons side by side in one row (TwoButtonView), such as Reset and Apply under the pool
    /// filters.
    /// </summary>
    public class TwoButtonViewModel : BaseViewModel
    {
        private CustomButtonViewModel _leftCustomButton;
        private CustomButtonViewModel _rightCustomButton;
        private double _heightRequest = -1;
        private Thickness _viewMargin;

        public CustomButtonViewModel LeftCustomButton { get => _leftCustomButton; set => SetProperty(ref _leftCustomButton, value); }
        public CustomButtonViewModel RightCustomButton { get => _rightCustomButton; set => SetProperty(ref _rightCustomButton, value); }
        public double HeightRequest { get => _heightRequest; set => SetProperty(ref _heightRequest, value); }
        public Thickness ViewMargin { get => _viewMargin; set => SetProperty(ref _viewMargin, value); }

        public TwoButtonViewModel(CustomButtonViewModel leftCustomButton, CustomButtonViewModel rightCustomButton)
        {
            _leftCustomButton = leftCustomButton;
            _rightCustomButton = rightCustomButton;
        }
    }
}
