/*
 * Picks the view for each row of a bet card by the bound item's runtime type, and the column view
 * for each score entry by its IsCurrentScore flag. Both selectors create their templates once as
 * fields and return those same instances on every call. Items of any other type get null.
 */
using Xamarin.Forms;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells;
using ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells.SGPxCells;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card
{
    public class CardTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Each template is built once per selector instance, so every matching item shares one
        /// template object instead of getting a new one per call.
        /// </summary>
        public readonly DataTemplate HeaderTemplate = new DataTemplate(typeof(FastHeaderCell));
        public readonly DataTemplate CenterTemplate = new DataTemplate(typeof(FastCenterCell));
        public readonly DataTemplate CenterSGPxTemplate = new DataTemplate(typeof(FastCenterSGPxCell));
        public readonly DataTemplate CenterSGPxTitleTemplate = new DataTemplate(typeof(FastCenterSGPxTitleCell));
        public readonly DataTemplate CenterSGPxInfoTemplate = new DataTemplate(typeof(FastCenterSGPxInfoCell));
        public readonly DataTemplate PayTableTemplate = new DataTemplate(typeof(FastPayTableCell));
        public readonly DataTemplate CombinationTemplate = new DataTemplate(typeof(FastCombinationCell));
        public readonly DataTemplate FooterTemplate = new DataTemplate(typeof(FastFooterCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Arms are tested top to bottom, so if a listed view model derived from one listed
            // above it, the earlier arm would win.
            return item switch
            {
                BetHeaderViewModel _ => HeaderTemplate,
                BetCenterViewModel _ => CenterTemplate,
                BetCenterSGPxViewModel _ => CenterSGPxTemplate,
                BetCenterSGPxTitleViewModel _ => CenterSGPxTitleTemplate,
                BetCenterSGPxInfoViewModel _ => CenterSGPxInfoTemplate,
                BetCombinationViewModel _ => CombinationTemplate,
                BetPayTableViewModel _ => PayTableTemplate,
                BetFooterViewModel _ => FooterTemplate,
                _ => null
            };
        }
    }

    public class ScoreTemplateSelector : DataTemplateSelector
    {
        public readonly DataTemplate ScoreTemplate = new DataTemplate(typeof(ScoreColumnView));
        public readonly DataTemplate CurrentScoreTemplate = new DataTemplate(typeof(CurrentScoreColumnView));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // A non-IScoreInfoViewModel item falls through to null; otherwise false gives
            // ScoreColumnView and true gives CurrentScoreColumnView.
            if (item is IScoreInfoViewModel viewModel)
            {
                if (!viewModel.IsCurrentScore)
                {
                    return ScoreTemplate;
                }
                return CurrentScoreTemplate;
            }
            return null;
        }
    }
}
