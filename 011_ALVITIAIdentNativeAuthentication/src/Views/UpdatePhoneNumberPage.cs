using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication.Views
{
    /// <summary>
    /// Asks for the phone number a code is sent to; bound to an UpdatePhoneNumberViewModel.
    /// </summary>
    public class UpdatePhoneNumberPage : ContentPage
    {
        public UpdatePhoneNumberPage()
        {
            Title = Strings.StrongAuthEnrollPhoneHeader;
            var phoneNumber = new Entry { AutomationId = "PhoneNumberEntry", Keyboard = Keyboard.Telephone };
            phoneNumber.SetBinding(Entry.TextProperty, "PhoneNumber");
            phoneNumber.TextChanged += (s, e) => (BindingContext as ViewModels.UpdatePhoneNumberViewModel)?.PhoneNumberChangedCommand.Execute(null);

            var instructions = new Label();
            instructions.SetBinding(Label.TextProperty, "StrongAuthEnrollPhoneMobilePhoneVerify");

            var verify = new Button { AutomationId = "VerifyButton", Text = Strings.StrongAuthEnrollPhoneMobilePhoneVerify };
            verify.SetBinding(Button.CommandProperty, "VerifyClickedCommand");
            verify.SetBinding(IsEnabledProperty, "IsVerifyButtonEnabled");

            var spinner = new ActivityIndicator { IsRunning = true };
            spinner.SetBinding(IsVisibleProperty, "IsActivityIndicatorVisible");

            Content = new StackLayout { Children = { instructions, phoneNumber, verify, spinner } };
        }
    }
}
