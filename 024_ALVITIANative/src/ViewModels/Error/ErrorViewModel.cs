using System;
using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.Error
{
    /// <summary>
    /// What an error view shows: a title, a message and, when an action is given, a button with its
    /// text that runs the action (retry, go home…).
    /// </summary>
    public class ErrorViewModel : BaseViewModel
    {
        public ErrorViewModel(string errorTitle, string errorMessage, string errorActionText, Action onErrorAction = null)
        {
            ErrorTitle = errorTitle;
            ErrorMessage = errorMessage;
            ErrorActionText = errorActionText;
            OnErrorActionPressed = new Command(() => onErrorAction?.Invoke());
            IsErrorActionVisible = onErrorAction != null && !string.IsNullOrEmpty(errorActionText);
        }

        public string ErrorTitle { get; }
        public string ErrorMessage { get; }
        public string ErrorActionText { get; }
        public bool IsErrorActionVisible { get; }
        public ICommand OnErrorActionPressed { get; }
    }
}
