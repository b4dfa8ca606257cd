/*
 * Selects cell templates for a player page list by layering its own type checks over a
 * BetComponentListMemberTemplateSelector. OnSelectTemplate asks OnSelectTemplateViewCell first,
 * and the item is passed to the inner selector only when that returns null. Any type matched here
 * therefore takes precedence over the inner selector's handling of it. TemplateCount reports the
 * combined number of templates the two selectors hold.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views.Cells;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;
using PrePackCellViewModel = ALVITIA.Gaming.ViewModels.PrePack.PrePackCellViewModel;

namespace ALVITIA.Gaming.TemplateSelectors
{
    public class PlayerPageTemplateSelector : DataTemplateSelector, ILargeListViewTemplateSelector
    {
        /// <summary>
        /// Created once in the constructor and reused for every item this selector cannot place
        /// itself.
        /// </summary>
        private readonly BetComponentListMemberTemplateSelector _templateSelector;

        /// <summary>
        /// The 15 is the number of DataTemplate fields declared below, so adding or removing one of
        /// them means changing this constant to match. For example, an inner count of 20 gives 35.
        /// </summary>
        public int TemplateCount => _templateSelector.TemplateCount + 15;

        private readonly DataTemplate _playerPageCategorySpacing = new DataTemplate(typeof(Views.Cells.PlayerPageCategorySpacing));
        private readonly DataTemplate _playerPageCategoryHeader = new DataTemplate(typeof(Views.Cells.PlayerPageCategoryCell));
        private readonly DataTemplate _playerPageSubcategoryHeader = new DataTemplate(typeof(Views.Cells.PlayerPageSubcategoryCell));
        private readonly DataTemplate _prePackCell = new DataTemplate(typeof(Views.Cells.PrePack.PrePackCell));
        private readonly DataTemplate _prePackGroupedText = new DataTemplate(typeof(Views.Cells.PrePack.PrePackGroupedText));
        private readonly DataTemplate _prePackEmptyHeaderCell = new DataTemplate(typeof(Views.Cells.PrePack.PrePackEmptyHeaderCell));
        private readonly DataTemplate _widgetCompactScoreboard = new DataTemplate(typeof(BettingWidgetTemplateSelector.GenericFastCell<ALVITIA.Gaming.BettingWidgets.BoundWidgetCompactScoreboard>));
        private readonly DataTemplate _widgetShortNameScoreboard = new DataTemplate(typeof(BettingWidgetTemplateSelector.GenericFastCell<ALVITIA.Gaming.BettingWidgets.BoundWidgetShortNameScoreboard>));
        /// <summary>
        /// This template and the compact-scoreboard one use the same cell type but are separate
        /// DataTemplate objects, as are the two EventHeaderCell templates below. Each one still
        /// counts toward the 15.
        /// </summary>
        private readonly DataTemplate _widgetNoLogoCompactScoreboard = new DataTemplate(typeof(BettingWidgetTemplateSelector.GenericFastCell<ALVITIA.Gaming.BettingWidgets.BoundWidgetCompactScoreboard>));
        private readonly DataTemplate _eventHeader = new DataTemplate(typeof(Views.Cells.EventHeaderCell));
        private readonly DataTemplate _prematchEventHeader = new DataTemplate(typeof(Views.Cells.EventHeaderCell));
        private readonly DataTemplate _startPadding = new DataTemplate(typeof(Views.Cells.StartOfListPadding));
        private readonly DataTemplate _statisticCell = new DataTemplate(typeof(Native.Views.PlayerPages.Stats.PlayerStatsViewCell));
        private readonly DataTemplate _statisticsHeader = new DataTemplate(typeof(Native.Views.PlayerPages.Stats.PlayerStatsHeaderViewCell));
        private readonly DataTemplate _playerNewsCell = new DataTemplate(typeof(Native.Views.PlayerPages.News.PlayerNewsViewCell));

        public PlayerPageTemplateSelector()
        {
            _templateSelector = new BetComponentListMemberTemplateSelector();
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // SelectTemplate is the public DataTemplateSelector entry point, so the inner selector
            // runs its own OnSelectTemplate. A null item matches nothing here and is handed on as
            // well.
            return OnSelectTemplateViewCell(item) ?? _templateSelector.SelectTemplate(item, container);
        }

        /// <summary>
        /// Returns null to mean the item is not handled here; this method never falls back to a
        /// default itself. Tests run top to bottom and the first match wins.
        /// </summary>
        private DataTemplate OnSelectTemplateViewCell(object item)
        {
            if (item is PlayerPageCategoryViewModel)
            {
                return _playerPageCategoryHeader;
            }
            if (item is PlayerPageSubcategoryViewModel)
            {
                return _playerPageSubcategoryHeader;
            }
            if (item is PlayerPageCategorySpacingViewModel)
            {
                return _playerPageCategorySpacing;
            }
            if (item is PrePackCellViewModel)
            {
                return _prePackCell;
            }
            // Checked as an interface after the concrete PrePackCellViewModel test, so a
            // PrePackCellViewModel that also implements IParlayPrePack still gets the prepack
            // cell.
            if (item is ALVITIA.Gaming.Models.Interfaces.IParlayPrePack)
            {
                return _prePackGroupedText;
            }
            if (item is ALVITIA.Gaming.ViewModels.PrePack.PrePackEmptyHeaderCellViewModel)
            {
                return _prePackEmptyHeaderCell;
            }
            if (item is ALVITIA.Gaming.BettingWidgets.WidgetCompactScoreboardViewModel)
            {
                return _widgetCompactScoreboard;
            }
            if (item is ALVITIA.Gaming.BettingWidgets.WidgetShortNameScoreboardViewModel)
            {
                return _widgetShortNameScoreboard;
            }
            if (item is ALVITIA.Gaming.BettingWidgets.WidgetNoLogoCompactScoreboardViewModel)
            {
                return _widgetNoLogoCompactScoreboard;
            }
            // The pre-match check comes before the regular one, so an item matching both types
            // gets the pre-match header template.
            if (item is ALVITIA.Gaming.BettingWidgets.WidgetRegularPreMatchScoreboardViewModel)
            {
                return _prematchEventHeader;
            }
            if (item is ALVITIA.Gaming.BettingWidgets.WidgetRegularScoreboardViewModel)
            {
                return _eventHeader;
            }
            if (item is ALVITIA.Gaming.ViewModels.StartOfListPaddingViewModel)
            {
                return _startPadding;
            }
            if (item is ALVITIA.Gaming.ViewModels.PlayerPages.Statistics.PlayerStatisticViewModel)
            {
                return _statisticCell;
            }
            if (item is ALVITIA.Gaming.ViewModels.PlayerPages.Statistics.PlayerStatsHeaderViewModel)
            {
                return _statisticsHeader;
            }
            if (item is ALVITIA.Native.ViewModels.PlayerPages.News.PlayerNewsCellViewModel)
            {
                return _playerNewsCell;
            }

            // Unmatched items leave the decision to the inner bet component selector.
            return null;
        }
    }
}
