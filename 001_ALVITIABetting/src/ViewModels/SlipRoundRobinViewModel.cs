/*
 * Presents one round-robin option of a parlay slip: a formatted name, the bet count as text, the
 * current round-robin model and a visibility flag that raises property change notifications. The
 * constructor and UpdateModel both push the model's enterprise display and true odds into the
 * parlay odds view model, so the shown odds follow whichever model is current. Place-bet status
 * goes to the base class first and is then set on each selected outcome model.
 */
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Models;
using ALVITIA.SportingEvents.Utilities;
using System.Collections.Generic;

namespace ALVITIA.Betting.ViewModels
{
    public class SlipRoundRobinViewModel : SlipParlayViewModel
    {
        private bool _isVisible = true;

        public SlipRoundRobinViewModel(SlipRoundRobinModel model, InputStakeViewModel inputStake, List<BaseSelectedOutcomeModel> selectedOutcomes, SlipParlayOddsViewModel slipParlayOddsViewModel, IEventPusherClient pusherClient, IBettingFeatureManagerHelper bettingFeatureManagerHelper) :
            base(selectedOutcomes, slipParlayOddsViewModel, inputStake, pusherClient, bettingFeatureManagerHelper)
        {
            RoundRobinName = string.Format(Strings.RoundRobin_Name, model.ParlaySize);
            NumberOfBets = model.NumBets.ToString();

            RoundRobinModel = model;
            // The null-forgiving operators mean null display or true odds are not checked here.
            slipParlayOddsViewModel.UpdateEnterpriseOdds(model.EnterpriseBet.DisplayOdds!, model.EnterpriseBet.TrueOdds!);
        }

        public string RoundRobinName { get; }
        public string NumberOfBets { get; }
        public SlipRoundRobinModel RoundRobinModel { get; private set; }

        public bool IsVisible
        {
            get => _isVisible;
            set { SetProperty(ref _isVisible, value, nameof(IsVisible));}
        }

        internal void UpdateModel(SlipRoundRobinModel updatedRoundRobinModel)
        {
            RoundRobinModel = updatedRoundRobinModel;
            // Replacing the model without this call would leave the odds of the old model on
            // screen.
            SlipOdds.UpdateEnterpriseOdds(updatedRoundRobinModel.EnterpriseBet.DisplayOdds!, updatedRoundRobinModel.EnterpriseBet.TrueOdds!);
        }

        public override void UpdateStatusOfSelectedOutcomes(OutcomePlaceBetStatus outcomePlaceBetStatus)
        {
            base.UpdateStatusOfSelectedOutcomes(outcomePlaceBetStatus);
            // Each selected outcome model gets the same status after the base update.
            foreach (var selectedOutcomeModel in SelectedOutcomeModels)
            {
                selectedOutcomeModel.PlaceBetStatus = outcomePlaceBetStatus;
            }
        }
    }
}
