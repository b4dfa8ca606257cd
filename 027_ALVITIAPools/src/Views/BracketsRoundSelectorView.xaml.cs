/*
 * Code-behind for a Grid that gives the ScrollView declared in its XAML to the
 * BracketRoundSelectorViewModel it is bound to.
 */
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BracketsRoundSelectorView : Grid
    {
        private BracketRoundSelectorViewModel _viewModel;

        public BracketsRoundSelectorView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            
            // With any other binding context, _viewModel becomes null and no ScrollView is handed
            // over.
            _viewModel = BindingContext as BracketRoundSelectorViewModel;
            if (_viewModel != null)
            {
                _viewModel.ScrollView = ScrollView;
            }
        }
    }
}
