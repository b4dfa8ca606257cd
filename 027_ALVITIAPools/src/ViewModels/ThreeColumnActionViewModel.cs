namespace ALVITIA.Pools.ViewModels
{
    using System.Windows.Input;
    using ALVITIA.Inf.Native.ViewModels;
    using Xamarin.Forms;

    /// <summary>
    /// A row with an icon, a label and an action button on the right (ThreeColumnActionView, the
    /// import picks row of the pick list).
    /// </summary>
    public class ThreeColumnActionViewModel : BaseViewModel
    {
        private CustomImageViewModel _actionIcon;
        private CustomLabelViewModel _actionLabel;
        private ICommand _tapped;
        private Color _backgroundColor = Color.Transparent;
        private double _columnSpacing;
        private Thickness _margin;
        private Thickness _padding = new Thickness(20, 10);

        public CustomImageViewModel ActionIcon { get => _actionIcon; set => SetProperty(ref _actionIcon, value); }
        public CustomLabelViewModel ActionLabel { get => _actionLabel; set => SetProperty(ref _actionLabel, value); }
        public ICommand Tapped { get => _tapped; set => SetProperty(ref _tapped, value); }
        public Color BackgroundColor { get => _backgroundColor; set => SetProperty(ref _backgroundColor, value); }
        public double ColumnSpacing { get => _columnSpacing; set => SetProperty(ref _columnSpacing, value); }
        public Thickness Margin { get => _margin; set => SetProperty(ref _margin, value); }
        public Thickness Padding { get => _padding; set => SetProperty(ref _padding, value); }

        public ThreeColumnActionViewModel(CustomImageViewModel actionIcon, CustomLabelViewModel actionLabel, ICommand tapped)
        {
            _actionIcon = actionIcon;
            _actionLabel = actionLabel;
            _tapped = tapped;
        }
    }
}
