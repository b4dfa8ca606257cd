/*
 * Runs a phone verification flow whose result comes back through a TaskCompletionSource that Start
 * hands out. With no number given, an update-number page runs first and its callback captures the
 * number. An SMS enrollment request then stores a key, and the code page is pushed. That page's
 * events drive resend, re-enrollment with an edited number and code submission. Only a successful
 * submission unhooks the handlers, closes the modal and completes the task with true.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using ALVITIA.Ident.Native.Authentication.Api;
using ALVITIA.Ident.Native.Authentication.Contracts.Login;
using ALVITIA.Ident.Native.Authentication.Contracts.Registration;
using ALVITIA.Ident.Native.Authentication.ViewModels;
using ALVITIA.Ident.Native.Authentication.Views;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication
{
    public class PhoneVerificationModule : IPhoneVerificationModule
    {
        private TaskCompletionSource<bool> _task;
        private readonly INavigationContext _navigationContext;
        private readonly ILoginApiClient _loginApiClient;
        private string _phoneNumber;
        /// <summary>
        /// Key from the latest successful enrollment; null until one succeeds, which ResendCode
        /// checks, and left unchanged when a later enrollment fails.
        /// </summary>
        private string _strongAuthKey;
        private StrongAuthenticationViewModel _strongAuthPageViewModel;

        public PhoneVerificationModule(INavigationContext navigationContext, ILoginApiClient loginApiClient)
        {
            _navigationContext = navigationContext;
            _loginApiClient = loginApiClient;
        }

        public Task<bool> Start(string phoneNumber = "")
        {
            try
            {
                // A pending or completed task is returned as is without starting a new flow, so
                // repeated calls share one result; only a cancelled or absent task starts over.
                if (_task == null || _task.Task.Status == TaskStatus.Canceled)
                {
                    _task = new TaskCompletionSource<bool>();
                    _phoneNumber = phoneNumber;

                    // Not awaited: Start returns the task while the pages are still showing.
                    ShowVerifyPhoneFlow().DKHandleExceptionDefault();
                }
            }
            catch (Exception e)
            {
                AuthenticationConfigApp.Instance.LogEmptyCatchException(e);
            }

            return _task.Task;
        }

        async Task ShowVerifyPhoneFlow(){


            // Only the empty string shows the update page; a null number goes straight to
            // enrollment.
            if (_phoneNumber == "")
            {
                AuthenticationConfigApp.Instance.TrackEvent(
                    "PhoneVerification",
                    new Dictionary<string, object>()
                    {
                        { "Action", "FlowKickedOff" },
                        { "PhoneNumberProvidedByDeltaPage", false }
                    },
                    false
                );

                var pageUpdatePhone = new UpdatePhoneNumberPage();
                // The callback writes the chosen number into _phoneNumber, which the await below
                // relies on before enrolling.
                var pageUpdatePhoneViewModel = new UpdatePhoneNumberViewModel( phoneNumber => { _phoneNumber = phoneNumber; } ) ;
                pageUpdatePhone.BindingContext = pageUpdatePhoneViewModel;
                NavigationPage.SetHasBackButton(pageUpdatePhone, false);
                _navigationContext.PushIntoNavigationModal(pageUpdatePhone).DKHandleExceptionDefault();
                await pageUpdatePhoneViewModel.Start();

            }
            else
            {
                AuthenticationConfigApp.Instance.TrackEvent(
                    "PhoneVerification",
                    new Dictionary<string, object>()
                    {
                        { "Action", "FlowKickedOff" },
                        { "PhoneNumberProvidedByDeltaPage", true }
                    },
                    false
                );
            }

            // Runs before the code page is built; on failure an alert is shown, yet the page is
            // still pushed with whatever key was stored earlier.
            await StrongAuthEnrollNewDevice(_phoneNumber);
            _strongAuthPageViewModel = new StrongAuthenticationViewModel(_navigationContext, fromRecognizedDevices: false, phoneNumber: _phoneNumber, canEditPhoneNumber: true);

            var page = new StrongAuthenticationPage();
            NavigationPage.SetHasBackButton(page, false);
            page.BindingContext = _strongAuthPageViewModel;
            // These subscriptions are removed only on a successful submission.
            _strongAuthPageViewModel.StrongAuthSubmitted += StrongAuthEnrollment;
            _strongAuthPageViewModel.StrongAuthEnrollDevice += StrongAuthEnrollDevice;
            _strongAuthPageViewModel.ResendCodeEvent += ResendCode;

            await _navigationContext.PushIntoNavigationModal(page);
        }
        async Task StrongAuthEnrollNewDevice(string phoneNumber)
        {
            // Stores the number so a later resend targets the number enrolled most recently,
            // including one edited on the code page.
            _phoneNumber = phoneNumber;

            var strongAuthEnrollmentRequest = new StrongAuthRequest()
            {
                StrongAuthType = "SMS2FA",
                StrongAuthContactInfo = phoneNumber,
            };

            var response = await _loginApiClient.StrongAuthEnrollment(strongAuthEnrollmentRequest);

            // Success means a non-null response with no ErrorStatus; only then is the key
            // replaced.
            if (response != null && response.ErrorStatus == null)
            {
                _strongAuthKey = response.StrongAuthEnrollmentKey;
            }
            else
            {
                await _navigationContext.DisplayAlert(Strings.UnknownErrorAlertTitle, Strings.UnknownErrorAlertDesc, Strings.AlertAcknowlegeButton);
            }


        }

        /// <summary>
        /// Raised when the code page asks to enroll a number; as async void, exceptions after the
        /// await do not reach the raiser.
        /// </summary>
        async void StrongAuthEnrollDevice(object sender, string phoneNumber)
        {
            await StrongAuthEnrollNewDevice(phoneNumber);
        }

        async void StrongAuthEnrollment(object sender, EventArgs e)
        {
            // Pairs the key from the most recent enrollment with the code currently typed on the
            // page.
            var finishStrongAuthRequest = new FinishStrongAuthEnrollmentRequest()
            {
                strongAuthEnrollmentKey = _strongAuthKey,
                StrongAuthChallenge = _strongAuthPageViewModel.AuthenticationCodeText
            };

            var response = await _loginApiClient.FinishStrongAuthEnrollment(finishStrongAuthRequest);
            if (response != null && response.ErrorStatus == null)
            {
                AuthenticationConfigApp.Instance.TrackEvent(
                    "PhoneVerification",
                    new Dictionary<string, object>()
                    {
                        { "Action", "StrongAuthSuccess" }
                    },
                    false
                );
                // Unhooking before completion keeps the view model from calling back into this
                // module after the modal closes.
                _strongAuthPageViewModel.StrongAuthSubmitted -= StrongAuthEnrollment;
                _strongAuthPageViewModel.StrongAuthEnrollDevice -= StrongAuthEnrollDevice;
                _strongAuthPageViewModel.ResendCodeEvent -= ResendCode;
                // The number and code pages stand in one navigation modal, which closes with them.
                await _navigationContext.PopNavigationModal(true);
                // Completes the task Start returned; after this, Start keeps returning the
                // finished task.
                _task.SetResult(true);
            }
            else
            {
                // The page stays open with its handlers attached, so the user can retry or resend.
                _strongAuthPageViewModel.StrongAuthIncorrect();
                // With a null response the null-conditional parts join to just ": " in the Error
                // value.
                AuthenticationConfigApp.Instance.TrackEvent(
                    "PhoneVerification",
                    new Dictionary<string, object>()
                    {
                        { "Action", "StrongAuthIncorrect" },
                        { "Error", response?.ErrorStatus?.Code + ": " + response?.ErrorStatus?.DeveloperMessage }
                    },
                    false
                );
            }
        }

        async void ResendCode(object sender, EventArgs e)
        {
            // Without a key from an earlier enrollment no request is sent; only the
            // StrongAuthKeyNull event is logged.
            if (_strongAuthKey != null)
            {
                var strongAuthRequest = new StrongAuthRequest()
                {
                    StrongAuthType = "SMS2FA",
                    StrongAuthContactInfo = _phoneNumber,
                };

                var response = await _loginApiClient.StrongAuthEnrollment(strongAuthRequest);

                if (response != null && response.ErrorStatus == null)
                {
                    // The new key replaces the old one, so the next submission is checked against
                    // the latest SMS code.
                    _strongAuthKey = response.StrongAuthEnrollmentKey;
                    AuthenticationConfigApp.Instance.TrackEvent(
                        "PhoneVerification",
                        new Dictionary<string, object>()
                        {
                            { "Action", "ResendCode" },
                            { "Error", "None" }
                        },
                        false
                    );
                }
                else
                {
                    AuthenticationConfigApp.Instance.TrackEvent(
                        "PhoneVerification",
                        new Dictionary<string, object>()
                        {
                            { "Action", "ResendCode" },
                            { "Error", response?.ErrorStatus?.Code + ": " + response?.ErrorStatus?.DeveloperMessage }
                        },
                        false
                    );
                    await _navigationContext.DisplayAlert(Strings.UnknownErrorAlertTitle, Strings.UnknownErrorAlertDesc, Strings.AlertAcknowlegeButton);
                }
            }
            else
            {
                AuthenticationConfigApp.Instance.TrackEvent(
                    "PhoneVerification",
                    new Dictionary<string, object>()
                    {
                        { "Action", "ResendCode" },
                        { "Error", "StrongAuthKeyNull" }
                    },
                    false
                );
            }
        }
    }
}
