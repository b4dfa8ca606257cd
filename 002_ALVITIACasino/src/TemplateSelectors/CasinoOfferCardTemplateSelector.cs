/*
 * Chooses the offer-card view for a PromotionViewModel: an image card when its promotion is
 * flagged as an image promo, otherwise the standard promo card. Any other item gets null.
 */
using ALVITIA.Native.ViewModels.Promotions;
using ALVITIA.Native.Views;
using Xamarin.Forms;

namespace ALVITIA.Casino.TemplateSelectors
{
    public class CasinoOfferCardTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Both templates are static, so every selector instance hands out the same two
        /// DataTemplate objects.
        /// </summary>
        private static DataTemplate _promoOfferCard = new DataTemplate(typeof(PromoOfferCardView));
        private static DataTemplate _imageCardView = new DataTemplate(typeof(ALVITIA.Native.Views.ImageCardView));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is PromotionViewModel promotion)
            {
                // A null Promotion counts as not an image promo and falls through to the standard
                // card.
                if (promotion.Promotion?.IsOfferCardImagePromo ?? false)
                {
                    return _imageCardView;
                }
                return _promoOfferCard;
            }
            return null;
        }
    }
}
