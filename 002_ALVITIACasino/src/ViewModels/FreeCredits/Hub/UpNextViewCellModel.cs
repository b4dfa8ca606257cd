/*
 * Cell model for the header row above the upcoming games; its info icon command raises
 * InfoIconTapped with null event args.
 */
using System;
using System.Windows.Input;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.FreeCredits.Hub
{
    public class UpNextViewCellModel : BaseViewModel
    {
        public ICommand InfoIconTappedCommand { get; }
        public event EventHandler InfoIconTapped;

        public UpNextViewCellModel()
        {
            InfoIconTappedCommand = new Command(() => { InfoIconTapped?.Invoke(this, null); });
        }
    }
}
