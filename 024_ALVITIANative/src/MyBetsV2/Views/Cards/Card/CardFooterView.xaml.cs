/*
 * Shows a bet card footer that mirrors a BetWrapper's expanded state through the expand button's
 * rotation and the legs button title, and forwards button presses to the wrapper's expand and
 * share commands. It subscribes to the wrapper's PropertyChanged when the binding context becomes
 * a BetWrapper. It unsubscribes when the context changes or the view leaves its parent, so at most
 * one wrapper is observed at a time.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using ALVITIA.Native.ViewExtensions;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardFooterView : AbsoluteLayout
    {
        public CardFooterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The wrapper this view is currently subscribed to, or null when none.
        /// </summary>
        BetWrapper _wrapperVm;

        protected override void OnBindingContextChanged()
        {
            // Detach from the previous wrapper first, so a reused view stops reacting to its old
            // bet.
            UnsubscribeFromPropertyChanged();

            base.OnBindingContextChanged();

            if (BindingContext is BetWrapper wrapperVm)
            {
                _wrapperVm = wrapperVm;

                _wrapperVm.PropertyChanged += WrapperVmOnPropertyChanged;

                // Initial state is set without animation: 0 degrees when expanded, 180 when
                // collapsed, the same angles the handler animates to later.
                ExpandButton.Rotation = _wrapperVm.IsExpanded ? 0 : 180;

                ExpandLabel.Text = _wrapperVm.IsExpanded ? Strings.HideLegsButtonTitle : Strings.ViewLegsButtonTitle;
            }
        }

        private void WrapperVmOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsExpanded changes are handled; other property changes are ignored.
            if (e.PropertyName == nameof(BetWrapper.IsExpanded))
            {
                LogoImage?.HighlightFadeTo(500, 0, 1);

                // Animates over 250 ms to the same angles used at binding time.
                ExpandButton?.RotateTo(_wrapperVm.IsExpanded ? 0 : 180, 250);

                ExpandLabel.Text = _wrapperVm.IsExpanded ? Strings.HideLegsButtonTitle : Strings.ViewLegsButtonTitle;
            }
        }

        void ImageButton_OnPressed(object sender, EventArgs e)
        {
            if (BindingContext is BetWrapper wrapper)
            {
                // The bet id is passed as the command parameter.
                wrapper.ExpandCommand.Execute(wrapper.ViewModel.BetId);
            }
        }

        void ShareButton_OnPressed(object sender, EventArgs e)
        {
            if (BindingContext is BetWrapper wrapper)
            {
                // If any link in the chain is null, nothing runs, including the BetId read.
                wrapper.ViewModel?.SharingViewModel?.ShareCommand?.Execute(wrapper.ViewModel.BetId);
            }
        }

        void UnsubscribeFromPropertyChanged()
        {
            if (_wrapperVm != null)
            {
                _wrapperVm.PropertyChanged -= WrapperVmOnPropertyChanged;
                // Clearing the field makes a second call do nothing.
                _wrapperVm = null;
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // A null parent means the view was removed, so the wrapper's event should no longer
            // hold this view.
            if (Parent == null)
            {
                UnsubscribeFromPropertyChanged();
            }
        }

        /// <summary>
        /// Static, so the counter is shared by all footers: the first call gives suffix 1, the next
        /// 2.
        /// </summary>
        private static int _automationIdCount = 1;
        private void SetAutomationIdsForTesting()
        {
            AutomationId = $"view-my_bets_list_card_footer_view-view-{_automationIdCount}";
            LogoImage.AutomationId = $"image-my_bets_list_card_footer_view-branding_logo-{_automationIdCount}";
            BetDescriptionLabel.AutomationId = $"label-my_bets_list_card_footer_view-description_label-{_automationIdCount}";
            ExpandButton.AutomationId = $"button-my_bets_list_card_footer_view-expand_button-{_automationIdCount}";
            ExpandLabel.AutomationId = $"button-my_bets_list_card_footer_view-expand_label-{_automationIdCount}";
            ShareButton.AutomationId = $"button-my_bets_list_cart_footer_view-share_button-{_automationIdCount}";

            _automationIdCount ++;
        }
    }
}
