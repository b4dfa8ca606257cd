/*
 * Picks the group-header cell for a grouped pools list. Each page-group type that asks for a
 * header gets its own cell template. Everything else gets an EmptyCell, including null, groups
 * whose NeedsHeader is false and unknown types.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Views.Cells;
using Xamarin.Forms;

namespace ALVITIA.Pools.TemplateSelectors
{
    public class PoolsListViewHeaderTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Templates are built once per selector and reused, so every call returns one of these
        /// four instances rather than a new template.
        /// </summary>
        private DataTemplate EmptyCell = new DataTemplate(typeof(EmptyCell));
        private DataTemplate EntryOverviewCellTemplate = new DataTemplate(typeof(EntryOverviewCell));
        private DataTemplate LobbyNavigationCellTemplate = new DataTemplate(typeof(LobbyNavigationCell));
        private DataTemplate PrivatePoolsStepsHeaderCellTemplate = new DataTemplate(typeof(PrivatePoolsStepsHeaderCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item != null)
            {
                // This is an exact type match: a subclass of PicksPageGroup does not match and
                // falls through to EmptyCell.
                if (typeof(PicksPageGroup) == item.GetType())
                {
                    if (((PicksPageGroup)item).NeedsHeader)
                    {
                        return EntryOverviewCellTemplate;
                    }

                    return EmptyCell;
                }
                else if (typeof(LobbyPageGroup) == item.GetType())
                {
                    if (((LobbyPageGroup)item).NeedsHeader)
                    {
                        return LobbyNavigationCellTemplate;
                    }

                    return EmptyCell;
                }
                else if (typeof(PrivatePoolsStepsPageGroup) == item.GetType())
                {
                    if (((PrivatePoolsStepsPageGroup)item).NeedsHeader)
                    {
                        return PrivatePoolsStepsHeaderCellTemplate;
                    }

                    return EmptyCell;
                }
            }

            return EmptyCell;
        }

    }
}
