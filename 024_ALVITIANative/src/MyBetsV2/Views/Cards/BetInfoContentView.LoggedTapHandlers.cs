/*
 * Forwards taps on the bet info card's boost label and disclaimer text to the bound
 * IBetInfoViewModel, recording an analytics event before each call. A tap does nothing when the
 * binding context is unset or of another type.
 */
using System;
using ALVITIA.Native.MyBetsV2.Helpers;
using ALVITIA.Native.MyBetsV2.Models.Bets;
using ALVITIA.Native.MyBetsV2.Models.SgpX;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BetInfoContentView : StackLayout
    {
        public BetInfoContentView()
        {
            InitializeComponent();
        }

        private void OnBoostLabelClick(object sender, EventArgs args)
        {
            if (BindingContext is IBetInfoViewModel bindingContext)
            {
                // Logged before the view model call, so the tap is recorded even if that call
                // throws.
                DI.ViewAnalyticsLogger.LogTap(AnalyticsEvent.MyBetsFavoriteBoostClick);
                bindingContext.OnBoostLabelClick();
            }
        }

        private void OnDisclaimerTextClick(object sender, EventArgs args)
        {
            if (BindingContext is IBetInfoViewModel bindingContext)
            {
                // Only the HideBonus disclaimer type records an event. Other types go straight to
                // the view model.
                if (bindingContext.BetBoost.BoostClickableDisclaimerType == BetBoostClickableTextAction.HideBonus)
                    DI.ViewAnalyticsLogger.LogView(AnalyticsEvent.AppRichmediaImaScrollIconTap);
                
                bindingContext.OnDisclaimerTextClick();
            }
        }
    }
}
