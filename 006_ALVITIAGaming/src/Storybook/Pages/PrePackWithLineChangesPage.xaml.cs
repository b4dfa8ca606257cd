/*
 * Sets up a demo page for pre-pack odds line changes. The constructor binds a `PrePackViewModel`
 * and builds two `OutcomeModel`s: one from that view model's same-game-parlay model, and one from
 * hand-built data with +1300 odds. Checking the check box closes the offer on the first pre-pack's
 * odds button. Two seconds later, a made-up `PrePack` with raised odds is pushed to that button.
 * The id and odds counters are static, so they carry over between triggers.
 */
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Storybook.ViewModels;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.ViewModels.PrePack;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Storybook.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrePackWithLineChangesPage : ContentPage
    {
        public PrePackWithLineChangesPage()
        {
            // Set before `SetOddsViewModels`, which reads `BindingContext` as a `PrePackViewModel`
            // to get the original model.
            BindingContext = new PrePackViewModel(false);
            InitializeComponent();
            SetOddsViewModels();
            // Every new page resets the static counters, so the first line change after opening it
            // gets id "PrepackId1" and odds 205.
            prepackId = "PrepackId";
            newOdds = 200;
        }

        private bool _oddsSwapper;

        private OutcomeModel _originalOutcomeModel;
        private OutcomeModel _secondOutcomeModel;

        private static string prepackId;
        private static int newOdds;

        /// <summary>
        /// The check box handler does not wait for this `async void` method and returns at once.
        /// </summary>
        private async void TriggerLineChange(PrePackBetButtonViewModel prePackBetButtonViewModel)
        {
            await Task.Delay(2000);

            // Starting from 200, the first call gives 205, the next 210, and so on.
            newOdds += 5;

            // The sender is null, and one number string fills all three odds formats. Each call
            // appends another "1" to the id, giving "PrepackId1", then "PrepackId11".
            prePackBetButtonViewModel.LineChangeReceived(null, new PrePack
            {
                Id = prepackId = prepackId + "1",
                DisplayOdds = new PrePackDisplayOdds
                {
                    American = newOdds.ToString(),
                    Decimal = newOdds.ToString(),
                    Fractional = newOdds.ToString()
                },
                Selections = new SameGameParlaySelectionModel[] { new SameGameParlaySelectionModel(), new SameGameParlaySelectionModel() }
            });

            // Unchecking raises `OnCheckBoxCheckedChanged` again, but its `IsChecked` guard makes
            // that call do nothing.
            LineChangeCheckBox.IsChecked = false;
        }

        private void OnCheckBoxCheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            if (LineChangeCheckBox.IsChecked)
            {
                // Each type check returns quietly when the context, first cell or odds button is
                // missing or of another type.
                if (!(BindingContext is PrePackViewModel prePacks))
                {
                    return;
                }

                if (!(prePacks.PrePacks.FirstOrDefault() is PrePackCellViewModel prePackCellViewModel))
                {
                    return;
                }

                if (!(prePackCellViewModel.OddsChange is PrePackBetButtonViewModel oddsButtonViewModel))
                {
                    return;
                }

                // This is always true here, because this branch only runs while the box is
                // checked.
                oddsButtonViewModel.IsOfferClosed = LineChangeCheckBox.IsChecked;

                TriggerLineChange(oddsButtonViewModel);
            }
        }

        private void SetOddsViewModels()
        {
            // This is null when the binding context is not a `PrePackViewModel`.
            var originalSGPModel = (BindingContext as PrePackViewModel)?.SameGameParlayModel;

            _originalOutcomeModel = new OutcomeModel(originalSGPModel);

            var addtoBetSlipModel = new SameGameParlayAddToBetSlipModel
            {
                EventId = "1",
                Selections = new System.Collections.Generic.List<SameGameParlaySelectionModel>() { new SameGameParlaySelectionModel(), new SameGameParlaySelectionModel() },
                ProviderEventId = "123"
            };

            var prePackDisplayOddsModel = new PrePackDisplayOdds
            {
                American = "+1300",
                Decimal = "14",
                Fractional = "13/1"
            };

            var prePackInfo = new SameGameParlayPrePackInfo("", "", prePackDisplayOddsModel, PrePackOriginPage.SportsbookPage, "", false);

            SameGameParlayModel sgpModel = new SameGameParlayModel(addtoBetSlipModel, prePackInfo);
            // The numeric 1300 matches the "+1300" American string used above.
            sgpModel.UpdateOdds(prePackDisplayOddsModel, 1300, OddsType.American);

            _secondOutcomeModel = new OutcomeModel(sgpModel);
        }
    }
}
