using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// A row of two buttons where the right one carries an icon (TwoButtonIconView).
    /// </summary>
    public class TwoButtonIconViewModel : BaseViewModel
    {
        private OneColumnButtonViewModel _leftModel;
        private OneColumnButtonViewModel _rightModel;
        private Thickness _padding;
        private Thickness _viewMargin;

        public OneColumnButtonViewModel LeftModel { get => _leftModel; set => SetProperty(ref _leftModel, value); }
        public OneColumnButtonViewModel RightModel { get => _rightModel; set => SetProperty(ref _rightModel, value); }
        public Thickness Padding { get => _padding; set => SetProperty(ref _padding, value); }
        public Thickness ViewMargin { get => _viewMargin; set => SetProperty(ref _viewMargin, value); }

        public TwoButtonIconViewModel(OneColumnButtonViewModel leftModel, OneColumnButtonViewModel rightModel)
        {
            _leftModel = leftModel;
            _rightModel = rightModel;
        }
    }
}
