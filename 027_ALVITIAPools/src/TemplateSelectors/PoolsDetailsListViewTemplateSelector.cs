/*
 * Selects the cell for each row of a pool details list by the row's exact runtime type: two-column
 * rows become details item cells, and single-label, one-column-button and pay-table rows get their
 * matching cells. Null rows and any other type get an empty cell, and a subclass of a listed type
 * does not match.
 */
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views.Cells;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;
using ALVITIA.Inf.Native.CommonViews;

namespace ALVITIA.Pools.TemplateSelectors
{
    public class PoolsDetailsListViewTemplateSelector : DataTemplateSelector
    {
        private DataTemplate EmptyCell = new DataTemplate(typeof(EmptyCell));
        
        private DataTemplate DetailsItemCellTemplate = new DataTemplate(typeof(DetailsItemCell));
        private DataTemplate SingleLabelCellTemplate = new DataTemplate(typeof(SingleLabelCell));
		private DataTemplate OneColumnButtonCellTemplate = new DataTemplate(typeof(OneColumnButtonCell));
		private DataTemplate PayTableCellTemplate = new DataTemplate(typeof (PayTableCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item == null)
				return EmptyCell;

			if (typeof(TwoColumnViewModel) == item.GetType())
				return DetailsItemCellTemplate;
			else if (typeof(SingleLabelViewModel) == item.GetType())
				return SingleLabelCellTemplate;
			else if (typeof(OneColumnButtonViewModel) == item.GetType())
				return OneColumnButtonCellTemplate;
			else if (typeof(PayTableViewModel) == item.GetType())
				return PayTableCellTemplate;
			
            return EmptyCell;
        }
    }
}
