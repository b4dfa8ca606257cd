/*
 * Shows a confirmation modal for swapping one new pick in for exactly two existing picks on the
 * same event. The constructor fills the labels and wires three commands. The primary command
 * closes the modal and then asks the bet slip state to put the new pick in place of the two. The
 * secondary command only closes. The tertiary command opens the event's deeplink with an SGP flag,
 * then closes.
 */
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Arena;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Modals {
    public partial class TwoForOnePickSwapModal : Modal {
        public TwoForOnePickSwapModal(BaseSelectedOutcomeModel selectionToAdd, List<BaseSelectedOutcomeModel> selectionsToRemove) {
            InitializeComponent();

            // A null pick or a list that is not exactly two long ends setup early, leaving labels
            // and commands unset.
            if (selectionToAdd == null || selectionsToRemove?.Count != 2) {
                return;
            }

            // Remove retirement text from the CustomView
            if ((CustomView as VisualElement)?.Parent is StackLayout stackLayout) {
                if (stackLayout.Children.LastOrDefault(child => child is ALVITIA.Native.Arena.Label) is ALVITIA.Native.Arena.Label retirementLabel) {
                    stackLayout.Children.Remove(retirementLabel);
                }
            }

            EventNameLabel.Text = selectionToAdd.EventName;

            SelectionToAddPrimary.Text = selectionToAdd.OutcomeLabel;
            SelectionToAddSecondary.Text = selectionToAdd.OfferLabel;

            // Indexes 0 and 1 are safe because of the count check above.
            SelectionToRemove1Primary.Text = selectionsToRemove[0].OutcomeLabel;
            SelectionToRemove1Secondary.Text = selectionsToRemove[0].OfferLabel;

            SelectionToRemove2Primary.Text = selectionsToRemove[1].OutcomeLabel;
            SelectionToRemove2Secondary.Text = selectionsToRemove[1].OfferLabel;

            // The modal closes before the bet slip changes, so the swap happens after it is gone.
            PrimaryCommand = new Command<ALVITIA.Native.Arena.Button>(async _ => {
                await CloseModalAsync(this);
                BettingApp.Instance.BetSlipState.AddOrReplacePick(selectionToAdd, selectionsToRemove);
            });

            SecondaryCommand = new Command<ALVITIA.Native.Arena.Button>(_ => CloseModalAsync(this));

            TertiaryCommand = new Command<ALVITIA.Native.Arena.Button>(_ => {
                INavigationContext navigationContext = BettingApp.Instance?.DependencyLocator.Get<INavigationContext>();
                // A null OfferEvent gives a null id, so no link opens, but the modal still closes.
                string eventId = ((DKCRetirementContract)selectionToAdd.OfferEvent)?.EventId;
                if (eventId != null && navigationContext != null) {
                    navigationContext.OpenDeeplink(MyBetsV2Constants.EventDeeplink + "/" + eventId + "?IsSgp=true", "");
                }
                CloseModalAsync(this);
            });
        }
    }
}
