/*
 * A Xamarin.Forms test page for a Firebase jackpot module, which it fetches from the app's
 * dependency locator each time the page appears. One button reads a custom JWT, deserializes its
 * "claims" claim into a DeserializedFbJwt, re-initializes the module with it and then signs in
 * with the same token. Other buttons subscribe to one jackpot's win events or reset the module,
 * and leaving the page resets it too.
 */
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FireBaseJackpotPage : ContentPage
    {
        /// <summary>
        /// Null until OnAppearing runs; every button handler and OnDisappearing dereference it.
        /// </summary>
        private IFirebaseJackpotModule _fbJackpotModule;

        public FireBaseJackpotPage()
        {
            InitializeComponent();
        }

        private string CustomToken { get; set; }
        private string PathText { get; set; } = "/";

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _fbJackpotModule = NativeApp.Instance.DependencyLocator.Get<IFirebaseJackpotModule>();
        }

        protected override void OnDisappearing()
        {
            // Same effect as the Reset button, applied on leaving the page.
            _fbJackpotModule.Reset();
        }

        private void InputView_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            PathText = e.NewTextValue;
        }

        private void Button_OnInitAndSignInClicked(object sender, EventArgs e)
        {
            var handler = new JwtSecurityTokenHandler();
            CustomToken =
                "<FIREBASE_CUSTOM_TOKEN>";


            // ReadToken only parses the JWT and does not validate its signature.
            var jwtSecurityToken = handler.ReadToken(CustomToken);
            // First throws if no claim has type "claims"; that claim's value is a JSON string.
            var stringObj = ((JwtSecurityToken)jwtSecurityToken).Claims.First(claim => claim.Type == "claims").Value;
#pragma warning disable CS0618
            var fbJwt = JsonConvert.DeserializeObject<DeserializedFbJwt>(stringObj);
#pragma warning restore CS0618

            // Re-initialization comes first so that sign-in runs against the configuration from
            // the token's claims.
            _fbJackpotModule.ReInitialize(fbJwt);
            // Not awaited, so the log line below runs before sign-in has finished.
            _fbJackpotModule.SignInWithCustomTokenAsync(CustomToken);
            Console.WriteLine($"Button_OnSignInClicked ✅");
        }

        private void Button_OnSetupObserverClicked(object sender, EventArgs e)
        {
            // Passes the jackpot's winDetails path and its id, with HandleJackpotWonEventEvent as
            // the callback.
            _fbJackpotModule.ListenForJackpotWonEvent(
                "/accounts/<ACCOUNT_ID>/operators/<OPERATOR_ID>/jackpots/bcYXd1677090966556/winDetails",
                "bcYXd1677090966556", HandleJackpotWonEventEvent);
        }

        private void HandleGameUnmatchedFromJackpotEvent(GameUnmatchedEventArgs gameUnmatchedEventArgs)
        {
        }

        private void HandlePotAmountChangedEvent(PotAmountChangedEventArgs gameUnmatchedEventArgs)
        {
        }

        private void HandleJackpotStatusChangedEvent(JackpotStatusChangedEventArgs gameUnmatchedEventArgs)
        {
        }

        private void HandleJackpotWonEventEvent(JackpotWonEventArgs jackpotWonEventArgs)
        {
        }

        private void Button_OnResetClicked(object sender, EventArgs e)
        {
            _fbJackpotModule.Reset();
        }
    }
}
