/*
 * Holds a read-only message, set once in the constructor, for a jackpot alert popup to display.
 */
using ALVITIA.Casino.ViewModels.BaseViewModels;

namespace ALVITIA.Casino.ViewModels.Jackpot
{
    public class JackpotWonByDifferentUserAlertPopupViewModel : BaseViewModel
    {
        public string Message { get; }

        public JackpotWonByDifferentUserAlertPopupViewModel(string message)
        {
            Message = message;
        }
    }
}
