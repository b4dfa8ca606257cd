/*
 * Hosts a modal popup whose view model is created with the page, asked to load its items when the
 * page is shown, and disposed once the page loses its parent.
 */
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.Pages;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BetSlipMyRewardsPage : CloseBackgroundModalPage
    {
        public BetSlipMyRewardsPage()
        {
            InitializeComponent();

            BindingContext = new BetSlipMyRewardsViewModel();
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            // A null parent means the page has been detached, so the view model is disposed here;
            // the as-cast with ?. skips this if the binding context was replaced.
            if (Parent == null)
            {
                (BindingContext as BetSlipMyRewardsViewModel)?.Dispose();
            }
        }

        protected override void OnShown()
        {
            base.OnShown();

            (BindingContext as BetSlipMyRewardsViewModel)?.LoadItems();
        }
    }
}
