/*
 * Picks the cell for each item in the lobby list. Dynamic-column items are first handed to one of
 * two injected selectors, matched by SelectorId. Everything else goes through a chain of
 * view-model type tests, each mapped to a ViewCell template built once in the constructor.
 * Unmatched types, null and failures fall back to an empty cell. The nested cell classes size
 * themselves when constructed, either from the screen width, a fixed value or their view's
 * HeightRequest.
 */
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.Embed;
using ALVITIA.Casino.ViewModels.GameCarousel;
using ALVITIA.Casino.ViewModels.Lobby;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views;
using ALVITIA.Native.Views.DynamicColumnLists;
using System;
using Xamarin.Forms;
using BoundGameTile = ALVITIA.Native.Views.Casino.BoundGameTile;

namespace ALVITIA.Casino.TemplateSelectors
{
    /// <summary>
    /// TemplateSelector for <see cref="ALVITIA.Native.Views.DynamicColumnLists.DynamicColumnHostView"/>'s _headerContentView collection view.
    /// </summary>
    public class LobbyV2ListViewDataTemplateSelector : DataTemplateSelector
    {
        #region Member Variables

        private readonly DataTemplate _featuredGameDataTemplate;
        private readonly DataTemplate _sectionHeaderDataTemplate;
        private readonly DataTemplate _gamesCarouselDataTemplate;
        private readonly DataTemplate _jackpotWidgetDataTemplate;
        private readonly DataTemplate _footerDataTemplate;
        private readonly DataTemplate _spacerDataTemplate;
        /// <summary>
        /// Supplied by the caller; each exposes a SelectorId that dynamic-column items are compared
        /// against in OnSelectTemplate.
        /// </summary>
        private readonly DynamicColumnTemplateSelector _listTemplateSelector;
        private readonly DynamicColumnTemplateSelector _gridTemplateSelector;
        private readonly DataTemplate _emptyListViewItem;
        private readonly DataTemplate _recentlyPlayedCarouselTemplate;

        #endregion

        #region Constructor

        public LobbyV2ListViewDataTemplateSelector(DynamicColumnTemplateSelector listTemplateSelector, 
                                                 DynamicColumnTemplateSelector gridTemplateSelector)
        {
            _listTemplateSelector = listTemplateSelector;
            _gridTemplateSelector = gridTemplateSelector;
            _featuredGameDataTemplate = new DataTemplate(typeof(FeaturedGameViewCell));
            _sectionHeaderDataTemplate = new DataTemplate(typeof(SectionHeaderViewCell));
            _gamesCarouselDataTemplate = new DataTemplate(typeof(GamesCarouselViewCell));
            _footerDataTemplate = new DataTemplate(typeof(LobbyFooterViewCell));
            // Spacer and empty items wrap plain views in GenericViewCell so that, like the other
            // templates, they produce cells.
            _spacerDataTemplate = new DataTemplate(typeof(GenericViewCell<Casino.Views.ListViewCells.GameViewSpacer>));
            _emptyListViewItem = new DataTemplate(typeof(GenericViewCell<Casino.Views.Lobby.EmptyListItem>));
            _jackpotWidgetDataTemplate = new DataTemplate(typeof(JackpotWidgetViewCell));
            _recentlyPlayedCarouselTemplate = new DataTemplate(typeof(NativeRecentlyPlayedCarouselViewCell));
        }

        #endregion
     

