/*
 * Shows a bet stake input box, along with optional payout and enforced-limit rows, inside a
 * tappable grid. The parameterless constructor binds the grid's tap command to the view model's
 * focus command. The three-flag constructor instead trims unwanted rows from the grid and chooses
 * a grey or white stake background. Both constructors write the background into the view's own
 * resources rather than relying on a binding. OnTapped handles a tap on the limit info: it records
 * the tap, then fills the stake with the minimum or maximum stake, as the payout info view model
 * decides.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.Accessibility;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.Arena;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static ALVITIA.Betting.ViewModels.InputStakeViewModel;

namespace ALVITIA.Betting.Views
{
    public partial class InputStakeView : TapGrid
    {
        public InputStakeView()
        {
            InitializeComponent();
            // A tap on the stake box selects its stake for the slip's keyboard.
            this.SetBinding(TapCommandProperty, nameof(InputStakeViewModel.OnFocusCommand));

            //Fix for binding not working on iOS
            Resources["StakeBackgroundColor"] = Color.White;
        }

        public InputStakeView(bool isToPayAmountVisible, bool isGreyBackground, bool isPayoutEnforcedLimitVisible)
        {
            InitializeComponent();

            // Removing the named rows takes them out of the grid, but their generated fields still
            // refer to them.
            if (!isToPayAmountVisible)
            {
                Children.Remove(PayoutInfoLayout);
                Children.Remove(PayoutInfoWagerSplitLayout);
                Children.Remove(InputInfoLabelTapBox);
            }

            if (!isPayoutEnforcedLimitVisible)
            {
                // Parlay and single enforced-limit rows go together; this flag cannot keep one
                // without the other.
                Children.Remove(PayoutInfoEnforcedLimitParlayLayout);
                Children.Remove(PayoutInfoEnforcedLimitSingleLayout);
            }

            if (isGreyBackground)
            {
                //Fix for binding not working on iOS
                Resources["StakeBackgroundColor"] = Application.Current.Resources["A_GREY_0"];
            }
            else
            {
                //Fix for binding not working on iOS
                Resources["StakeBackgroundColor"] = Color.White;
            }
        }

        /// <summary>
        /// Both stake labels get the same automation id, "text-stake_input-stake-box".
        /// </summary>
        private void SetAutomationIdsForTesting()
        {
            PayoutInfoLayout.AutomationId = "text-amount-to-pay_input-stake-box";
            PayoutInfoEnforcedLimitParlayLayout.AutomationId = "text-amount-to-pay_input_enforced_limit-stake-box";
            PayoutInfoEnforcedLimitSingleLayout.AutomationId = "text-single-amount-to-pay_input_enforced_limit-stake-box";
            PayoutInfoWagerSplitLayout.AutomationId = "text-amount-to-pay_input_wager_split-stake-box";
            DefaultStakeLabel.AutomationId = "text-stake_input-stake-box";
            StakeLabel.AutomationId = "text-stake_input-stake-box"; 
        }



        public void OnTapped(object sender, EventArgs eventArgs)
        {

            if (BindingContext is InputStakeViewModel viewModel)
            {
                // Tracking runs before the stake changes, on every tap that has an
                // InputStakeViewModel.
                viewModel.TrackPayoutInfoEnforcedLimitButtonTapped();

                // With changes made to MaxStake and MinStake logic, now rely on view model decision to set the action
                if (viewModel.BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded)
                    viewModel.SetExistingMinStakeAsInput();
                else
                    viewModel.SetExistingMaxStakeAsInput();
            }
        }
    }
}
