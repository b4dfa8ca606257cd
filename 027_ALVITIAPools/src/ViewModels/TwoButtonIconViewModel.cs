using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// A row of a button and a button with an icon (TwoButtonIconView), sharing an outer margin
    /// and padding.
    /// </summary>
    public class TwoButtonIconViewModel : BaseViewModel
    {
        private OneColumnButtonViewModel _leftModel;
        private OneColumnButtonViewModel _rightModel;
        private Thickness _viewMargin;
        private Thickness _padding;

        public OneColumnButtonViewModel LeftModel { get => _leftModel; set => SetProperty(ref _leftModel, value); }
        public OneColumnButtonViewModel RightModel { get => _rightModel; set => SetProperty(ref _rightModel, value); }
        public Thickness ViewMargin { get => _viewMargin; set => SetProperty(ref _viewMargin, value); }
        public Thickness Padding { get => _padding; set => SetProperty(ref _padding, value); }
    }
}
