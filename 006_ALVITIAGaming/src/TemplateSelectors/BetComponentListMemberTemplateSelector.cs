using ALVITIA.Gaming.Models.Interfaces;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.ViewModels.PrePack;
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.Views.Cells;
using ALVITIA.Gaming.Views.Cells.PrePack;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.TemplateSelectors
{
    /// <summary>
    /// Picks the row template for the members of bet components (the rows the builders make);
    /// checks run top to bottom and the first matching type wins, so a subclass is tested before
    /// its base. Anything unknown gets the empty cell.
    /// </summary>
    public class BetComponentListMemberTemplateSelector : DataTemplateSelector, ILargeListViewTemplateSelector
    {
        /// <summary>
        /// On the event page and in an event space the event is already shown above the list, so a
        /// component's event row shows its column titles instead of the event.
        /// </summary>
        public bool IsEventPage { get; set; }
        public bool IsEventSpace { get; set; }

        public int TemplateCount => 33;

        private readonly DataTemplate _emptyCell = new DataTemplate(typeof(EmptyCell));
        private readonly DataTemplate _startOfListPadding = new DataTemplate(typeof(StartOfListPadding));
        private readonly DataTemplate _centerOfListPadding = new DataTemplate(typeof(EndOfExpandableOfferPadding));
        private readonly DataTemplate _endOfListPadding = new DataTemplate(typeof(EndOfListPadding));
        private readonly DataTemplate _fullWidthDivider = new DataTemplate(typeof(FullWidthDividerCell));
        private readonly DataTemplate _eventNameCell = new DataTemplate(typeof(EventNameCell));
        private readonly DataTemplate _eventHeaderCell = new DataTemplate(typeof(EventHeaderCell));
        private readonly DataTemplate _columnHeader = new DataTemplate(typeof(IndependentLeaguePageColumnHeader));
        private readonly DataTemplate _timeStatus = new DataTemplate(typeof(EventTimeStatusCell));
        private readonly DataTemplate _offerHeader = new DataTemplate(typeof(OfferHeaderCell));
        private readonly DataTemplate _twoLineOfferHeader = new DataTemplate(typeof(TwoLineOfferHeaderCell));
        private readonly DataTemplate _text = new DataTemplate(typeof(Views.TextCell));
        private readonly DataTemplate _eventPageParlayCardTopRow = new DataTemplate(typeof(EventPageParlayCardTopRow));
        private readonly DataTemplate _eventPageParlayCardBottomRow = new DataTemplate(typeof(EventPageParlayCardBottomRow));
        private readonly DataTemplate _islandParlayCardTopRow = new DataTemplate(typeof(IslandEventWidgetParlayCardTopRow));
        private readonly DataTemplate _islandParlayCardBottomRow = new DataTemplate(typeof(IslandEventWidgetParlayCardBottomRow));
        private readonly DataTemplate _parlayCardTopRow = new DataTemplate(typeof(ParlayCardTopRow));
        private readonly DataTemplate _parlayCardBottomRow = new DataTemplate(typeof(ParlayCardBottomRow));
        private readonly DataTemplate _oneButtonEvenSplitRow = new DataTemplate(typeof(OneButtonEvenSplitRow));
        private readonly DataTemplate _twoButtonEvenSplitRow = new DataTemplate(typeof(TwoButtonEvenSplitRow));
        private readonly DataTemplate _threeButtonEvenSplitRow = new DataTemplate(typeof(ThreeButtonEvenSplitRow));
        private readonly DataTemplate _oneButtonSplitRowWithLabel = new DataTemplate(typeof(OneButtonSplitRowWithLabel));
        private readonly DataTemplate _oneButtonSplitRowWithLabelExpandable = new DataTemplate(typeof(OneButtonSplitRowWithLabelExpandable));
        private readonly DataTemplate _twoButtonSplitRowWithLabelExpandable = new DataTemplate(typeof(TwoButtonSplitRowWithLabelExpandable));
        private readonly DataTemplate _twoButtonSplitRowWithLabel = new DataTemplate(typeof(TwoButtonSplitRowWithLabel));
        private readonly DataTemplate _threeButtonSplitRowWithLabel = new DataTemplate(typeof(ThreeButtonSplitRowWithLabel));
        private readonly DataTemplate _oneWayPlayerProps = new DataTemplate(typeof(OneWayPlayerPropsView));
        private readonly DataTemplate _viewMore = new DataTemplate(typeof(ViewMoreCell));
        private readonly DataTemplate _unsupportedComponent = new DataTemplate(typeof(UnsupportedComponentMessageCell));
        private readonly DataTemplate _merchandisingWidget = new DataTemplate(typeof(MerchandisingWidgetCell));
        private readonly DataTemplate _prePackEmptyHeader = new DataTemplate(typeof(PrePackEmptyHeaderCell));
        private readonly DataTemplate _prePackExtendedVersion = new DataTemplate(typeof(PrePackExtendedVersionCell));
        private readonly DataTemplate _prePackGroupedText = new DataTemplate(typeof(PrePackGroupedText));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            switch (item)
            {
                case PrePackEmptyHeaderCellViewModel _:
                    return _prePackEmptyHeader;
                case PrePackExtendedVersionCellViewModel _:
                    return _prePackExtendedVersion;
                case IParlayPrePack _:
                    return _prePackGroupedText;
                case UnsupportedComponentMessageViewModel _:
                    return _unsupportedComponent;
                case StartOfListPaddingViewModel _:
                    return _startOfListPadding;
                case CenterOfListPaddingViewModel _:
                    return _centerOfListPadding;
                case EndOfListPaddingViewModel _:
                    return _endOfListPadding;
                case FullWidthDividerViewModel _:
                    return _fullWidthDivider;
                case EventNameBetComponentViewModel _ when !IsEventPage && !IsEventSpace:
                    return _eventNameCell;
                case BetComponentViewModel betComponent when betComponent.EventViewModel != null && !IsEventPage && !IsEventSpace:
                    return _eventHeaderCell;
                case BetComponentViewModel _:
                    return _columnHeader;
                case TimeStatusViewModel _:
                    return _timeStatus;
                case TwoLineOfferHeaderViewModel _:
                    return _twoLineOfferHeader;
                case OfferHeaderViewModel _:
                    return _offerHeader;
                case TextCellViewModel _:
                    return _text;
                case EventPageParlayCardTopRowViewModel _:
                    return _eventPageParlayCardTopRow;
                case EventPageParlayCardBottomRowViewModel _:
                    return _eventPageParlayCardBottomRow;
                case IslandEventWidgetParlayCardTopRowViewModel _:
                    return _islandParlayCardTopRow;
                case IslandEventWidgetParlayCardBottomRowViewModel _:
                    return _islandParlayCardBottomRow;
                case ParlayCardTopRowViewModel _:
                    return _parlayCardTopRow;
                case ParlayCardBottomRowViewModel _:
                    return _parlayCardBottomRow;
                case OneButtonEvenSplitRowViewModel _:
                    return _oneButtonEvenSplitRow;
                case TwoButtonEvenSplitRowViewModel _:
                    return _twoButtonEvenSplitRow;
                case ThreeButtonEvenSplitRowViewModel _:
                    return _threeButtonEvenSplitRow;
                case OneButtonSplitRowWithLabelExpandableViewModel _:
                    return _oneButtonSplitRowWithLabelExpandable;
                case OneButtonSplitRowWithLabelViewModel _:
                    return _oneButtonSplitRowWithLabel;
                case TwoButtonSplitRowWithLabelExpandableViewModel _:
                    return _twoButtonSplitRowWithLabelExpandable;
                case TwoButtonSplitRowWithLabelViewModel _:
                    return _twoButtonSplitRowWithLabel;
                case ThreeButtonSplitRowWithLabelViewModel _:
                    return _threeButtonSplitRowWithLabel;
                case OneWayPlayerPropsViewModel _:
                    return _oneWayPlayerProps;
                case ViewMoreBetComponentViewModel _:
                    return _viewMore;
                case MerchandizingWidgetViewModel _:
                    return _merchandisingWidget;
                default:
                    return _emptyCell;
            }
        }
    }
}
