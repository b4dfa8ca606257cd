/*
 * Backs a teaser entry on the bet slip: a parlay variant whose heading is the chosen teaser's
 * name. When more than one teaser is offered, the constructor wires OpenTeasersList to the
 * caller's action and marks the heading tappable; otherwise OpenTeasersList stays null.
 * ShareBetCommand opens a social modal page. That page's view model receives the slip odds, the
 * selected outcomes and the teaser as teaser-type initial data.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Models;
using ALVITIA.SportingEvents.Utilities;
using System;
using Xamarin.Forms;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Gaming.Networking;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Pages;

namespace ALVITIA.Betting.ViewModels
{
    public class SlipTeaserViewModel : SlipParlayViewModel
    {
        private string _parlayLabelText;
        private TeaserModel _selectedTeaserModel;
        private Command _shareBetCommand;

        public override string ParlayLabelText
        {
            get => _parlayLabelText;
            set
            {
                SetProperty(ref _parlayLabelText, value);
            }
        }
        public TeaserModel SelectedTeaserModel
        {
            get => _selectedTeaserModel;
            set
            {
                SetProperty(ref _selectedTeaserModel, value);
            }
        }
        public Command OpenTeasersList { get; }
        public Color ParlayLabelColor { get; }
        public bool IsTappable { get; }
        /// <summary>
        /// Overrides the base command with its own backing field and raises a change notice on
        /// every set, even when the same command is set again.
        /// </summary>
        public override Command ShareBetCommand
        {
            get => _shareBetCommand;
            set
            {
                _shareBetCommand = value;
                OnPropertyChanged();
            }
        }

        public SlipTeaserViewModel(
            TeaserModel teaser,
            Action openTeasersList,
            bool areMultipleTeasersAvailable,
            List<BaseSelectedOutcomeModel> selectedOutcomeModels,
            SlipParlayOddsViewModel slipOddsViewModel,
            InputStakeViewModel inputStake,
            IEventPusherClient pusherClient,
            IBettingFeatureManagerHelper featureManagerHelper
        ) : base(selectedOutcomeModels, slipOddsViewModel, inputStake, pusherClient, featureManagerHelper)
        {
            SelectedTeaserModel = teaser;
            // The heading text is taken once from the teaser passed in. Setting
            // SelectedTeaserModel later does not change ParlayLabelText.
            ParlayLabelText = SelectedTeaserModel.Name;
            if (areMultipleTeasersAvailable)
            {
                // With a single teaser no command is created, so a binding to OpenTeasersList gets
                // null.
                OpenTeasersList = new Command(openTeasersList);
                IsTappable = true;
            }
            else
            {
                IsTappable = false;
            }

            // The teaser entry is the one captured when this entry was constructed. The odds and
            // outcomes are read when the command runs, so they reflect the slip at the time of
            // sharing.
            ShareBetCommand = new Command(async () =>
            {
                await ShareTeaser(new Dictionary<string, object> {
                        { "odds", slipOddsViewModel.DisplayOdds },
                        { "outcomes", SelectedOutcomeModels },
                        { "teaser", teaser }
                    });
            });
        }

        /// <summary>
        /// The network engine is resolved from the app's dependency locator on each share. The
        /// dictionary becomes the modal view model's initial data and is serialized there.
        /// </summary>
        private async Task ShareTeaser(Dictionary<string, object> teaserInfo)
        {
            var modal = new SocialModalPage()
            {
                BindingContext = new SocialModalPageViewModel(BettingApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>(), SocialModalPageViewModel.InitialDataType.BetSlipTeaser, teaserInfo)
            };

            await modal.Show();
        }
    }
}
