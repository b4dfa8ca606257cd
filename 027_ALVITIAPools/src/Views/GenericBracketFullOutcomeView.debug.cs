/*
 * Xamarin.Forms Grid that keeps a typed copy of its binding context, updated each time the context
 * changes.
 */
using Xamarin.Forms;

namespace ALVITIA.Pools.Views {
    
    public partial class GenericBracketFullOutcomeView : Grid {
        
        public ALVITIA.Pools.ViewModels.GenericBracketOutcomeViewModel ViewModel;
        
        public GenericBracketFullOutcomeView() {
            InitializeComponent();
        }
        
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            // The "as" cast leaves ViewModel null when the context is unset or of another type.
            ViewModel = BindingContext as ALVITIA.Pools.ViewModels.GenericBracketOutcomeViewModel;
        }
    }
}
