using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.Views.Cells;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Native.Views.PlayerPages.Navigation.Cells;
using Xamarin.Forms;

namespace ALVITIA.Gaming.TemplateSelectors
{
    /// <summary>
    /// Picks the row template for the home page's widget list (the rows WidgetListAdapter
    /// flattens): the widget rows are matched here, and every other item (the rows of the widgets'
    /// bet components, merchandising widgets) goes to the bet component selector.
    /// </summary>
    public class BettingWidgetTemplateSelector : DataTemplateSelector, ILargeListViewTemplateSelector
    {
        private readonly BetComponentListMemberTemplateSelector _templateSelector;

        /// <summary>
        /// Adds the 9 templates declared in this class to the delegate's count.
        /// </summary>
        public int TemplateCount => _templateSelector.TemplateCount + 9;

        private readonly DataTemplate _widgetHeader = new DataTemplate(typeof(GenericFastCell<WidgetHeaderView>));
        private readonly DataTemplate _widgetFooter = new DataTemplate(typeof(GenericFastCell<WidgetFooterView>));
        private readonly DataTemplate _widgetSpacer = new DataTemplate(typeof(GenericFastCell<WidgetSpacerView>));
        private readonly DataTemplate _socialWidget = new DataTemplate(typeof(GenericFastCell<SocialWidgetView>));
        private readonly DataTemplate _widgetShortNameScoreboard = new DataTemplate(typeof(GenericFastCell<BoundWidgetShortNameScoreboard>));
        private readonly DataTemplate _widgetScoreboard = new DataTemplate(typeof(GenericFastCell<WidgetScoreboardView>));
        private readonly DataTemplate _eventHeader = new DataTemplate(typeof(EventHeaderCell));
        private readonly DataTemplate _compactGameTracker = new DataTemplate(typeof(GenericFastCell<CompactGameTrackerWithLoading>));
        private readonly DataTemplate _featuredPlayers = new DataTemplate(typeof(GenericFastCell<StaticPlayerRowCell>));

        /// <summary>
        /// isEventSpace: the list stands in an event space, where the event is shown above it.
        /// </summary>
        public BettingWidgetTemplateSelector(bool isEventSpace)
        {
            _templateSelector = new BetComponentListMemberTemplateSelector { IsEventSpace = isEventSpace };
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            switch (item)
            {
                case WidgetHeaderViewModel _:
                    return _widgetHeader;
                case WidgetFooterViewModel _:
                    return _widgetFooter;
                case WidgetSpacerViewModel _:
                    return _widgetSpacer;
                case SocialWidgetViewModel _:
                    return _socialWidget;
                case WidgetShortNameScoreboardViewModel _:
                    return _widgetShortNameScoreboard;
                case WidgetRegularScoreboardViewModel _:
                case WidgetRegularPreMatchScoreboardViewModel _:
                    return _eventHeader;
                case WidgetScoreboardViewModel _:
                    return _widgetScoreboard;
                case CompactGameTrackerViewModel _:
                    return _compactGameTracker;
                case PlayerGroup _:
                    return _featuredPlayers;
                default:
                    return _templateSelector.SelectTemplate(item, container);
            }
        }

        /// <summary>
        /// A list cell that shows one view of type T, built once and rebound to each item the cell
        /// is reused for.
        /// </summary>
        public class GenericFastCell<T> : TwinTechs.Controls.FastCell where T : View, new()
        {
            protected override void InitializeCell()
            {
                View = new T();
            }

            protected override void SetupCell(bool isRecycled)
            {
                if (View != null)
                {
                    View.BindingContext = BindingContext;
                }
            }
        }
    }
}
