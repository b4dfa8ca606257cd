using System;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Verification.Models;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Verification.Pages
{
    /// <summary>
    /// Tells the user to register in person and lists where; Acknowledged completes when the user
    /// taps the button.
    /// </summary>
    public class OnPremRegistrationPage : PopupPage
    {
        private readonly TaskCompletionSource<bool> _acknowledged = new TaskCompletionSource<bool>();

        public Task Acknowledged => _acknowledged.Task;

        public OnPremRegistrationPage(OnPremRegistration registration)
        {
            var layout = new StackLayout();
            layout.Children.Add(new Label { Text = registration?.SubHeader, AutomationId = "OnPremSubHeader" });
            foreach (var location in registration?.OnPremLocations ?? new System.Collections.Generic.List<OnPremLocation>())
            {
                layout.Children.Add(new Label { Text = location.Name });
                layout.Children.Add(new Label { Text = location.AddressLineOne });
                layout.Children.Add(new Label { Text = location.AddressLineTwo });
            }
            var button = new Button { Text = "OK", AutomationId = "OnPremAcknowledgeButton" };
            button.Clicked += (sender, args) => _acknowledged.TrySetResult(true);
            layout.Children.Add(button);
            Content = layout;
        }
    }
}
