/*
 * A StackLayout view that keeps its binding context as a ReferAFriendPromoViewModel and forwards
 * the offer-terms click handler to that view model's OfferTermsClicked command. The stored
 * reference is refreshed each time the binding context changes.
 */
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;

namespace ALVITIA.Pools.Views
{
    public partial class ReferAFriendPromoView : StackLayout
    {
        /// <summary>
        /// Set only in OnBindingContextChanged. It is null until a binding context is assigned, or
        /// when the context is another type.
        /// </summary>
        ReferAFriendPromoViewModel _viewModel;

		public ReferAFriendPromoView()
		{
			InitializeComponent();
		}

        private static int _automationIdCount = 1;

        void SetAutomationIdsForTesting()
        {
            BigIconImage.AutomationId = $"button-refer_a_friend_promo_view-big_icon_image-{_automationIdCount}";

            ConfirmationTitleLabel.AutomationId = $"label-refer_a_friend_promo_view-confirmation_title_label-{_automationIdCount}";

            ConfirmationDescriptionLabel.AutomationId = $"label-refer_a_friend_promo_view-confirmation_description_label-{_automationIdCount}";

            ConfirmationSubDescriptionButton.AutomationId = $"button-refer_a_friend_promo_view-confirmation_sub_description_button-{_automationIdCount}";

            _automationIdCount++;
        }

        public void OfferTermsCommand(object sender, EventArgs e)
        {
            // Runs the command with no parameter on the view model stored at the last binding
            // context change.
            _viewModel.OfferTermsClicked.Execute(null);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The as cast gives null instead of throwing for other context types.
            _viewModel = BindingContext as ReferAFriendPromoViewModel;
        }
    }
}
