/*
 * Storybook page that shows a pre-pack bet button reacting to odds changes, closed offers and
 * suspended offers. The constructor binds a PrePackViewModel, builds the XAML, and prepares two
 * outcome models: one from the view model's own same-game-parlay model and one carrying a +1300
 * price. Each press of the update button reads three check boxes and applies them to the first
 * pre-pack's bet button view model. The odds change alternates between the two prepared models.
 */
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.Storybook.ViewModels;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Models;

namespace ALVITIA.Gaming.Storybook.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrePacksWithOddsChangesPage : ContentPage
    {
        
        /// <summary>
        /// Picks the model for the next odds change. It starts false, so the first change shows the
        /// +1300 model, the second restores the original, and so on.
        /// </summary>
        bool _oddsSwapper;
        
        OutcomeModel _originalOutcomeModel;
        
        OutcomeModel _secondOutcomeModel;
        
        public PrePacksWithOddsChangesPage()
        {
            // Must be set before SetOddsViewModels, which reads the binding context to capture the
            // original odds.
            BindingContext = new PrePackViewModel(false);
            InitializeComponent();
            SetOddsViewModels();
            UpdateButton.Command = new Command(UpdateOffer);
        }
        
        private void UpdateOffer()
        {
            var viewModel = BindingContext as PrePackViewModel;
            if(viewModel is null)
            {
                return;
            }
            
            var performOddsChange = OddsChangeCheckBox.IsChecked;
            var closeOffer = CloseOfferCheckBox.IsChecked;
            var suspendOffer = SuspendOfferCheckBox.IsChecked;
            
            var cell = viewModel.PrePacks.FirstOrDefault();
            if(cell is null)
            {
                return;
            }
            
            // Only a PrePackBetButtonViewModel is updated; any other odds-change view model leaves
            // the press with no effect.
            var betButtonVM = cell.OddsChange as PrePackBetButtonViewModel;
            if(betButtonVM != null)
            {
                if(performOddsChange)
                {
                    betButtonVM.UpdateOddsText(_oddsSwapper ? _originalOutcomeModel : _secondOutcomeModel);
                    _oddsSwapper = !_oddsSwapper;
                }
                
                // Both flags are written on every press, even without an odds change, so
                // unchecking a box clears that state.
                betButtonVM.IsOfferClosed = closeOffer;
                betButtonVM.IsOfferSuspended = suspendOffer;
            }
        }
        
        private void SetOddsViewModels()
        {
            //Store away the original odds model
            var sgpOddsModel = ((BindingContext as PrePackViewModel)?.SameGameParlayModel);
            _originalOutcomeModel = new OutcomeModel(sgpOddsModel);
            
            //Create a new model with odd price change
            var changedOddsSGP = new SameGameParlayAddToBetSlipModel
            {
                EventId = "1", Selections = new System.Collections.Generic.List<SameGameParlaySelectionModel> { new SameGameParlaySelectionModel(), new SameGameParlaySelectionModel() }, ProviderEventId = "123"
            };
            
            // The three formats state the same price: +1300 American returns 13 per 1 staked,
            // which is 13/1 fractional or 14 decimal with the stake included.
            var newOdds = new PrePackDisplayOdds
            {
                American = "+1300", Decimal = "14", Fractional = "13/1"
            };
            
            //Create a changed odds SameGameParlayPrePackInfo
            var changedOddsPrepack = new SameGameParlayPrePackInfo(string.Empty, string.Empty, newOdds, PrePackOriginPage.EventPage, string.Empty, false);
            
            //Create a changed odds SameGameParlayModel
            var sgm = new SameGameParlayModel(changedOddsSGP, changedOddsPrepack);
            // Sets the numeric price to match the display odds above, so the second model is
            // consistent in every format.
            sgm.UpdateOdds(newOdds, 1300, OddsType.American);
            
            //Create a changed odds model
            _secondOutcomeModel = new OutcomeModel(sgm);
        }
    }
}
