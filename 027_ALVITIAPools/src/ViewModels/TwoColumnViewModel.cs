using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// Bindable state for a row with a label (and optional sub label) on the left and a text, a
    /// formatted text or a button on the right (TwoColumnView, TwoColumnButtonView).
    /// </summary>
    public class TwoColumnViewModel : BaseViewModel
    {
        private string _label;
        private string _subLabel;
        private string _rightSubLabel;
        private string _rightLabel;
        private FormattedString _rightLabelFormattedString;
        private ICommand _tapCommand;
        private Color _labelColor = Color.Default;
        private Color _rightLabelColor = Color.Default;
        private double _labelSize = 14;
        private double _rightLabelSize = 14;
        private double _labelFontSize = 14;
        private double _buttonFontSize = 14;
        private Thickness _labelMargin;
        private Thickness _rightLabelMargin;
        private Thickness _rightButtonMargin;
        private Thickness _margin;
        private Thickness _padding = new Thickness(20, 10);

        public TwoColumnViewModel(string label, ICommand tapCommand, string subLabel, string rightSubLabel, string rightLabel, FormattedString rightLabelFormattedString = null)
        {
            _label = label;
            _tapCommand = tapCommand;
            _subLabel = subLabel;
            _rightSubLabel = rightSubLabel;
            _rightLabel = rightLabel;
            _rightLabelFormattedString = rightLabelFormattedString;
        }

        public string Label { get => _label; set => SetProperty(ref _label, value); }
        public string SubLabel { get => _subLabel; set => SetProperty(ref _subLabel, value); }
        public string RightSubLabel { get => _rightSubLabel; set => SetProperty(ref _rightSubLabel, value); }
        public string RightLabel { get => _rightLabel; set => SetProperty(ref _rightLabel, value); }
        public FormattedString RightLabelFormattedString { get => _rightLabelFormattedString; set => SetProperty(ref _rightLabelFormattedString, value); }
        public ICommand TapCommand { get => _tapCommand; set => SetProperty(ref _tapCommand, value); }
        public Color LabelColor { get => _labelColor; set => SetProperty(ref _labelColor, value); }
        public Color RightLabelColor { get => _rightLabelColor; set => SetProperty(ref _rightLabelColor, value); }
        public double LabelSize { get => _labelSize; set => SetProperty(ref _labelSize, value); }
        public double RightLabelSize { get => _rightLabelSize; set => SetProperty(ref _rightLabelSize, value); }
        public double LabelFontSize { get => _labelFontSize; set => SetProperty(ref _labelFontSize, value); }
        public double ButtonFontSize { get => _buttonFontSize; set => SetProperty(ref _buttonFontSize, value); }
        public Thickness LabelMargin { get => _labelMargin; set => SetProperty(ref _labelMargin, value); }
        public Thickness RightLabelMargin { get => _rightLabelMargin; set => SetProperty(ref _rightLabelMargin, value); }
        public Thickness RightButtonMargin { get => _rightButtonMargin; set => SetProperty(ref _rightButtonMargin, value); }
        public Thickness Margin { get => _margin; set => SetProperty(ref _margin, value); }
        public Thickness Padding { get => _padding; set => SetProperty(ref _padding, value); }
    }
}
