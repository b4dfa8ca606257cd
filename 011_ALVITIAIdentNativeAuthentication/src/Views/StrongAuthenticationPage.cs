using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication.Views
{
    /// <summary>
    /// The SMS code page: the code is typed into one entry and submits itself at six characters;
    /// bound to a StrongAuthenticationViewModel.
    /// </summary>
    public class StrongAuthenticationPage : ContentPage
    {
        public StrongAuthenticationPage()
        {
            var header = new Label();
            header.SetBinding(Label.TextProperty, "StrongAuthenticationHeader");
            var instructions = new Label();
            instructions.SetBinding(Label.TextProperty, "StrongAuthenticationInstructions");
            var phoneNumber = new Label { AutomationId = "PhoneNumberLabel" };
            phoneNumber.SetBinding(Label.TextProperty, "FormattedPhoneNumber");

            var code = _code = new Entry { AutomationId = "CodeEntry", Keyboard = Keyboard.Numeric };
            code.SetBinding(Entry.TextProperty, "AuthenticationCodeText", BindingMode.TwoWay);
            code.TextChanged += (s, e) => (BindingContext as ViewModels.StrongAuthenticationViewModel)?.AuthenticationCodeTextChangedCommand.Execute(null);

            var resend = new Button { AutomationId = "ResendCodeButton" };
            resend.SetBinding(Button.TextProperty, "ResendCodeButtonText");
            resend.SetBinding(Button.CommandProperty, "ResendCodeCommand");

            var changeNumber = new Button { AutomationId = "ChangePhoneNumberButton", Text = Strings.StrongAuthenticationChange };
            changeNumber.SetBinding(Button.CommandProperty, "ChangePhoneNumberCommand");
            changeNumber.SetBinding(IsVisibleProperty, "CanEditPhoneNumber");

            Content = new StackLayout { Children = { header, instructions, phoneNumber, code, resend, changeNumber } };
        }

        private readonly Entry _code;
        private bool _animating;

        /// <summary>
        /// A wrong code shakes the code entry (the view model's ShowErrorAnimation).
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is ViewModels.StrongAuthenticationViewModel viewModel)
                viewModel.ShowErrorAnimation = new Command(ShakeCode);
        }

        private async void ShakeCode()
        {
            if (_animating) return;
            _animating = true;
            foreach (var x in new[] { -15, 15, -10, 10, -5, 5 })
                await _code.TranslateTo(x, 0, 50);
            _code.TranslationX = 0;
            _animating = false;
        }
    }
}
