/*
 * Code-behind for a referral carousel view that builds its compiled XAML and adds nothing to the
 * base binding-context handling.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReferAFriendCarouselView : ContentView
    {
        public ReferAFriendCarouselView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }
    }
}
