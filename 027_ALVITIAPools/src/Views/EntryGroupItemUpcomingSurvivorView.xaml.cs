/*
 * Builds its compiled XAML markup on construction and keeps the layout's binding context as an
 * entry-group item view model whenever that context changes.
 */
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryGroupItemUpcomingSurvivorView : AbsoluteLayout
    {
        private EntryGroupItemViewModel _viewModel;

        public EntryGroupItemUpcomingSurvivorView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Set to null when the context is unset or is some other type.
            _viewModel = BindingContext as EntryGroupItemViewModel;
        }
    }
}
