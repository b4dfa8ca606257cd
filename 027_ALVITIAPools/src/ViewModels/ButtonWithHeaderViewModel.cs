using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// A header label over one full-width button (ButtonWithHeader), such as an entry's name over
    /// its Make Picks button.
    /// </summary>
    public class ButtonWithHeaderViewModel : BaseViewModel
    {
        private CustomLabelViewModel _headerLabel;
        private ICommand _buttonTapped;
        private ButtonStyleEnum _buttonStyle;
        private ButtonSizeEnum _buttonSize;
        private string _buttonText;
        private double _spacing;
        private Thickness _padding;
        private Thickness _margin;

        public CustomLabelViewModel HeaderLabel { get => _headerLabel; set => SetProperty(ref _headerLabel, value); }
        public ICommand ButtonTapped { get => _buttonTapped; set => SetProperty(ref _buttonTapped, value); }
        public ButtonStyleEnum ButtonStyle { get => _buttonStyle; set => SetProperty(ref _buttonStyle, value); }
        public ButtonSizeEnum ButtonSize { get => _buttonSize; set => SetProperty(ref _buttonSize, value); }
        public string ButtonText { get => _buttonText; set => SetProperty(ref _buttonText, value); }
        public double Spacing { get => _spacing; set => SetProperty(ref _spacing, value); }
        public Thickness Padding { get => _padding; set => SetProperty(ref _padding, value); }
        public Thickness Margin { get => _margin; set => SetProperty(ref _margin, value); }

        public ButtonWithHeaderViewModel(CustomLabelViewModel headerLabel, ICommand buttonTapped, ButtonStyleEnum buttonStyle, ButtonSizeEnum buttonSize, string buttonText, double spacing, Thickness padding)
        {
            _headerLabel = headerLabel;
            _buttonTapped = buttonTapped;
            _buttonStyle = buttonStyle;
            _buttonSize = buttonSize;
            _buttonText = buttonText;
            _spacing = spacing;
            _padding = padding;
        }
    }
}
