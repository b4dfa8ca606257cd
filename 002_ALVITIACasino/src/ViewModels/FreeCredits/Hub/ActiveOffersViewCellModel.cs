/*
 * Cell model for the header row above the available free-credit games; tapping its info icon
 * raises InfoIconTapped with this cell as sender and null event args.
 */
using System;
using System.Windows.Input;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.FreeCredits.Hub
{
    public class ActiveOffersViewCellModel : BaseViewModel
    {
        public ICommand InfoIconTappedCommand { get; }
        public event EventHandler InfoIconTapped;

        public ActiveOffersViewCellModel()
        {
            InfoIconTappedCommand = new Command(() => { InfoIconTapped?.Invoke(this, null); });
        }
    }
}
