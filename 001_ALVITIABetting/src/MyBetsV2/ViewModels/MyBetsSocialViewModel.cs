/*
 * Presents the social part of My Bets to the view by forwarding every member to an
 * IMyBetsSocialModel. Values are read from the model, choosing a display option calls
 * SetDisplayOption, and LoginCommand calls the model's Login.
 */
using System.Collections.Generic;
using ALVITIA.Betting.MyBetsV2.Models;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.MyBetsV2.ViewModels
{
    public class MyBetsSocialViewModel : BaseViewModel, IMyBetsSocialViewModel
    {
        private readonly IMyBetsSocialModel _myBetsSocialModel;

        //Read-only
        public bool IsSocialIntegrated => _myBetsSocialModel.IsSocialIntegrated;

        //Read-write
        public string Location => Read(_myBetsSocialModel.Location);
        public bool IsVisible => Read(_myBetsSocialModel.IsVisible);
        public Command LoginCommand { get; }

        public SocialDisplayOptions SelectedDisplayOption
        {
            get
            {
                return _myBetsSocialModel.SelectedDisplayOption;
            }
            set
            {
                // Nothing is stored here, and the getter reads back from the model, so the view
                // shows whatever option the model holds after this call.
                _myBetsSocialModel.SetDisplayOption(value);
            }
        }

        public IEnumerable<SocialDisplayOptions> DisplayOptions => Read(_myBetsSocialModel.DisplayOptions);

        public MyBetsSocialViewModel(IMyBetsSocialModel myBetsSocialModel)
        {
            _myBetsSocialModel = myBetsSocialModel;
            // This is Command's plain Action form, so every execution calls Login with no
            // parameter and no can-execute condition.
            LoginCommand = new Command(_myBetsSocialModel.Login);
        }
    }
}
