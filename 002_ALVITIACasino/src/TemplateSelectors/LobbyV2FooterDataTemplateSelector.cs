/*
 * Chooses the view for each item in the lobby footer collection by view-model type: the
 * additional-games carousel, the footer content or the native games carousel. Unknown types, null
 * and objects that are not a BaseViewModel all land on the shared empty-list template through the
 * catch block. Every template is created once in the constructor and reused for all items. Two
 * nested ContentView wrappers supply the footer and additional-games views, adding a top margin
 * and, for the carousel, a fixed height.
 */
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.GameCarousel;
using ALVITIA.Casino.ViewModels.Lobby;
using ALVITIA.Casino.ViewModels.Lobby.OfferCards;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Views;
using ALVITIA.Native.Views.DynamicColumnLists;
using System;
using Xamarin.Forms;

namespace ALVITIA.Casino.TemplateSelectors
{
    /// <summary>
    /// TemplateSelector for <see cref="DynamicColumnHostView"/>'s _footerContentView collection view.
    /// </summary>
    public class LobbyV2FooterDataTemplateSelector : DataTemplateSelector
    {
        #region Member Variables

        private readonly DataTemplate _additionalGamesCarouselDataTemplate;
        private readonly DataTemplate _footerDataTemplate;
        private readonly DataTemplate _emptyListViewItem;
        private readonly DataTemplate _gamesCarouselTemplate;

        #endregion

        #region Constructor

        public LobbyV2FooterDataTemplateSelector()
        {
            _additionalGamesCarouselDataTemplate = new DataTemplate(typeof(AdditionalGamesCarouselView));
            _footerDataTemplate = new DataTemplate(typeof(LobbyFooterWebView));
            _emptyListViewItem = new DataTemplate(typeof(Casino.Views.Lobby.EmptyListItem));
            _gamesCarouselTemplate = new DataTemplate(typeof(Casino.Xit.Views.NativeGameCarousel));
        }

        #endregion

        #region Overrides

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            try
            {
                if (!(item is BaseViewModel baseItem))
                {
                    throw new ArgumentException("Expected an instance of BaseViewModel.");
                }

                // The type tests run in order and the first match wins, so an item that were both
                // an AdditionalGamesCarouselViewModel and a GameCarouselViewModel would get the
                // additional-games template.
                if (baseItem is AdditionalGamesCarouselViewModel)
                {
                    return _additionalGamesCarouselDataTemplate;
                }
                else if(baseItem is LobbyFooterViewModel)
                {
                    return _footerDataTemplate;
                } 
                else if(baseItem is GameCarouselViewModel)
                {
                    return _gamesCarouselTemplate;
                }
                else
                {
                    throw new NotImplementedException($"Unable to find DataTemplate for {item.GetType()}");
                }
            }
            catch (Exception)
            {
                // Any exception, including the explicit ones thrown above, yields the empty item
                // rather than leaving template selection.
                return _emptyListViewItem;
            }
        }
        #endregion

        #region UI

        /// <summary>
        /// Wraps LobbyFooterView in a ContentView; the footer template creates it through this
        /// parameterless constructor.
        /// </summary>
        public class LobbyFooterWebView : ContentView
        {
            [Obsolete] public LobbyFooterWebView() : base()
            {
                Content = new LobbyFooterView();
                // The 16-unit top margin separates the footer content from the item above it.
                Margin = new Thickness(0, 16, 0, 0);
            }
        }

        /// <summary>
        /// Contains a <see cref="GamesCarouselView"/> inside of a size'd <see cref="ContentView"/> to avoid resizing image and extra spaces.
        /// </summary>
        private class AdditionalGamesCarouselView : ContentView
        {
            /// <summary>
            /// Created by the additional-games template through its parameterless constructor for
            /// each AdditionalGamesCarouselViewModel item.
            /// </summary>
            public AdditionalGamesCarouselView() : base()
            {
                var carousel = new GamesCarouselView(96, 140, 8, 16, 16, 16)
                {
                    Margin = new Thickness(0d, DeviceUtil.IsTablet ? 24 : 16, 0, 0) // consistency with recently played and hot picks
                };

                // Read after the carousel is built with its settings, so the row's height matches
                // what GetViewHeight computes for this configuration.
                HeightRequest = carousel.GetViewHeight();

                Content = carousel;
            }
        }
        #endregion
    }
}
