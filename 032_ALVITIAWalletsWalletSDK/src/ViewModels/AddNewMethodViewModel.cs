/*
 * Wraps a command supplied by its creator and exposes it read-only as AddNewMethodPress for
 * binding. The view model holds no other state.
 */
using Xamarin.Forms;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Wallets.WalletSDK.Util;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    public class AddNewMethodViewModel : BaseViewModel
    {
        private Command _addNewMethodPress;

        public Command AddNewMethodPress
        {
            get
            {
                return _addNewMethodPress;
            }
        }
        
        public AddNewMethodViewModel(Command addNewMethodPress)
        {
            this._addNewMethodPress = addNewMethodPress;
        }
    }
}
