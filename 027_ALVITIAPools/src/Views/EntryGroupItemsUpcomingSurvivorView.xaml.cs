/*
 * Code-behind for an AbsoluteLayout view: it builds its XAML children, then caches the binding
 * context as a typed view model on each change.
 */
using ALVITIA.Pools.Models;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	public partial class EntryGroupItemsUpcomingSurvivorView : AbsoluteLayout
	{
        
        private EntryGroupItemsViewModel _viewModel;
		public EntryGroupItemsUpcomingSurvivorView ()
		{
			InitializeComponent ();
		}

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            
            // This is null if the new context is another type.
            _viewModel = BindingContext as EntryGroupItemsViewModel;
        }
	}
}
