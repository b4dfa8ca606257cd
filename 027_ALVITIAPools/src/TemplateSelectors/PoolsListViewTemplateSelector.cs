/*
 * Maps each row of a pools list to its cell template by the row's view-model type, one template
 * per type. Selection is a chain of exact GetType comparisons tested in order, and the first match
 * wins. Null or any unlisted type gets the empty-pool cell. The template objects are created once
 * with the selector and reused on every call. A new row view model needs a branch here, or it will
 * render as an empty-pool cell.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views.Cells;
using Xamarin.Forms;

namespace ALVITIA.Pools.TemplateSelectors
{
    public class PoolsListViewTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// There is one DataTemplate per cell type, created when the selector is constructed.
        /// OnSelectTemplate only hands these back and never builds new ones.
        /// </summary>
        private DataTemplate OutcomeTeamPickViewCellTemplate = new DataTemplate(typeof(OutcomeTeamPickViewCell));
        private DataTemplate EntryGroupItemCellTemplate = new DataTemplate(typeof(EntryGroupViewCell));
        private DataTemplate PoolSummaryCellTemplate = new DataTemplate(typeof(PoolSummaryCell));
        private DataTemplate EntryOverviewCellTemplate = new DataTemplate(typeof(EntryOverviewCell));
        private DataTemplate ScrollingPromotionsCellTemplate = new DataTemplate(typeof(ScrollingPromotionsCell));
        private DataTemplate PrivatePoolsStepsSelectorCellTemplate = new DataTemplate(typeof(PrivatePoolsStepsSelectorCell));
        private DataTemplate ImportPicksCellTemplate = new DataTemplate(typeof(ImportPicksCell));
        private DataTemplate IndividualEventGridCellTemplate = new DataTemplate(typeof(IndividualEventGridCell));
        private DataTemplate EmptyPoolCellTemplate = new DataTemplate(typeof(EmptyPoolCell));
        private DataTemplate PrivatePoolsStepsDataEntryCellTemplate = new DataTemplate(typeof(PrivatePoolsStepsDataEntryCell));
        private DataTemplate PrivatePoolsStepsConfirmCellTemplate = new DataTemplate(typeof(PrivatePoolsStepConfirmCell));
        private DataTemplate PrivatePoolsStepsHeaderCellTemplate = new DataTemplate(typeof(PrivatePoolsStepsHeaderCell));
        private DataTemplate OneColumnButtonCellTemplate = new DataTemplate(typeof(OneColumnButtonCell));
        private DataTemplate OneColumnViewCellTemplate = new DataTemplate(typeof(OneColumnCell));
        private DataTemplate SingleLineSeparatorCellTemplate = new DataTemplate(typeof(SingleLineSeparatorCell));
        private DataTemplate MyPoolsButtonsCellTemplate = new DataTemplate(typeof(MyPoolsButtonsCell));
        private DataTemplate TwoButtonViewCellTemplate = new DataTemplate(typeof(TwoButtonViewCell));
        private DataTemplate TwoButtonIconViewCellTemplate = new DataTemplate(typeof(TwoButtonIconCell));
        private DataTemplate PoolsFilterCellTemplate = new DataTemplate(typeof(PoolsFilterCell));
        private DataTemplate LobbySelectorCellTemplate = new DataTemplate(typeof(LobbySelectorCell));
        private DataTemplate ReferAFriendCellTemplate = new DataTemplate(typeof(ReferAFriendPromoViewCell));
        private DataTemplate ReserveEntryCellTemplate = new DataTemplate(typeof(ReserveEntryViewCell));
        /// <summary>
        /// Field names do not always match the cell class, for example
        /// TwoButtonIconViewCellTemplate holds TwoButtonIconCell.
        /// </summary>
        private DataTemplate SurvivorGroupingNameCellTemplate = new DataTemplate(typeof(SurvivorGroupingNameViewCell));
        private DataTemplate SingleLabelCellTemplate = new DataTemplate(typeof(SingleLabelCell));

        /// <summary>
        /// The list calls this for each item to choose its cell. The container argument is not
        /// consulted, so the choice depends only on the item's runtime type.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Null rows get the empty-pool cell, the same template used for an
            // EmptyPoolCellViewModel row and for the final fallback.
            if (item == null)
            {
                return EmptyPoolCellTemplate;
            }

            // typeof(X) == item.GetType() is an exact test: a class derived from
            // OutcomeTeamPickViewModel would not match here and would fall through to the default.
            if (typeof(OutcomeTeamPickViewModel) == item.GetType())
            {
                return OutcomeTeamPickViewCellTemplate;
            }
            // This starts a fresh if chain, but because the previous branch returns, the effect is
            // the same as an else-if.
            if (typeof(EntryGroupViewModel) == item.GetType())
            {
                return EntryGroupItemCellTemplate;
            }
            else if (typeof(PoolSummaryCellViewModel) == item.GetType())
            {
                return PoolSummaryCellTemplate;
            }
            else if (typeof(EntryOverviewViewModel) == item.GetType())
            {
                return EntryOverviewCellTemplate;
            }
            else if (typeof(ScrollingPromotionsViewModel) == item.GetType())
            {
                return ScrollingPromotionsCellTemplate;
            }
            else if (typeof(PrivatePoolsStepsSelectorViewModel) == item.GetType())
            {
                return PrivatePoolsStepsSelectorCellTemplate;
            }
            else if (typeof(PrivatePoolsStepsDataEntryViewModel) == item.GetType())
            {
                return PrivatePoolsStepsDataEntryCellTemplate;
            }
            else if (typeof(PrivatePoolsStepsConfirmViewModel) == item.GetType())
            {
                return PrivatePoolsStepsConfirmCellTemplate;
            }
            else if (typeof(PrivatePoolsStepsHeaderViewModel) == item.GetType())
            {
                // This is the same cell type the header selector uses for private-pool step
                // groups, chosen here for a row whose view model is the header view model.
                return PrivatePoolsStepsHeaderCellTemplate;
            }
            else if (typeof(ReferAFriendPromoViewModel) == item.GetType())
            {
                return ReferAFriendCellTemplate;
            }
            else if (typeof(OneColumnButtonViewModel) == item.GetType())
            {
                return OneColumnButtonCellTemplate;
            }
            else if (typeof(SingleLineSeparatorViewModel) == item.GetType())
            {
                return SingleLineSeparatorCellTemplate;
            }
            else if (typeof(OneColumnViewModel) == item.GetType())
            {
                // OneColumnViewModel is checked after OneColumnButtonViewModel, but with exact
                // type tests the order does not change which template is chosen.
                return OneColumnViewCellTemplate;
            }
            else if(typeof(MyPoolsButtonsViewModel) == item.GetType())
            {
                return MyPoolsButtonsCellTemplate;
            }
            else if (typeof(TwoButtonViewModel) == item.GetType())
            {
                return TwoButtonViewCellTemplate;
            }
            else if (typeof(TwoButtonIconViewModel) == item.GetType())
            {
                return TwoButtonIconViewCellTemplate;
            }
            else if (typeof(ThreeColumnActionViewModel) == item.GetType())
            {
                // ThreeColumnActionViewModel rows are shown with the ImportPicksCell template.
                return ImportPicksCellTemplate;
            }
            else if (typeof(IndividualEventGridViewModel) == item.GetType())
            {
                return IndividualEventGridCellTemplate;
            }
            else if (typeof(PoolsFilterViewModel) == item.GetType())
            {
                return PoolsFilterCellTemplate;
            }
            else if (typeof(LobbySelectorViewModel) == item.GetType())
            {
                return LobbySelectorCellTemplate;
            }
            else if (typeof(EmptyPoolCellViewModel) == item.GetType())
            {
                // An explicit empty-pool view model reaches the same template as null and
                // unmatched items.
                return EmptyPoolCellTemplate;
            }
            else if(typeof(ReserveEntryViewModel) == item.GetType())
            {
                return ReserveEntryCellTemplate;
            }
            else if (typeof(SurvivorGroupingNameViewModel) == item.GetType())
            {
                return SurvivorGroupingNameCellTemplate;
            }
            else if (typeof(SingleLabelViewModel) == item.GetType())
            {
                return SingleLabelCellTemplate;
            }

            // This is the fallback for any type not listed above.
            return EmptyPoolCellTemplate;
        }
    }
}
