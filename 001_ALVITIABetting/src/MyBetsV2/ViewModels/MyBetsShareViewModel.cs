/*
 * Wraps a share model in a command that shares the bet title given at construction, so every
 * execution shares the same title.
 */
using System.Windows.Input;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;

namespace ALVITIA.Betting.MyBetsV2.ViewModels
{
    public class MyBetsShareViewModel : ALVITIA.Foundation.Core.BaseViewModel, ISharingViewModel
    {
        public ICommand ShareCommand { get; }

        public MyBetsShareViewModel(ALVITIA.Betting.MyBetsV2.Models.IMyBetsShareModel shareModel, string betTitle)
        {
            ShareCommand = new Command(() => shareModel.Share(betTitle));
        }
    }
}
