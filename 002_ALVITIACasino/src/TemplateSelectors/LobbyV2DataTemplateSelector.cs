/*
 * Maps items in the lobby header collection to views. A CarouselCardsCellViewModel gets the
 * carousel-cards view; every other item, including null and objects that are not a BaseViewModel,
 * gets an empty list item. Rejections are thrown inside the try block and caught to pick that
 * fallback, so selection returns a template instead of propagating the exception.
 */
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.Lobby.OfferCards;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Views;
using System;
using Xamarin.Forms;

namespace ALVITIA.Casino.TemplateSelectors
{
    /// <summary>
    /// TemplateSelector for <see cref="ALVITIA.Native.Views.DynamicColumnLists.DynamicColumnHostView"/>'s _headerContentView collection view.
    /// </summary>
    public class LobbyV2DataTemplateSelector : DataTemplateSelector
    {
        #region Member Variables

        private readonly DataTemplate _offerCardPromotionDataTemplate;

        #endregion

        #region Constructor

        public LobbyV2DataTemplateSelector()
        {
            // Built once per selector and reused for every carousel item.
            _offerCardPromotionDataTemplate = new DataTemplate(typeof(CarouselCardsView));
        }

        #endregion

        #region Overrides

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            try
            {
                // A null item fails this type test too, so it also ends in the fallback.
                if (!(item is BaseViewModel baseItem))
                {
                    throw new ArgumentException("Expected an instance of BaseViewModel.");
                }

                if (baseItem is CarouselCardsCellViewModel)
                {
                    return _offerCardPromotionDataTemplate;
                }
                else
                {
                    throw new NotImplementedException($"Unable to find DataTemplate for {item.GetType()}");
                }
            }
            catch
            {
                // Unlike the carousel template, a new fallback DataTemplate is created each time
                // an item is not matched.
                return new DataTemplate(typeof(Casino.Views.Lobby.EmptyListItem));
            }
        }
        #endregion
    }
}
