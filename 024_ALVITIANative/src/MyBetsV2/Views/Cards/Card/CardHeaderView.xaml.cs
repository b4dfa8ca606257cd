/*
 * Code-behind for a grid header that animates its logo whenever the bound BetWrapper's IsExpanded
 * property changes. It subscribes to PropertyChanged when the binding context becomes a
 * BetWrapper. It drops that subscription when the context changes again or the view is removed
 * from its parent, so it holds at most one wrapper at a time.
 */
using System.ComponentModel;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using ALVITIA.Native.ViewExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardHeaderView : Grid
    {
        /// <summary>
        /// Keeps the wrapper that is currently subscribed to, so the handler can later be detached
        /// from that same instance.
        /// </summary>
        private BetWrapper _wrapperVm;

        public CardHeaderView()
            => InitializeComponent();

        protected override void OnBindingContextChanged()
        {
            // Detaches from the previous context before the base call, so a replaced wrapper stops
            // driving this view's animation.
            UnsubscribeFromPropertyChanged();

            base.OnBindingContextChanged();

            // A context that is null or not a BetWrapper leaves the view unsubscribed.
            if (BindingContext is BetWrapper vm)
            {
                _wrapperVm = vm;
                _wrapperVm.PropertyChanged += WrapperVmOnPropertyChanged;
            }
        }

        private void WrapperVmOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(BetWrapper.IsExpanded))
            {
                // The null-conditional call skips the animation if the named logo element is not
                // set.
                LogoImage?.HighlightFadeTo(500, 0, 1);
            }
        }

        private void UnsubscribeFromPropertyChanged()
        {
            if (_wrapperVm != null)
            {
                _wrapperVm.PropertyChanged -= WrapperVmOnPropertyChanged;
                // Clearing the field makes repeated calls do nothing.
                _wrapperVm = null;
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            // A null Parent means the view was removed from its parent, so the wrapper stops
            // referencing this view's handler.
            if (Parent == null)
            {
                UnsubscribeFromPropertyChanged();
            }
        }

        // used for unique XF automation ids
        private static int _automationIdCount = 1;

        private void SetAutomationIdsForTesting()
        {
            AutomationId = $"view-my_bets_list_header_info_view-view-{_automationIdCount}";
            LogoImage.AutomationId = $"image-my_bets_list_header_info_view-branding_logo-{_automationIdCount}";
            BetInfoHeaderView.AutomationId = $"view-my_bets_list_header_info_view-bet_info_view-{_automationIdCount}";
            CashOutView.AutomationId = $"view-my_bets_list_header_info_view-cash_out_view-{_automationIdCount}";

            _automationIdCount += 1;
        }
    }
}
