/*
 * Holds the bindable content of an empty-pool message: a formatted header and subheader, a
 * button's text, visibility and colours, and two read-only commands. The button colours come from
 * application resources rather than parameters. Text and visibility can be changed later through
 * SetProperty, but the commands are fixed at construction.
 */
namespace ALVITIA.Pools.ViewModels
{
    using ALVITIA.Inf.Native.Utilities;
    using ALVITIA.Inf.Native.ViewModels;
    using ALVITIA.Native.Interfaces;
    using Xamarin.Forms;

    public class EmptyPoolViewModel : BaseViewModel
    {
        private FormattedString _headerText;
        private FormattedString _subHeaderText;
        private string _buttonText;
        private bool _buttonIsVisible;
        private Color _buttonBackgroundColor;
        private Color _buttonTextColor;

        public FormattedString HeaderText { get => _headerText; set => SetProperty(ref _headerText, value); }
        public FormattedString SubHeaderText { get => _subHeaderText; set => SetProperty(ref _subHeaderText, value); }
        public string ButtonText { get => _buttonText; set => SetProperty(ref _buttonText, value); }
        public bool ButtonIsVisible { get => _buttonIsVisible; set => SetProperty(ref _buttonIsVisible, value); }
        public Color ButtonBackgroundColor {get => _buttonBackgroundColor; set => SetProperty(ref _buttonBackgroundColor,value); }
        public Color ButtonTextColor { get => _buttonTextColor; set => SetProperty(ref _buttonTextColor, value); }

        public Command SubHeaderCommand { get; }
        public Command ButtonCommand { get; }

        public EmptyPoolViewModel(FormattedString headerText, FormattedString subHeaderText, string buttonText, bool buttonIsVisible, Command subHeaderCommand, Command buttonCommand)
        {
            _headerText = headerText;
            _subHeaderText = subHeaderText;
            _buttonText = buttonText;

            // Application.Current must be set, and both keys must exist in its resources and hold
            // Color values, or this lookup or cast fails.
            _buttonTextColor = (Color)Application.Current.Resources["FB_PRIMARY_BUTTON_TEXT"];
            _buttonBackgroundColor = (Color)Application.Current.Resources["FB_PRIMARY_BUTTON_BACKGROUND"];
            
            _buttonIsVisible = buttonIsVisible;
            // Wrappers let a null command be passed: the matching tap then does nothing. Because
            // these properties are get-only, the actions cannot be replaced later.
            SubHeaderCommand = new Command(() => { subHeaderCommand?.Execute(null); });
            ButtonCommand = new Command(() => { buttonCommand?.Execute(null); });
        }
        
    } 
}
