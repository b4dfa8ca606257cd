/*
 * Shows a promotion card whose styles switch between a casino set and a sportsbook set. The set is
 * chosen from the bound PromotionViewModel's IsCasino flag each time the binding context changes.
 * On iOS the card frame is offset one unit up and left at construction. Dispose empties the
 * content stack and detaches the content and binding context.
 */
using ALVITIA.Native.ViewModels.Promotions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views
{
    public partial class PromoOfferCardView : ContentView
    {
        public PromoOfferCardView()
        {
            InitializeComponent();

            if (Device.RuntimePlatform == "iOS")
            {
                CardFrame.TranslationY = -1;
                CardFrame.TranslationX = -1;
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Styles are applied only when the new context is a PromotionViewModel. Any other
            // context, including null after Dispose, leaves the previous styles in place.
            if (BindingContext is PromotionViewModel viewModel)
                SetStyles(viewModel.IsCasino);
        }

        void SetStyles(bool isCasino)
        {
            // Every key must exist in this view's Resources, since the indexer throws on a missing
            // key.
            if (isCasino)
            {
                CardFrame.Style = (Style)Resources["CasinoOfferCardFrameStyle"];
                contentLayout.Style = (Style)Resources["CasinoOfferCardContentLayoutStyle"];
                ContentStack.Style = (Style)Resources["CasinoOfferCardContentStackStyle"];
                PromoName.Style = (Style)Resources["CasinoPromoNameStyle"];
                PromoHeadline.Style = (Style)Resources["CasinoPromoHeadlineStyle"];
                PromoDescription.Style = (Style)Resources["CasinoPromoDescriptionStyle"];
                CasinoTermsLabel.Style = (Style)Resources["CasinoPromoOfferCardTermsLabelStyle"];
                ActionButton.Style = (Style)Resources["CasinoPromoOfferCardCTAButtonStyle"];
                OptedInButton.Style = (Style)Resources["CasinoPromoOfferCardOptedInButtonStyle"];
            }
            else
            {
                CardFrame.Style = (Style)Resources["SportsbookOfferCardFrameStyle"];
                contentLayout.Style = (Style)Resources["SportsbookOfferCardContentLayoutStyle"];
                ContentStack.Style = (Style)Resources["SportsbookOfferCardContentStackStyle"];
                PromoName.Style = (Style)Resources["SportsbookPromoNameStyle"];
                PromoHeadline.Style = (Style)Resources["SportsbookPromoHeadlineStyle"];
                PromoDescription.Style = (Style)Resources["SportsbookPromoDescriptionStyle"];
                // The sportsbook set styles TermsButton while the casino set styles
                // CasinoTermsLabel, so each terms element keeps whatever style it already had when
                // the other mode is applied.
                TermsButton.Style = (Style)Resources["SportsbookPromoOfferCardTermsButtonStyle"];
                ActionButton.Style = (Style)Resources["SportsbookPromoOfferCardCTAButtonStyle"];
                OptedInButton.Style = (Style)Resources["SportsbookPromoOfferCardOptedInButtonStyle"];
            }
        }

        public void Dispose()
        {
            // Children are cleared before Content is dropped, and BindingContext is set to null
            // last. That re-triggers OnBindingContextChanged, which then skips restyling.
            ContentStack.Children.Clear();
            Content = null;
            BindingContext = null;
        }
    }
}
