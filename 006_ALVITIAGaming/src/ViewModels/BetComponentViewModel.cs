using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.SportingEvents.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The header row of a bet component (DataContext of the component's header cell): the column
    /// names over the bet buttons, the event group it belongs to, an optional event, and whether
    /// the component is expanded. BetComponent follows IsExpanded to collapse or restore its rows.
    /// </summary>
    public class BetComponentViewModel : BaseViewModel, IListMember
    {
        /// <summary>
        /// The search string of a header without its own, which a list search keeps.
        /// </summary>
        public const string BetComponentSearchString = "betcomponent";

        bool _isExpanded = true;
        bool _isExpandable;
        Color _sportColor;

        public BetComponentViewModel(List<string> columnNames, Tuple<string, string> eventGroupIdAndName = null,
            int? offerSubcategoryId = -1, string tabName = "", EventViewModel eventViewModel = null,
            bool shouldCenterColumnHeaders = false, string searchableString = null, bool isFirstEvent = false,
            int columnWidth = -1)
        {
            Columns = new Misc.ColumnCollection(columnNames, columnWidth);
            EventGroupId = eventGroupIdAndName?.Item1;
            EventGroupName = eventGroupIdAndName?.Item2;
            OfferSubcategoryId = offerSubcategoryId;
            TabName = tabName;
            EventViewModel = eventViewModel;
            ShouldCenterColumnHeaders = shouldCenterColumnHeaders;
            SearchableString = searchableString ?? eventViewModel?.EventName?.ToLower() ?? BetComponentSearchString;
            IsFirstEvent = isFirstEvent;
            ColumnWidth = columnWidth;
        }

        public Misc.ColumnCollection Columns { get; }
        public string EventGroupId { get; }
        public string EventGroupName { get; set; }
        public int? OfferSubcategoryId { get; }
        public string TabName { get; set; }
        public EventViewModel EventViewModel { get; }
        public bool ShouldCenterColumnHeaders { get; }
        public bool IsFirstEvent { get; }
        public int ColumnWidth { get; }

        /// <summary>
        /// Set on a component that heads an event group (a league name row over its events).
        /// </summary>
        public bool IsEventGroupHeader { get; set; }

        public bool IsOnEventPage { get; set; }

        public bool IsTopDividerVisible { get; set; }

        public bool IsExpanded
        {
            get => _isExpanded;
            set => SetProperty(ref _isExpanded, value);
        }

        public bool IsExpandable
        {
            get => _isExpandable;
            set => SetProperty(ref _isExpandable, value);
        }

        public Color SportColor
        {
            get => _sportColor;
            set => SetProperty(ref _sportColor, value);
        }

        /// <summary>
        /// Opens the league of the component's event group; set by the page that lists it.
        /// </summary>
        public Command NavigateToLeaguePage { get; set; }

        /// <summary>
        /// Set on the header that stands above a component's first row.
        /// </summary>
        public bool TopPadding { get; set; }

        /// <summary>
        /// The row's height where its builder gives one (player image rows); -1 keeps the default.
        /// </summary>
        public int RowHeight { get; set; } = -1;

        public virtual double ListMemberHeight => RowHeight > 0 ? RowHeight : 48;

        public string SearchableString { get; set; }

        public bool IsAddedViaUpdate { get; set; }

        public virtual void Dispose()
        {
            NavigateToLeaguePage = null;
        }
    }
}
