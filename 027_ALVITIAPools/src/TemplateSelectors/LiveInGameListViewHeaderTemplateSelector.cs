/*
 * Chooses the header cell for each group of a grouped list from which of three page-group types
 * the group object exactly is and whether that group needs a header. A group that needs no header,
 * a null group or any other type gets an empty cell, so the header row is blank rather than
 * missing.
 */
using ALVITIA.Inf.Native.CommonViews;
using ALVITIA.Inf.Native.DataStructures;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views.Cells;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;

namespace ALVITIA.Pools.TemplateSelectors
{
    public class LiveInGameListViewHeaderTemplateSelector : DataTemplateSelector
    {
        private DataTemplate EmptyCell = new DataTemplate(typeof(EmptyCell));
        private DataTemplate EntryOverviewCellTemplate = new DataTemplate(typeof(EntryOverviewCell));
		private DataTemplate LobbyNavigationCellTemplate = new DataTemplate(typeof(LobbyNavigationCell));
        private DataTemplate OneColumnCellTemplate = new DataTemplate(typeof(OneColumnCell));
        private DataTemplate OneColumnSecondaryLabelCellTemplate = new DataTemplate(typeof(OneColumnSecondaryLabelCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item != null)
			{
				if (typeof(PicksPageGroup) == item.GetType())
				{
					if (((PicksPageGroup)item).NeedsHeader)
						return EntryOverviewCellTemplate;
					else
						return EmptyCell;
				}
				else if (typeof(LobbyPageGroup) == item.GetType())
				{
					if (((LobbyPageGroup)item).NeedsHeader)
						return LobbyNavigationCellTemplate;
					else
						return EmptyCell;
				}
				else if (typeof(LiveInGamePageGroup) == item.GetType())
				{
					var liveInGamePageGroup = (LiveInGamePageGroup)item;
                    if (liveInGamePageGroup.NeedsHeader)
					{
						// For a live group, any non-null lock text picks the secondary-label cell
						// variant; an empty string still counts as present.
						if (liveInGamePageGroup.LockText != null)
							return OneColumnSecondaryLabelCellTemplate;
						else
                            return OneColumnCellTemplate;
					}
					else
						return EmptyCell;
				}
            }
			return EmptyCell;
        }
    }
}
