using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// A snackbar's message with its accept and decline buttons.
    /// </summary>
    public class SnackbarViewModel : BaseViewModel
    {
        public SnackbarViewModel(string message, string acceptText, string declineText, ICommand acceptCommand, ICommand declineCommand)
        {
            Message = message;
            AcceptText = acceptText;
            DeclineText = declineText;
            AcceptCommand = acceptCommand;
            DeclineCommand = declineCommand;
        }

        public string Message { get; }
        public string AcceptText { get; }
        public string DeclineText { get; }
        public ICommand AcceptCommand { get; }
        public ICommand DeclineCommand { get; }
    }
}
