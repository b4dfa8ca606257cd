/*
 * Maps each row object of the live in-game list to its cell template by exact runtime type,
 * checking a fixed chain of view-model types in order and returning an empty cell for null or
 * unlisted rows. Entry-group item rows are the one case decided by state as well as type: their
 * pick-set type, whether their single view model has data, and the lock time of its pick item
 * choose between an upcoming-style cell and the regular one.
 */
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views.Cells;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;
using System;

namespace ALVITIA.Pools.TemplateSelectors
{
    public class LiveInGameListViewTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Each template is built once per selector instance and handed out again for every
        /// matching row, so rows of one type share a template.
        /// </summary>
        private DataTemplate EmptyCell = new DataTemplate(typeof(EmptyCell));

        private DataTemplate PoolSummaryHeaderCellTemplate = new DataTemplate(typeof(PoolSummaryHeaderCell));
        private DataTemplate EntryRankViewCellTemplate = new DataTemplate(typeof(EntryRankViewCell));
        private DataTemplate LiveInGameNavigationTabsCellTemplate = new DataTemplate(typeof(LiveInGameNavigationTabsCell));
        private DataTemplate ScrollingEntryGroupItemSelectorCellTemplate = new DataTemplate(typeof(ScrollingEntryGroupItemSelectorCell));
        private DataTemplate EntryGroupItemsCellTemplate = new DataTemplate(typeof(EntryGroupItemsCell));
		private DataTemplate EntryGroupItemsUpcomingSurvivorCellTemplate = new DataTemplate(typeof(EntryGroupItemsUpcomingSurvivorCell));
        private DataTemplate IndividualEventGridCellTemplate = new DataTemplate(typeof(IndividualEventGridCell));
        private DataTemplate OneColumnCellTemplate = new DataTemplate(typeof(OneColumnCell));
        private DataTemplate TwoColumnCellTemplate = new DataTemplate(typeof(TwoColumnCell));
        private DataTemplate BracketRoundSelectorCellTemplate = new DataTemplate(typeof(BracketRoundSelectorCell));
        private DataTemplate TwoColumnButtonCellTemplate = new DataTemplate(typeof(TwoColumnButtonCell));
        private DataTemplate EntryGroupingHeaderCellTemplate = new DataTemplate(typeof(EntryGroupingHeaderViewCell));
		private DataTemplate SingleLabelCellTemplate = new DataTemplate(typeof(SingleLabelCell));
		private DataTemplate OneColumnButtonCellTemplate = new DataTemplate(typeof(OneColumnButtonCell));


        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
			if (item == null)
				return EmptyCell;

			if (typeof(PoolSummaryCellViewModel) == item.GetType())
				return PoolSummaryHeaderCellTemplate;
			else if (typeof(EntryRankingsViewModel) == item.GetType())
				return EntryRankViewCellTemplate;
			else if (typeof(LiveInGameNavigationTabsViewModel) == item.GetType())
				return LiveInGameNavigationTabsCellTemplate;
			else if(typeof(ScrollingEntryGroupItemSelectorViewModel) == item.GetType())
				return ScrollingEntryGroupItemSelectorCellTemplate;
			else if(typeof(EntryGroupItemsViewModel) == item.GetType())
			{
				var groupItemVM = (EntryGroupItemsViewModel)item;
				// Survivor rows use the upcoming cell while there is no data or the pick still
				// locks in the future, compared in UTC; once data exists and the lock time has
				// passed, control falls past the next check to the regular cell. Example: a lock
				// time one hour after now gives the upcoming cell, one hour before now gives the
				// regular one.
				if (groupItemVM.PickSetType == PoolsPickSetTypes.Survivor)
				{
					// HasData is tested first and || stops there when it is false, so
					// OutcomePickItem is only read for rows that have data.
					if (!groupItemVM.SingleViewModel.HasData || groupItemVM.SingleViewModel.OutcomePickItem.LockTime > DateTime.UtcNow)
						return EntryGroupItemsUpcomingSurvivorCellTemplate;
				}

				// Super-pool rows ignore lock time: only missing data selects the upcoming cell.
				if (groupItemVM.PickSetType == PoolsPickSetTypes.SuperPools && !groupItemVM.SingleViewModel.HasData)
				{
					return EntryGroupItemsUpcomingSurvivorCellTemplate;
				}

				return EntryGroupItemsCellTemplate;

			}
			else if(typeof(EntryGroupingHeaderViewModel) == item.GetType())
				return EntryGroupingHeaderCellTemplate;
			else if (typeof(IndividualEventGridViewModel) == item.GetType())
                return IndividualEventGridCellTemplate;
			else if (typeof(OneColumnViewModel) == item.GetType())
                return OneColumnCellTemplate;
			else if (typeof(TwoColumnViewModel) == item.GetType())
                return TwoColumnCellTemplate;
			else if (typeof(BracketRoundSelectorViewModel) == item.GetType())
                return BracketRoundSelectorCellTemplate;
			else if (typeof(TwoColumnButtonViewModel) == item.GetType())
                return TwoColumnButtonCellTemplate;
			else if (typeof(SingleLabelViewModel) == item.GetType())
				return SingleLabelCellTemplate;
			else if (typeof(OneColumnButtonViewModel) == item.GetType())
				return OneColumnButtonCellTemplate;
			
            return EmptyCell;
        }
    }
}
