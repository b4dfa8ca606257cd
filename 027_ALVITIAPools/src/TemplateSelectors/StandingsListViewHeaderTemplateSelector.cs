/*
 * Chooses the group header for standings lists. StandingsPageGroup gets a five-column header and
 * LiveInGamePageGroup a one-column cell, each only when its NeedsHeader is true. Otherwise, and
 * for null or any other type, it returns an EmptyCell.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Views.Cells;
using Xamarin.Forms;

namespace ALVITIA.Pools.TemplateSelectors
{
    public class StandingsListViewHeaderTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// These are shared template instances, reused on every call.
        /// </summary>
        private DataTemplate EmptyCell = new DataTemplate(typeof(EmptyCell));
        private DataTemplate FiveColumnHeaderCellTemplate = new DataTemplate(typeof(FiveColumnHeaderCell));
        private DataTemplate OneColumnCellTemplate = new DataTemplate(typeof(OneColumnCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item != null)
            {
                // This is an exact type comparison, so derived group classes fall through to
                // EmptyCell.
                if (typeof(StandingsPageGroup) == item.GetType())
                {
                    if (((StandingsPageGroup)item).NeedsHeader)
                    {
                        return FiveColumnHeaderCellTemplate;
                    }

                    return EmptyCell;
                }
                else if (typeof(LiveInGamePageGroup) == item.GetType())
                {
                    if (((LiveInGamePageGroup)item).NeedsHeader)
                    {
                        return OneColumnCellTemplate;
                    }

                    return EmptyCell;
                }
            }

            return EmptyCell;
        }
    }
}
