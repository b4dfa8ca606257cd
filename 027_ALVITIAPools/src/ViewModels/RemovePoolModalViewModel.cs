/*
 * Turns two caller-supplied actions into the confirm and dismiss commands of a remove-pool modal.
 * Each command just runs its action, leaving removal and closing to the caller.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class RemovePoolModalViewModel : BaseViewModel
    {
        public Command ConfirmCommand { get; private set; }
        public Command DismissCommand { get; private set; }

        public RemovePoolModalViewModel(System.Action confirm, System.Action dismiss)
        {
            this.ConfirmCommand = new Command(() =>
            {
                confirm();
            });

            this.DismissCommand = new Command(() =>
            {
                dismiss();
            });
        }
    }
}
