/*
 * Backs an error page for actions that cannot be handled. On creation it records an analytics
 * event, builds the displayed error text from the explanation set, and picks the header, button
 * text and acknowledge behavior from the needed permission. Start hands out a task that the
 * acknowledge command completes. The command then pops the modal and, for any permission other
 * than the two sportsbook play ones, signs the user out.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;
using System.Linq;
using ALVITIA.Native.Misc;
using ALVITIA.Ident.Native.Authentication.Misc;
namespace ALVITIA.Ident.Native.Authentication.ViewModels
{
public class UnknownActionErrorPageViewModel
{
    INavigationContext _navigationContext;
    TaskCompletionSource<bool> _source;
    HashSet<string> _unknownActionExplanations = new HashSet<string>();
    string _actionsNeeded;
    
    

    public Command AcknowledgeErrorCommand { get; private set; }
    public string HeaderText { get; private set; }
    public string AcknowledgeActionText { get; private set; }
    
    public UnknownActionErrorPageViewModel(HashSet<string> unknownActionExplanations, string actionsNeeded, 
                                            INavigationContext navigationContext, IAuthenticationModule authenticationModule, 
                                            string permissionNeeded)
    {
        // These fields must be set before the tracking call below, because that call reads
        // ErrorMessage, which walks them.
        _unknownActionExplanations = unknownActionExplanations;
        _navigationContext = navigationContext;
        _actionsNeeded = actionsNeeded;
        authenticationModule?.TrackEvent(this, Tuple.Create("UnknownActionErrorPageShown", (IDictionary<string, object>) new Dictionary<string, object>()
        {
            {"ErrorDetails", ErrorMessage},
            {"ActionCodes",actionsNeeded},
            {"IsFromNetworkError", actionsNeeded == ENDPOINT_FAILURE_DEVELOPER_MESSAGE},
            {"UnknownExplanations", string.Join(",", _unknownActionExplanations)}
        }));
        // Only the two listed permissions get the milder wording with no sign-out. Any other
        // value, null included, signs the user out.
        if (permissionNeeded == DKPermissions.AppSportsbookCorrectiveActionPlay || permissionNeeded == DKPermissions.AppSportsbookPermissionPlay)
        {
            HeaderText = "Something went wrong";
            AcknowledgeActionText = "Got it!";
            AcknowledgeErrorCommand = new Command(() => {
                // _source is created only in Start, so Start must run before this command
                // executes.
                _source.TrySetResult(true);
                _navigationContext.PopNavigationModal(true);
            });
        }
        else
        {
            HeaderText = "Error Logging In";
            AcknowledgeActionText = "Sign Out";
            AcknowledgeErrorCommand = new Command(() => {
                _source.TrySetResult(true);
                _navigationContext.PopNavigationModal(true);
                AuthenticationConfigApp.Instance.SignOutUser.Invoke(false, "UnknownActionErrorPermNeededViewOdds", false);
            });
        }
    }

    /// <summary>
    /// Marker passed as actionsNeeded for a failed endpoint call. It sets the tracked network-error
    /// flag and changes the wording for blank explanations.
    /// </summary>
    public static readonly string ENDPOINT_FAILURE_DEVELOPER_MESSAGE = "Endpoint Call Failed";

    public string ErrorMessage
    {
        get
        {
            string returnString = "";
            // Adds one line per distinct explanation, in the set's enumeration order, and an empty
            // set gives an empty string. For example, {"Timeout", ""} with the endpoint marker
            // yields a "Timeout" details line plus the sign-out-and-retry hint.
            foreach (var explanation in _unknownActionExplanations)
            {
                if (!string.IsNullOrEmpty(explanation))
                {
                    returnString += "Error Details: " + explanation + Environment.NewLine;
                }
                else if (_actionsNeeded == ENDPOINT_FAILURE_DEVELOPER_MESSAGE)
                {
                    returnString += "We are having trouble logging you in, please sign out and retry" + Environment.NewLine;
                }
                else
                {
                    returnString += "Error Details: Unknown Error" + Environment.NewLine;
                }
            }
             return returnString;
            
        }
    }

    public async Task<bool> Start()
    {
        // Each call replaces the source, so the command completes only the task from the latest
        // Start.
        _source = new TaskCompletionSource<bool>();
        return await _source.Task;
    }
}
}
