/*
 * Backs the six-digit code screen of strong authentication. Typed or SMS-delivered text is padded
 * into per-box characters and box colors, and a complete code raises StrongAuthSubmitted for the
 * owner to verify. The owner answers a wrong code through StrongAuthIncorrect and listens to
 * ResendCodeEvent, which has a 15-second cooldown. It also listens to StrongAuthEnrollDevice,
 * raised after a new number is entered on a modal update page. The SMS subscription made in the
 * constructor stays active until Dispose is called.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Ident.Native.Authentication.Views;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication.ViewModels
{
class StrongAuthenticationViewModel : INotifyPropertyChanged
{
readonly INavigationContext _navigationContext;
/// <summary>
/// Analytics event name, either "RecognizedDevices" or "PhoneVerification", chosen in the
/// constructor.
/// </summary>
string _trackingEvent;

const int _authenticationCodeLength = 6;
public string AuthenticationCodeText { get; set; }
public char[] AuthenticationCode { get; set; }
public Color[] InputBackgroundColor { get; set; }
public string ResendCodeButtonText { get; set; }
public Color ResendCodeButtonColor { get; set; }
public Color ResendCodeButtonTextColor { get; set; }
public Color ResendCodeButtonBorderColor { get; set; }
public string StrongAuthenticationHeader { get; private set; }
public string StrongAuthenticationInstructions { get; private set; }
public string FormattedPhoneNumber { get; private set; }

/// <summary>
/// Gates ResendCode. It is cleared when a send starts and set again from a background task after
/// the cooldown.
/// </summary>
bool _isResendCodeEnabled;

public ICommand AuthenticationCodeTextChangedCommand { get; }
public ICommand ResendCodeCommand { get; }
public ICommand ChangePhoneNumberCommand { get; }

public event EventHandler StrongAuthSubmitted;
public event EventHandler ResendCodeEvent;
public event EventHandler<string> StrongAuthEnrollDevice;
public Command ShowErrorAnimation { get; set; }

public event PropertyChangedEventHandler PropertyChanged;
public bool IsPhoneEnrollment { get; private set; }
public bool IsRecognizedDevices { get; private set; }
public bool CanEditPhoneNumber { get; private set; }

public StrongAuthenticationViewModel(INavigationContext navigationContext, bool fromRecognizedDevices = false, string phoneNumber = "", bool canEditPhoneNumber = false)
{
    // Any non-empty phone number marks this as phone enrollment, even one that later fails to
    // format.
    IsPhoneEnrollment = phoneNumber != "";
    IsRecognizedDevices = fromRecognizedDevices;
    CanEditPhoneNumber = canEditPhoneNumber;
    _trackingEvent = fromRecognizedDevices ? "RecognizedDevices" : "PhoneVerification";

    AuthenticationCodeTextChangedCommand = new Command(AuthenticationCodeTextChanged);
    ResendCodeCommand = new Command(ResendCode);
    // The button shows the sending text and ignores taps for the first 15 seconds after
    // construction.
    TempDisableResendCode();
    ChangePhoneNumberCommand = new Command(ChangePhoneNumber);

    _navigationContext = navigationContext;
    AuthenticationCodeText = "";
    // Runs the text handler once on the empty text, so AuthenticationCode holds six blanks and
    // every box has its default color before anything binds.
    AuthenticationCodeTextChanged();
    // A code broadcast under this message name replaces the current text and goes through the same
    // handler, so six characters submit at once.
    SafeMessagingCenter.Subscribe<Application, string>(Application.Current, "AuthenticationCodeReceivedFromSMS", (application, authenticationCode) =>
    {
        AuthenticationCodeText = authenticationCode;
        AuthenticationCodeTextChanged();
    });

    try
    {
        // Keeps the last 10 characters as a number and formats it, so "+15551234567" gives "+1
        // (555) 123-4567". Fewer than 10 characters, or text that is not a number, throws, and the
        // raw text is shown instead.
        FormattedPhoneNumber = IsPhoneEnrollment ? "+1 " + string.Format("{0:(###) ###-####}", Convert.ToInt64(phoneNumber.Substring(phoneNumber.Length - 10))) : "";
    }
    catch
    {
        FormattedPhoneNumber = phoneNumber;
    }

    StrongAuthenticationHeader = IsPhoneEnrollment ? Strings.StrongAuthenticationTitleEnrollment : Strings.StrongAuthenticationTitle;
    StrongAuthenticationInstructions = IsPhoneEnrollment ? Strings.StrongAuthenticationInstructions : Strings.StrongAuthenticationInstructionsNoPhoneNumber;
}

public void Dispose()
{
    SafeMessagingCenter.Unsubscribe<Application, string>(Application.Current, "AuthenticationCodeReceivedFromSMS");
}

void AuthenticationCodeTextChanged()
{
    // PadRight fills to six with spaces but never truncates, so longer text yields a longer array.
    AuthenticationCode = AuthenticationCodeText.PadRight(_authenticationCodeLength).ToCharArray();
    InputBackgroundColor = AuthenticationCode.Select(digit => Color.FromHex("#555555")).ToArray();

    // Boxes from the first through the last digit or dot take the ACCOUNT_PAGES_BG resource. For
    // "12", index 1 is found and boxes 0 and 1 change. With no digit the index is -1, and all
    // boxes stay #555555.
    int lastDigitIndex = AuthenticationCodeText.LastIndexOfAny(".0123456789".ToCharArray());//so that once the number is highlighted, it will stay highlighted after you delete.
    if (lastDigitIndex < InputBackgroundColor.Length && lastDigitIndex >= 0)
    {
        for (var i = 0; i < lastDigitIndex + 1; i++)
        {
            InputBackgroundColor[i] = (Color)Application.Current.Resources["ACCOUNT_PAGES_BG"];
        }
    }

    OnPropertyChanged(nameof(InputBackgroundColor));
    OnPropertyChanged(nameof(AuthenticationCode));
    

    // Submits only on exactly six characters. The event carries no code, so handlers read
    // AuthenticationCodeText.
    if (AuthenticationCodeText.Length == _authenticationCodeLength)
    {
        StrongAuthSubmitted?.Invoke(this, EventArgs.Empty);
    }
}

void TempDisableResendCode()
{
    _isResendCodeEnabled = false;
    Device.BeginInvokeOnMainThread(() =>
    {
        ResendCodeButtonText = Strings.SendingCodeText;
        OnPropertyChanged(nameof(ResendCodeButtonText));
        // The 15-second wait runs off the UI thread. Only the label update is sent back to the
        // main thread, while the flag is written from the task.
        Task.Run(async () => {
            await Task.Delay(15000);
            _isResendCodeEnabled = true;
            Device.BeginInvokeOnMainThread(() =>
            {
                ResendCodeButtonText = Strings.ResendCodeText;
                OnPropertyChanged(nameof(ResendCodeButtonText));
            });
        });
    });

}
void ResendCode() {
    // Taps during the cooldown do nothing: no clearing, no event and no timer restart.
    if (!_isResendCodeEnabled)
    {
        return;
    }
    ClearCodeText();
    ResendCodeEvent?.Invoke(this, EventArgs.Empty);
    TempDisableResendCode();
}

void ChangePhoneNumber()
{
    var updatePhoneNumberPage = new UpdatePhoneNumberPage();
    // The callback gets the number from the update page and shows it formatted, or empty when this
    // is not phone enrollment. It passes the unformatted value to StrongAuthEnrollDevice listeners
    // and removes the modal page pushed below.
    var updatePhoneNumberViewModel = new UpdatePhoneNumberViewModel((phoneNumber) =>
    {
        try
        {
            FormattedPhoneNumber = IsPhoneEnrollment ? "+1 " + string.Format("{0:(###) ###-####}", Convert.ToInt64(phoneNumber.Substring(phoneNumber.Length - 10))) : "";
        }
        catch {
            FormattedPhoneNumber = phoneNumber;
        }
        OnPropertyChanged(nameof(FormattedPhoneNumber));
        StrongAuthEnrollDevice?.Invoke(this, phoneNumber);
        _navigationContext.RemovePage(updatePhoneNumberPage);
    });

    updatePhoneNumberPage.BindingContext = updatePhoneNumberViewModel;
    _navigationContext.PushIntoNavigationModal(updatePhoneNumberPage, true);
    AuthenticationConfigApp.Instance.TrackEvent(_trackingEvent, new System.Collections.Generic.Dictionary<string, object>(){
        {"Action","PhoneNumberRescueFlowLoaded"}
    }, false);
}

internal void ClearCodeText()
{
    AuthenticationCodeText = "";
    // Six spaces match the padded empty text, so the boxes show blank. Colors are not recomputed
    // here, so earlier highlights remain until the text handler runs again.
    AuthenticationCode = "      ".ToCharArray();
    OnPropertyChanged(nameof(AuthenticationCode));
    OnPropertyChanged(nameof(AuthenticationCodeText));

}

public void StrongAuthIncorrect()
{
    ShowErrorAnimation?.Execute(null);
    ClearCodeText();
    // Enrollment and recognized-device flows log under their own event name; every other case logs
    // under "StrongAuth".
    if (IsPhoneEnrollment || IsRecognizedDevices)
    {
        AuthenticationConfigApp.Instance.TrackEvent(_trackingEvent, new System.Collections.Generic.Dictionary<string, object>(){
            {"Action","CodeEnteredIncorrect"}
        }, false);
    } else {
        AuthenticationConfigApp.Instance.TrackEvent("StrongAuth", new System.Collections.Generic.Dictionary<string, object>(){
                {"Action","CodeEnteredIncorrect"}
        }, false);
    }
    
}

void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) =>
    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
}
