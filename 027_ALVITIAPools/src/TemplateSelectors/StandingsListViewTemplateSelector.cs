/*
 * Picks the cell template for each standings row from the item's exact runtime type. Two branches
 * also look at the view model's contents. Entry rankings choose among bracket, generic-bracket and
 * plain rank cells, and survivor entry groups that have not locked use an upcoming-survivor cell.
 * Null and unmatched items get an EmptyCell.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views.Cells;
using System;
using Xamarin.Forms;

namespace ALVITIA.Pools.TemplateSelectors
{
    public class StandingsListViewTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Each template is created once per selector and reused for every row.
        /// </summary>
        private DataTemplate EmptyCell = new DataTemplate(typeof(EmptyCell));
        private DataTemplate PoolSummaryHeaderCellTemplate = new DataTemplate(typeof(PoolSummaryHeaderCell));
        private DataTemplate EntryRankViewCellTemplate = new DataTemplate(typeof(EntryRankViewCell));
        private DataTemplate OneColumnCellTemplate = new DataTemplate(typeof(OneColumnCell));
        private DataTemplate StandingsNavigationCellTemplate = new DataTemplate(typeof(StandingsNavigationCell));
        private DataTemplate FiveColumnHeaderCellTemplate = new DataTemplate(typeof(FiveColumnHeaderCell));
        private DataTemplate EntryRankingBracketsCellTemplate = new DataTemplate(typeof(EntryRankingBracketsCell));
        private DataTemplate EntryRankingGenericBracketsCellTemplate = new DataTemplate(typeof(EntryRankingGenericBracketsCell));
        private DataTemplate EntryGroupItemsCellTemplate = new DataTemplate(typeof(EntryGroupItemsCell));
        private DataTemplate EntryGroupItemsUpcomingSurvivorCellTemplate = new DataTemplate(typeof(EntryGroupItemsUpcomingSurvivorCell));
        private DataTemplate PoolScoreSummaryCellTemplate = new DataTemplate(typeof(PoolScoreSummaryCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item == null)
            {
                return EmptyCell;
            }
            else if (typeof(PoolSummaryCellViewModel) == item.GetType())
            {
                return PoolSummaryHeaderCellTemplate;
            }
            else if (typeof(EntryRankingsViewModel) == item.GetType())
            {
                EntryRankingsViewModel entryRankingsViewModel = ((EntryRankingsViewModel)item);

                // Brackets is tested first, so a view model for which both checks are true gets
                // the brackets cell. When neither holds, the plain rank cell is used.
                if (entryRankingsViewModel.IsBrackets())
                {
                    return EntryRankingBracketsCellTemplate;
                }
                else if (entryRankingsViewModel.IsGenericBrackets())
                {
                    return EntryRankingGenericBracketsCellTemplate;
                }

                return EntryRankViewCellTemplate;
            }
            else if (typeof(OneColumnViewModel) == item.GetType())
            {
                return OneColumnCellTemplate;
            }
            else if (typeof(EntryGroupItemsViewModel) == item.GetType())
            {
                EntryGroupItemsViewModel vm = (EntryGroupItemsViewModel)item;
                // Only survivor pick sets can get the upcoming cell, and every other pick set type
                // goes straight to the standard group cell.
                if (vm.PickSetType == PoolsPickSetTypes.Survivor)
                {
                    // This short-circuits: when HasData is false, OutcomePickItem is not read.
                    // LockTime is compared with DateTime.UtcNow, and DateTime comparison ignores
                    // Kind, so LockTime must hold UTC. For example, a lock one hour from now
                    // selects the upcoming cell, and one an hour past selects the standard cell.
                    if (!vm.SingleViewModel.HasData || vm.SingleViewModel.OutcomePickItem.LockTime > DateTime.UtcNow)
                    {
                        return EntryGroupItemsUpcomingSurvivorCellTemplate;
                    }
                }
                return EntryGroupItemsCellTemplate;
            }
            else if (typeof(StandingsNavigationViewModel) == item.GetType())
            {
                return StandingsNavigationCellTemplate;
            }
            else if (typeof(FiveColumnHeaderViewModel) == item.GetType())
            {
                return FiveColumnHeaderCellTemplate;
            }
            else if (typeof(PoolScoreSummaryViewModel) == item.GetType())
            {
                return PoolScoreSummaryCellTemplate;
            }

            // This is the fallback for types not listed above.
            return EmptyCell;
        }
    }
}
