/*
 * Runs an SMS strong-authentication challenge and reports the end of the flow through the
 * Task<bool> that Start returns. Start creates a TaskCompletionSource and launches
 * ShowRecognizeDeviceFlow without awaiting it. That method asks the login API for challenges and
 * keeps the strong-auth key, then takes a phone number from the challenge's contact info or from
 * an UpdatePhoneNumberPage. It then initiates the SMS challenge and pushes a
 * StrongAuthenticationPage, whose view-model events drive CompleteChallenge, ResendCode and
 * StrongAuthEnrollDevice. These handlers share _strongAuthKey, _phoneNumber and
 * _strongAuthPageViewModel, and the error paths also resolve the task with true, so true alone
 * does not mean the code was verified.
 */
using ALVITIA.Ident.Native.Authentication.Api;
using ALVITIA.Ident.Native.Authentication.Contracts.RecognizedDevices;
using ALVITIA.Ident.Native.Authentication.ViewModels;
using ALVITIA.Ident.Native.Authentication.Views;
using ALVITIA.Inf.Native.Interfaces;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication
{
    public class RecognizedDevicesModule : IRecognizedDevicesModule
    {
        /// <summary>
        /// Shared by Start and the handlers; it is resolved on success, on an error response from
        /// GetAvailableChallenges, or on an exception in ShowRecognizeDeviceFlow, but not on a
        /// wrong code.
        /// </summary>
        private TaskCompletionSource<bool> _task;
        private readonly INavigationContext _navigationContext;
        private readonly ILoginApiClient _loginApiClient;
        private string _phoneNumber;
        private string _strongAuthKey;
        private StrongAuthenticationViewModel _strongAuthPageViewModel;
        private string _trackingEvent = "RecognizedDevices";

        public RecognizedDevicesModule(INavigationContext navigationContext, ILoginApiClient loginApiClient)
        {
            _navigationContext = navigationContext;
            _loginApiClient = loginApiClient;
        }

        public Task<bool> Start()
        {
            try
            {
                // A new run starts only if there is no earlier run or the last one ran to
                // completion; otherwise the pending task is returned as is. For example, two Start
                // calls before the user finishes get the same task, and the pages are shown once.
                if (_task == null || _task?.Task.Status == TaskStatus.RanToCompletion)
                {
                    _task = new TaskCompletionSource<bool>();
                    // Not awaited, so Start returns at once and the result arrives later through
                    // _task.
                    ShowRecognizeDeviceFlow().DKHandleExceptionDefault();
                }
            }
            catch (Exception e)
            {
                AuthenticationConfigApp.Instance.LogEmptyCatchException(e);
            }

            return _task.Task;
        }

        async Task ShowRecognizeDeviceFlow()
        {
            try
            {
                var availableChallengesResponse = await _loginApiClient.GetAvailableChallenges(new AvailableChallengesRequest
                {
                    MinimumStrongAuthChallengeType = "SMS2FA",
                    StrongAuthReason = "CorrectiveAction-strongauth",
                    InitializationKey = ""
                });

                // A null response or any ErrorStatus ends the flow after the alert, and the task
                // is resolved so the caller is not left waiting.
                if (availableChallengesResponse == null || availableChallengesResponse?.ErrorStatus != null)
                {
                    await _navigationContext.DisplayAlert(Strings.UnknownErrorAlertTitle, Strings.UnknownErrorAlertDesc, Strings.AlertAcknowlegeButton);
                    try
                    {
                        _task?.TrySetResult(true);
                    }
                    catch(Exception e)
                    {
                        AuthenticationConfigApp.Instance.LogEmptyCatchException(e);
                    }
                    return;
                }

                // Every later InitiateChallenge and CompleteChallenge call depends on this key,
                // and ResendCode checks it for null.
                _strongAuthKey = availableChallengesResponse.StrongAuthRequestKey;
                // Matching is case-insensitive through ToLower; Find gives null when no SMS2FA
                // entry exists, which leads to the phone-entry branch.
                var availableChallenge = availableChallengesResponse.AvailableChallengeTypes.Find(match => match.ChallengeType.ToLower() == "sms2fa");

                if (availableChallenge == null || string.IsNullOrWhiteSpace(availableChallenge.ContactInfo))
                {
                    AuthenticationConfigApp.Instance.TrackEvent(_trackingEvent, new System.Collections.Generic.Dictionary<string, object>
                    { { "Action", "FlowKickedOff" }, { "PhoneNumberProvided", false } }, false);
                    var updatePhoneNumberPage = new UpdatePhoneNumberPage();
                    // The callback writes the entered number into _phoneNumber; awaiting Start
                    // below holds the flow until the view model finishes, and that number is then
                    // sent as override contact info.
                    var updatePhoneNumberViewModel = new UpdatePhoneNumberViewModel(phoneNum => _phoneNumber = phoneNum);
                    updatePhoneNumberPage.BindingContext = updatePhoneNumberViewModel;
                    //just hide back so view model doesnt double as strong auth view model
                    NavigationPage.SetHasBackButton(updatePhoneNumberPage, false);
                    _navigationContext.PushIntoNavigationModal(updatePhoneNumberPage, true).DKHandleExceptionDefault();
                    await updatePhoneNumberViewModel.Start();
                    await StrongAuthInitiateSMSChallenge(_phoneNumber);
                }
                else
                {
                    // The number on file is used, so the challenge below is initiated without
                    // OverrideContactInfo.
                    _phoneNumber = availableChallenge.ContactInfo;
                    AuthenticationConfigApp.Instance.TrackEvent(_trackingEvent, new System.Collections.Generic.Dictionary<string, object> 
                    { { "Action", "FlowKickedOff" }, { "PhoneNumberProvided", true } }, false);
                    await StrongAuthInitiateSMSChallenge();
                }


                // Resend is enabled when the user typed a number (no matching challenge) or when
                // the server marks the contact info as editable.
                var enableResendCode = availableChallenge == null || availableChallenge.Editable;
                // Built after the challenge call, even if that call only showed an error alert.
                _strongAuthPageViewModel = new StrongAuthenticationViewModel(_navigationContext, true, _phoneNumber, enableResendCode);
                var strongAuthenticationPage = new StrongAuthenticationPage();
                //just hide back so view model doesnt double as strong auth view model
                NavigationPage.SetHasBackButton(strongAuthenticationPage, false);
                strongAuthenticationPage.BindingContext = _strongAuthPageViewModel;
                // These three subscriptions are removed only when CompleteChallenge succeeds.
                _strongAuthPageViewModel.StrongAuthEnrollDevice += StrongAuthEnrollDevice;
                _strongAuthPageViewModel.ResendCodeEvent += ResendCode;
                _strongAuthPageViewModel.StrongAuthSubmitted += CompleteChallenge;
                _navigationContext.PushIntoNavigationModal(strongAuthenticationPage, true).DKHandleExceptionDefault();
            }
            catch(Exception e)
            {
                // Any exception in the flow ends it with true rather than leaving the task
                // pending.
                AuthenticationConfigApp.Instance.LogEmptyCatchException(e);
                _task?.TrySetResult(true);
            }
        }

        /// <summary>
        /// A non-null number both replaces _phoneNumber and is sent as OverrideContactInfo; a
        /// failed response only shows an alert and does not throw.
        /// </summary>
        async Task StrongAuthInitiateSMSChallenge(string phoneNumber = null)
        {
            var initiateChallengeRequest = new InitiateChallengeRequest
            {
                StrongAuthChallengeType = "SMS2FA"
            };
            if (phoneNumber != null)
            {
                _phoneNumber = phoneNumber;
                initiateChallengeRequest.OverrideContactInfo = phoneNumber;
            }

            var initiateChallengeResponse = await _loginApiClient.InitiateChallenge(_strongAuthKey, initiateChallengeRequest);
            if (initiateChallengeResponse == null || initiateChallengeResponse?.ErrorStatus != null)
            {
                await _navigationContext.DisplayAlert(Strings.UnknownErrorAlertTitle, Strings.UnknownErrorAlertDesc, Strings.AlertAcknowlegeButton);
            }
        }

        /// <summary>
        /// Raised by the view model with a new number, which re-initiates the challenge to that
        /// number.
        /// </summary>
        async void StrongAuthEnrollDevice(object sender, string phoneNumber)
        {
            await StrongAuthInitiateSMSChallenge(phoneNumber);
        }

        async void CompleteChallenge(object sender, EventArgs e)
        {
            // The code is read from the view model when the user submits, not when the page was
            // built.
            var completeChallengeRequest = new CompleteChallengeRequest
            {
                StrongAuthRequestKey = _strongAuthKey,
                ProvidedSolution = _strongAuthPageViewModel.AuthenticationCodeText,
                InitializationKey = ""
            };

            var completeChallengeResponse = await _loginApiClient.CompleteChallenge(completeChallengeRequest);
            if(completeChallengeResponse == null || completeChallengeResponse?.ErrorStatus != null)
            {
                // The task stays pending and the handlers stay attached, so the user can enter
                // another code.
                _strongAuthPageViewModel.StrongAuthIncorrect();
                AuthenticationConfigApp.Instance.TrackEvent(_trackingEvent, new System.Collections.Generic.Dictionary<string, object> 
                {{ "Action", "StrongAuthIncorrect" },
                    { "Error",  $"{completeChallengeResponse?.ErrorStatus?.Code}: {completeChallengeResponse?.ErrorStatus?.DeveloperMessage}" }}, false);
            }
            else
            {
                AuthenticationConfigApp.Instance.TrackEvent(_trackingEvent, new System.Collections.Generic.Dictionary<string, object> { { "Action", "StrongAuthSuccess" } }, false);
                // Detaching here stops later page events from running against a finished flow.
                _strongAuthPageViewModel.StrongAuthEnrollDevice -= StrongAuthEnrollDevice;
                _strongAuthPageViewModel.ResendCodeEvent -= ResendCode;
                _strongAuthPageViewModel.StrongAuthSubmitted -= CompleteChallenge;
                try
                {
                    _task?.TrySetResult(true);
                }
                catch (Exception exc)
                {
                    AuthenticationConfigApp.Instance.LogEmptyCatchException(exc);
                }
            }
        }

        /// <summary>
        /// Re-initiates the challenge with the stored key and no OverrideContactInfo, logging the
        /// outcome in each case.
        /// </summary>
        async void ResendCode(object sender, EventArgs e)
        {
            if(_strongAuthKey != null)
            {
                var initiateChallengeRequest = new InitiateChallengeRequest
                {
                    StrongAuthChallengeType = "SMS2FA"
                };

                var initiateChallengeResponse = await _loginApiClient.InitiateChallenge(_strongAuthKey, initiateChallengeRequest);
                if (initiateChallengeResponse != null & initiateChallengeResponse?.ErrorStatus == null)
                {
                    AuthenticationConfigApp.Instance.TrackEvent(_trackingEvent, new System.Collections.Generic.Dictionary<string, object> { { "Action", "ResendCode" }, { "Error",  "None" } }, false);
                }
                else
                {
                    AuthenticationConfigApp.Instance.TrackEvent(_trackingEvent, new System.Collections.Generic.Dictionary<string, object> { { "Action", "ResendCode" }, { "Error", $"{initiateChallengeResponse?.ErrorStatus?.Code}: {initiateChallengeResponse?.ErrorStatus?.DeveloperMessage}" } }, false);
                    await _navigationContext.DisplayAlert(Strings.UnknownErrorAlertTitle, Strings.UnknownErrorAlertDesc, Strings.AlertAcknowlegeButton);
                }
            }
            else
            {
                // Reached only if the key was never set, such as after ShowRecognizeDeviceFlow
                // failed before storing it.
                AuthenticationConfigApp.Instance.TrackEvent(_trackingEvent, new System.Collections.Generic.Dictionary<string, object> { { "Action", "ResendCode" }, { "Error", "StrongAuthKeyNull" } }, false);
            }
        }
    }
}
