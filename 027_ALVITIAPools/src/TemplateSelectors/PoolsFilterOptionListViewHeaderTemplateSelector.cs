/*
 * Gives each group header in the pool filter-option list a group cell when the group object is
 * exactly a filter-option group view model, and an empty cell when it is null or of any other
 * type, subclasses included.
 */
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views.Cells;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;

namespace ALVITIA.Pools.TemplateSelectors
{
    public class PoolsFilterOptionListViewHeaderTemplateSelector : DataTemplateSelector
    {
        private DataTemplate EmptyCell = new DataTemplate(typeof(EmptyCell));
        
        private DataTemplate PoolsFilterOptionHeaderCellTemplate = new DataTemplate(typeof(PoolsFilterOptionGroupCell));
        
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item == null)
				return EmptyCell;

            if (typeof(PoolsFilterOptionGroupViewModel) == item.GetType())
				return PoolsFilterOptionHeaderCellTemplate;
            
            return EmptyCell;
        }
    }
}
