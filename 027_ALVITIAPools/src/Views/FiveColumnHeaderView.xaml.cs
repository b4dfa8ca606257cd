/*
 * Rebinds the header to a bound standings group's four-column view model, so its XAML bindings
 * resolve there.
 */
using ALVITIA.Pools.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FiveColumnHeaderView : AbsoluteLayout {
        public FiveColumnHeaderView () {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged () {
            base.OnBindingContextChanged();

            if (base.BindingContext is StandingsPageGroup group) {
                // This assignment re-raises the handler; the type check ends the repeat.
                this.BindingContext = group.FourColumnViewModel;
            }
        }
    }
}
