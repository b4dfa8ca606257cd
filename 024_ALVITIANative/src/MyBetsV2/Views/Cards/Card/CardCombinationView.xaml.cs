/*
 * A Xamarin.Forms grid that follows its BetWrapper binding context and replays a highlight
 * animation on the logo image whenever the wrapper's IsExpanded property changes. It holds at most
 * one subscription and drops it when the binding context changes or the view is detached from its
 * parent.
 */
using System.ComponentModel;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using ALVITIA.Native.ViewExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardCombinationView : Grid
    {
        /// <summary>
        /// Static, so every instance shares it; each call to SetAutomationIdsForTesting takes the
        /// next suffix, for example 1, then 2.
        /// </summary>
        private static int _automationIdCount = 1;

        private BetWrapper _wrapperVm;

        /// <inheritdoc />
        public CardCombinationView()
        {
            InitializeComponent();
        }

        /// <inheritdoc />
        protected override void OnBindingContextChanged()
        {
            // Detach from the previous wrapper first, so a replaced context stops animating this
            // view.
            UnsubscribeFromPropertyChanged();
            base.OnBindingContextChanged();

            if (BindingContext is BetWrapper wrapperVm)
            {
                _wrapperVm = wrapperVm;
                _wrapperVm.PropertyChanged += WrapperVmOnPropertyChanged;
            }
        }

        private void WrapperVmOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property notifications are ignored.
            if (e.PropertyName != nameof(BetWrapper.IsExpanded))
            {
                return;
            }

            LogoImage?.HighlightFadeTo(500u, 0d, 1d);
        }

        private void UnsubscribeFromPropertyChanged()
        {
            if (_wrapperVm == null)
            {
                return;
            }

            _wrapperVm.PropertyChanged -= WrapperVmOnPropertyChanged;
            _wrapperVm = null;
        }

        /// <inheritdoc />
        protected override void OnParentSet()
        {
            base.OnParentSet();

            // A null parent means the view was removed, so dropping the handler stops the wrapper
            // from keeping this view referenced.
            if (Parent == null)
            {
                UnsubscribeFromPropertyChanged();
            }
        }

        private void SetAutomationIdsForTesting()
        {
            AutomationId = $"view-my_bets_list_card_combination_view-view-{_automationIdCount}";
            LogoImage.AutomationId = $"image-my_bets_list_card_combination_view-branding_logo-{_automationIdCount}";
            CombinationView.AutomationId = $"view-my_bets_list_card_combination_view-combination_view-{_automationIdCount}";
            _automationIdCount++;
        }
    }
}
