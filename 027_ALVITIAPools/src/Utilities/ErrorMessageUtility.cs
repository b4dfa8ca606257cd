/*
 * Shows an error popup and logs the error. GetDefaultMessage turns a possibly null ErrorStatus
 * into display text. ShowErrorMessage does all of its work on the main thread: it builds the
 * dialog and its view model, records an "Error" tracking event for the current page type, and then
 * pushes the popup. When the dialog is dismissed, the popup is popped first, and only after that
 * does the caller's optional command run.
 */
using static ALVITIA.Gaming.App;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ALVITIA.Pools.Utilities
{
    public static class ErrorMessageUtility
    {
        public static string GetDefaultMessage(ErrorStatus errorStatus)
        {
            // A null status gives an empty string, never null.
            var message = "";

            if (errorStatus != null)
                message = errorStatus.ErrorMessage;

            return message;
        }

        public static void ShowErrorMessage(IGamingNavigationContext navigationContext, string errorTitle, string errorMessage, Command dismissCommand = null)
        {
            Device.BeginInvokeOnMainThread(() => {
                // The dismiss action awaits the pop before it runs the caller's command, so that
                // command runs with the dialog already gone.
                var viewModel = new ErrorMessageDialogViewModel(errorTitle, errorMessage, new Command(async () => {
                    await navigationContext.PopPopupAsync();

                    if (dismissCommand != null)
                        dismissCommand.Execute(null);
                }));

                var errorDialog = new ErrorMessageDialog();
                errorDialog.BindingContext = viewModel;

                var currentPageName = navigationContext.GetCurrentPageType();

                var tracker = DependencyLocator.Get<IXamarinTracker>();
                var customProperties = TrackingUtility.CreateTrackParameters("Error", null, currentPageName);
                // If no tracker is registered, tracking is skipped and the popup still shows.
                tracker?.TrackEvent(currentPageName, customProperties);

                navigationContext.PushPopupAsync(errorDialog, true).DKHandleExceptionDefault();


            });
        }
    }
}
