/*
 * Gives each row of the pool filter-option list a filter-option cell when the row is exactly a
 * filter-option cell view model; null rows and every other type, subclasses included, get an empty
 * cell.
 */
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views.Cells;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;

namespace ALVITIA.Pools.TemplateSelectors
{
    public class PoolsFilterOptionListViewTemplateSelector : DataTemplateSelector
    {
        private DataTemplate EmptyCell = new DataTemplate(typeof(EmptyCell));
        
        private DataTemplate PoolsFilterOptionCellTemplate = new DataTemplate(typeof(PoolsFilterOptionCell));
        
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item == null)
				return EmptyCell;

            if (typeof(PoolsFilterOptionCellViewModel) == item.GetType())
				return PoolsFilterOptionCellTemplate;
            
            return EmptyCell;
        }
    }
}
