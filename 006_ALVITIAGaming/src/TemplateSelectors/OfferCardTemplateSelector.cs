/*
 * Maps offer and promotion view models to card views, with promotions further split by a flag on
 * their promotion data.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.TemplateSelectors
{
    public class OfferCardTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// These templates are static, so every selector instance shares the same four DataTemplate
        /// objects.
        /// </summary>
        private static DataTemplate _offerCard = new DataTemplate(typeof(NewOfferCardView));
        private static DataTemplate _crowdSourcedCardView = new DataTemplate(typeof(Native.Views.CrowdSourcedCardBoundView));
        private static DataTemplate _promoOfferCard = new DataTemplate(typeof(Native.Views.PromoOfferCardView));
        private static DataTemplate _imageCardView = new DataTemplate(typeof(Native.Views.ImageCardView));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is OfferCardViewModel)
            {
                return _offerCard;
            }

            if (item is CrowdSourcedCardViewModel)
            {
                return _crowdSourcedCardView;
            }

            if (item is Native.ViewModels.Promotions.PromotionViewModel promo)
            {
                // A null Promotion makes this expression null, which is not equal to true, so such
                // promotions get the standard promo card.
                if (promo.Promotion?.IsOfferCardImagePromo == true)
                {
                    return _imageCardView;
                }

                return _promoOfferCard;
            }

            // Unmatched items, including null, get the same offer card as OfferCardViewModel.
            return _offerCard;
        }
    }
}
