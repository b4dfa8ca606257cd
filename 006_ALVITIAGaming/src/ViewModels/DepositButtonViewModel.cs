/*
 * Holds an optional deposit navigation command, which is null when none is supplied.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class DepositButtonViewModel
    {
        public DepositButtonViewModel(Command navigationCommand = null)
        {
            NavigationCommand = navigationCommand;
        }

        public Command NavigationCommand { get; }
    }
}
