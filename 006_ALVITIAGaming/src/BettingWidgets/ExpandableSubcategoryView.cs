/*
 * Wraps an EventDetailSubcategoryView at a fixed height of 50 and passes a SubcategoryViewModel
 * binding context on to it.
 */
using Xamarin.Forms;
using ALVITIA.Native.Accessibility;
using ALVITIA.Gaming.Views;

namespace ALVITIA.Gaming.BettingWidgets
{
    public class ExpandableSubcategoryView : ContentView
    {
        public ExpandableSubcategoryView()
        {
            this.HeightRequest = 50;

            this._subcategoryView = new EventDetailSubcategoryView(true);
            this._subcategoryView.HeightRequest = 50;

            this.Content = this._subcategoryView;
        }
        private readonly EventDetailSubcategoryView _subcategoryView;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (this.BindingContext is SubcategoryViewModel vm)
            {
                this._subcategoryView.BindingContext = vm;
                // Binds tap-area enabling to the view model's IsTapAreaEnabled. Each
                // binding-context change sets this binding again, replacing the earlier one.
                this._subcategoryView.SetBinding(TapGrid.IsTapAreaEnabledProperty, nameof(vm.IsTapAreaEnabled));
            }
        }
    }
}
