/*
 * Picks the list cell for each row of an entry-group list from the row object's exact runtime
 * type, and for entry-group rows also from whether the group is upcoming. Any row that is null or
 * of an unlisted type gets an empty cell.
 */
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views.Cells;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;
using ALVITIA.Inf.Native.CommonViews;

namespace ALVITIA.Pools.TemplateSelectors
{
    public class EntryGroupListViewTemplateSelector : DataTemplateSelector
    {
         private DataTemplate EmptyCell = new DataTemplate(typeof(EmptyCell));
        
        private DataTemplate EntryGroupItemUpcomingCellTemplate = new DataTemplate(typeof(EntryGroupItemUpcomingCell));
        private DataTemplate EntryGroupItemCellTemplate = new DataTemplate(typeof(EntryGroupViewCell));
        private DataTemplate IndividualEventSelectedOutcomesCellTemplate = new DataTemplate(typeof(IndividualEventSelectedOutcomesCell));
		private DataTemplate EntryGroupMakePicksCellTemplate = new DataTemplate(typeof(EntryGroupMakePicksCell));
        
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item == null)
				return EmptyCell;
			
            // Types are compared with ==, so a subclass of a listed view model does not match and
            // falls through to the empty cell.
            if (typeof(EntryGroupViewModel) == item.GetType())
			{
				if (((EntryGroupViewModel)item).IsUpcoming)
					return EntryGroupItemUpcomingCellTemplate;
				else
					return EntryGroupItemCellTemplate;
			}
			else if (typeof(IndividualEventSelectedOutcomesCellViewModel) == item.GetType())
                return IndividualEventSelectedOutcomesCellTemplate;
			else if(typeof(ButtonWithHeaderViewModel) == item.GetType())
				return EntryGroupMakePicksCellTemplate;
            
            return EmptyCell;
        }
    }
}