        #region Overrides

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            try
            {
                // A dynamic-column item whose SelectorId matches neither injected selector is not
                // rejected here; it continues to the type tests below and ends in the empty cell
                // unless it also matches one of those types.
                if (item is BaseDynamicColumnViewModel dynamicColumnItem)
                {
                    // The list selector is compared first, so if both selectors share a SelectorId
                    // the list selector is the one used.
                    if (_listTemplateSelector.SelectorId == dynamicColumnItem.SelectorId)
                    {
                        // The delegated selector's choice is returned directly, skipping the type
                        // tests below.
                        return _listTemplateSelector.SelectTemplate(item, container);  
                    } 
                    else if (_gridTemplateSelector.SelectorId == dynamicColumnItem.SelectorId)
                    {
                        return _gridTemplateSelector.SelectTemplate(item, container);
                    }
                }
                if (!(item is BaseViewModel baseItem))
                {
                    throw new ArgumentException("Expected an instance of BaseViewModel.");
                }

                // Type tests run in order and the first match wins. IGamesCarouselViewModel is an
                // interface, so a view model that implements it and also matches a later type,
                // such as RecentlyPlayedCarouselViewModel, would get the games carousel cell.
                if (baseItem is FeaturedGameViewModelV2)
                {
                    return _featuredGameDataTemplate;
                }
                else if (baseItem is IGamesCarouselViewModel)
                {
                    return _gamesCarouselDataTemplate;
                }
                else if (baseItem is SectionHeaderViewModel)
                {
                    return _sectionHeaderDataTemplate;
                }
                else if (baseItem is JackpotWidgetViewModel)
                {
                    return _jackpotWidgetDataTemplate;
                }
                else if (baseItem is LobbyFooterViewModel)
                {
                    return _footerDataTemplate;
                }
                else if (baseItem is SpacerCellViewModel)
                {
                    return _spacerDataTemplate;
                }
                else if (baseItem is RecentlyPlayedCarouselViewModel)
                {
                    return _recentlyPlayedCarouselTemplate;
                }
                else
                {
                    throw new NotImplementedException($"Unable to find DataTemplate for {item.GetType()}");
                }
            }
            catch
            {
                // Every failure in the try block, including an exception thrown by a delegated
                // selector, becomes the empty cell.
                return _emptyListViewItem;
            }
        }
        #endregion

        #region UI
         
        public class FeaturedGameViewCell : ViewCell
        {
            private static readonly double AspectRatioV1 = 138/320d; //0.4314868804664723
            /// <summary>
            /// Tile height divided by tile width, used below to derive the row height from the
            /// available width.
            /// </summary>
            private static readonly double AspectRatioV2 = 320/858d; //0.37317784256559766
        
            /// <summary>
            /// Bottom spacing under the tile, 24 on tablets and 16 otherwise; it also feeds into
            /// the row height through the margin.
            /// </summary>
            private static double SectionSpacing => DeviceUtil.IsTablet ? 24 : 16;

            public FeaturedGameViewCell() : base()
            {
                View = new BoundGameTile
                {
                   Margin = new Thickness(16, 1, 16, SectionSpacing),
                   TileCornerRadius = 8f
                };
                // Row height is the tile width (screen width minus the 16 + 16 side margins) times
                // the aspect ratio, plus the vertical margin. Example on a 390-wide phone: (390 −
                // 32) × 320/858 ≈ 133.5, plus 1 + 16 = 17, gives about 150.5. It is computed once,
                // from the screen size at the moment the cell is constructed.
                Height = (AppHelper.ScreenSize.Width - View.Margin.HorizontalThickness) * AspectRatioV2 + View.Margin.VerticalThickness;
            }    
        }

        public class LobbyFooterViewCell : ViewCell
        {
            [Obsolete] public LobbyFooterViewCell() : base()
            {
                View = new LobbyFooterView();
                // A fixed 400-unit row height, independent of the footer view's own size.
                Height = 400;
            }
        }

        public class SectionHeaderViewCell : ViewCell
        {
            [Obsolete] public SectionHeaderViewCell() : base()
            {
                View = new SectionHeaderV2View();
                // The row height copies the view's HeightRequest as it stands right after
                // construction, so the view has to set it in its constructor for the row to get
                // that size.
                Height = View.HeightRequest;
            }
        }

        public class JackpotWidgetViewCell : ViewCell
        {
            public JackpotWidgetViewCell() : base()
            {
                // Tablets get the tablet jackpot widget. Both branches are cast to View so the
                // conditional expression has a single type.
                View = DeviceUtil.IsTablet ? new ALVITIA.Casino.Views.Lobby.JackpotWidgetTabletView() as View : new ALVITIA.Casino.Views.Lobby.JackpotWidgetView() as View;
                Height = View.HeightRequest;
            }
        }

        public class NativeRecentlyPlayedCarouselViewCell : ViewCell
        {
            public NativeRecentlyPlayedCarouselViewCell() : base()
            {
                View = new Casino.Xit.Views.NativeRecentlyPlayedCarouselView();
                // Like the other cells, the height is taken once from the view's HeightRequest
                // after construction.
                Height = View.HeightRequest;
            }
        }
        #endregion
    }

    internal class EmptyListItemViewModel
    {
    }
}
