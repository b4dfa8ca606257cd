/*
 * Backs a modal page for entering a new phone number. Each entry change reformats the text through
 * EntryFormatter. Every assignment to PhoneNumber restyles the verify button and enables it only
 * when the text has exactly 14 characters. Verify strips the text to digits, prefixes "+1", hands
 * the result to the callback given at construction and completes the pending task. Button colors
 * are looked up in application resources on each change.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Inf.Native.Formatters;
using ALVITIA.Inf.Native.Helpers;
using Xamarin.Forms;


namespace ALVITIA.Ident.Native.Authentication.ViewModels
{
public class UpdatePhoneNumberViewModel : INotifyPropertyChanged
{
    /// <summary>
    /// Validity is judged by length alone. Text such as "(555) 123-4567" has exactly 14 characters,
    /// and any 14-character text counts as valid.
    /// </summary>
    public const int MAX_PHONE_NUMBER_LENGTH = 14;

    /// <summary>
    /// The smaller screen side minus 110, read once when the view model is created.
    /// </summary>
    public double LabelWidth { get; } = Math.Min(AppHelper.ScreenSize.Width, AppHelper.ScreenSize.Height) - 10 - 100;

    string _phoneNumber = "";
    public string PhoneNumber
    {
        get
        {
            return _phoneNumber;
        }
        set
        {
            // The setter both notifies and restyles the button, so the reformatting in
            // PhoneNumberChanged also updates the button state.
            _phoneNumber = value;
            OnPropertyChanged(nameof(PhoneNumber));
            ChangeButton();
        }
    }

    public Color ButtonBackgroundColor{
        get
        {
            return _buttonBackgroundColor;
        }
        set{
            _buttonBackgroundColor = value;
            OnPropertyChanged(nameof(ButtonBackgroundColor));
        }
    }

    public bool IsVerifyButtonEnabled
    {
        get
        {
            return _isVerifyButtonEnabled;
        }
        set
        {
            _isVerifyButtonEnabled = value;
            OnPropertyChanged(nameof(IsVerifyButtonEnabled));
        }
    }

    public Color ButtonBorderColor
    {
        get
        {
            return _buttonBorderColor;
        }
        set
        {
            _buttonBorderColor = value;
            OnPropertyChanged(nameof(ButtonBorderColor));
        }
    }

    public Color ButtonTextColor
    {
        get
        {
            return _buttonTextColor;
        }
        set
        {
            _buttonTextColor = value;
            OnPropertyChanged(nameof(ButtonTextColor));
        }
    }

    Color _buttonBackgroundColor = Color.Transparent;
    /// <summary>
    /// Until PhoneNumber is first assigned, the button starts enabled with a gray border and gray
    /// text. The first assignment applies the real rules.
    /// </summary>
    bool _isVerifyButtonEnabled = true;
    Color _buttonBorderColor = Color.Gray;
    Color _buttonTextColor = Color.Gray;
    bool _isActivityIndicatorVisible;
    public bool IsActivityIndicatorVisible
    {
        get
        {
            return _isActivityIndicatorVisible;
        }
        set
        {
            _isActivityIndicatorVisible = value;
            OnPropertyChanged(nameof(IsActivityIndicatorVisible));
        }
    }
    public ICommand PhoneNumberChangedCommand { get; }
    public ICommand VerifyClickedCommand { get; }

    string _StrongAuthEnrollPhoneMobilePhoneVerify;
    public string StrongAuthEnrollPhoneMobilePhoneVerify
    {
        get
        {
            return _StrongAuthEnrollPhoneMobilePhoneVerify;
        }
        set
        {
            _StrongAuthEnrollPhoneMobilePhoneVerify = value;
            OnPropertyChanged(nameof(StrongAuthEnrollPhoneMobilePhoneVerify));
        }
    }
    Action<string> _updatePhoneNumber;
    TaskCompletionSource<bool> _task;

    /// <summary>
    /// Previous formatted value, passed to the formatter along with the current text.
    /// </summary>
    string LastPhoneNumber = "";

    internal UpdatePhoneNumberViewModel(Action<string> updatePhoneNumber)
    {
        // A task exists from construction, so a verify before Start still has one to complete.
        // Start replaces it, and only the latest one is completed.
        _task = new TaskCompletionSource<bool>();
        _updatePhoneNumber = updatePhoneNumber;
        PhoneNumberChangedCommand = new Command(PhoneNumberChanged);
        VerifyClickedCommand = new Command(VerifyClicked);
        StrongAuthEnrollPhoneMobilePhoneVerify = Strings.StrongAuthEnrollPhoneMobilePhoneVerify;
    }

    public Task<bool> Start()
    {
        _task = new TaskCompletionSource<bool>();
        return _task.Task;
    }

    void VerifyClicked()
    {
        if (IsPhoneNumberValid()) {
            StrongAuthEnrollPhoneMobilePhoneVerify = "";
            // Hides the instruction text and shows the spinner. Neither is reset anywhere in this
            // class.
            IsActivityIndicatorVisible = true;
            // Every non-digit is removed, so "(555) 123-4567" becomes "5551234567" and then
            // "+15551234567".
            string DigitizedPhoneNumber = new Regex("[^\\d]").Replace(PhoneNumber, "");
            DigitizedPhoneNumber = "+1"+DigitizedPhoneNumber;
            _updatePhoneNumber(DigitizedPhoneNumber);
            try {
                _task?.TrySetResult(true);
            }
            catch{
            }
        }
        
    }

    void PhoneNumberChanged()
    {
        // Text over 14 characters is left as typed, neither reformatted nor stored as the last
        // value.
        if (PhoneNumber.Length > MAX_PHONE_NUMBER_LENGTH) {
            return;
        }
        PhoneNumber = EntryFormatter.FormatPhoneNumber(PhoneNumber, LastPhoneNumber);
        LastPhoneNumber = PhoneNumber;
        OnPropertyChanged(nameof(PhoneNumber));
    }

    bool IsPhoneNumberValid()
    {
        if (string.IsNullOrEmpty(PhoneNumber)){ 
            return false;
        }
        return PhoneNumber.Length.Equals(MAX_PHONE_NUMBER_LENGTH);
    }

    void ChangeButton()
    {
        if (IsPhoneNumberValid()) {
            // The casts unbox resource values, so these keys must exist and hold Color values.
            ButtonBackgroundColor = (Color)Application.Current?.Resources["CTA_BUTTON_BACKGROUND"];
            ButtonTextColor = (Color)Application.Current?.Resources["CTA_BUTTON_TEXT"];
            ButtonBorderColor = Color.Transparent;
            IsVerifyButtonEnabled = true;
        }
        else {
            ButtonBackgroundColor = Color.Transparent;
            ButtonTextColor = (Color)Application.Current?.Resources["SECONDARY_TXT"];
            ButtonBorderColor = (Color)Application.Current?.Resources["SECONDARY_TXT"];
            IsVerifyButtonEnabled = false;
        }
    }
    public event PropertyChangedEventHandler PropertyChanged;
    void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
}
