/*
 * Picks the cell template for each row of a rewards list from the row's runtime type.
 * OnSelectTemplate tests the item against a fixed sequence of view-model types and returns the
 * first matching template. Because `is` also matches derived and implemented types, an item that
 * fits several tests gets the earliest one. Anything unmatched, including null, falls through to
 * the empty cell.
 */
using ALVITIA.Casino.ViewModels;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.FreeCredits;
using ALVITIA.Casino.ViewModels.FreeCredits.Hub;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;

namespace ALVITIA.Gaming.TemplateSelectors
{
    public class MyRewardsListMemberTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Each template is built once when the selector is constructed. The same DataTemplate
        /// object is handed back for every item of its kind rather than a new one per row.
        /// </summary>
        private readonly DataTemplate _emptyCell = new DataTemplate(typeof(EmptyCell));
        private readonly DataTemplate _activeRewardCell = new DataTemplate(typeof(ActiveRewardCell));
        private readonly DataTemplate _loadingCell = new DataTemplate(typeof(LoadingCell));
        private readonly DataTemplate _textCell = new DataTemplate(typeof(Views.TextCell));
        private readonly DataTemplate _activeOffersViewCellDataTemplate = new DataTemplate(typeof(Casino.Views.FreeCredits.Hub.ActiveOffersViewCell));
        private readonly DataTemplate _upNextViewCellDataTemplate = new DataTemplate(typeof(Casino.Views.FreeCredits.Hub.UpNextViewCell));
        private readonly DataTemplate _globalFreeCreditsCellTemplate = new DataTemplate(typeof(Casino.Views.ListViewCells.GlobalFreeCreditsViewCell));
        private readonly DataTemplate _newUIFreeCreditGameDataTemplate = new DataTemplate(typeof(Native.Views.GenericViewCell<Casino.Views.ListViewCells.GameListItemV2View>));
        private readonly DataTemplate _newUIInactiveFreeCreditGameDataTemplate = new DataTemplate(typeof(Casino.Views.ListViewCells.InactiveGameListItemV2View));

        /// <summary>
        /// Called for each item the list shows. The container argument is never consulted, so the
        /// choice depends on the item alone.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is ActiveRewardViewModel)
            {
                return _activeRewardCell;
            }
            if (item is LoadingCellViewModel)
            {
                return _loadingCell;
            }
            if (item is TextCellViewModel)
            {
                return _textCell;
            }
            // This ordering has to be maintained, need to check inactive before active
            if (item is InactiveGameViewCellModel)
            {
                return _newUIInactiveFreeCreditGameDataTemplate;
            }
            // This ordering has to be maintained, need to check game template before offer templates
            if (item is LiveUpdatableGameViewModel)
            {
                return _newUIFreeCreditGameDataTemplate;
            }
            if (item is ActiveOffersViewCellModel)
            {
                return _activeOffersViewCellDataTemplate;
            }
            if (item is UpNextViewCellModel)
            {
                return _upNextViewCellDataTemplate;
            }
            if (item is GlobalFreeCreditsViewCellViewModel)
            {
                return _globalFreeCreditsCellTemplate;
            }
            // Reached by null and by any item of an unlisted type, so such rows still get a
            // template: EmptyCell.
            return _emptyCell;
        }
    }
}
