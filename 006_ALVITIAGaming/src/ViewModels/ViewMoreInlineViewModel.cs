/*
 * An inline toggle for a list of collapsed list members. A tap sends a tracking event, raises
 * CollapseOrExpand so the owner can add or remove the hidden members, and then flips
 * IsViewMoreExpanded. Because the flag flips after the handlers run, both the tracking event and
 * the handlers see the state from before the tap.
 */
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
	public class ViewMoreInlineViewModel : BaseViewModel
    {
        /// <summary>
        /// This is a public delegate field, not an event, so any holder can invoke or replace it.
        /// The invoke below does nothing when it is null.
        /// </summary>
        public System.EventHandler CollapseOrExpand;

        int _offerSubcategoryId;
        /// <summary>
        /// Bindable position of the offer; nothing in this class reads it.
        /// </summary>
        int _offerIndex;
        bool _isViewMoreExpanded;
       
        public Command ViewMoreCommand { get; }

        public List<IListMember> CollapsedSportListMembers { get; set; }

        public BetComponent ParentComponent { get; set; }

        #region constructor
        public ViewMoreInlineViewModel(int offerSubcategoryId, string eventId, List<IListMember> collapsedList, int offerIndex)
        {
            IsViewMoreExpanded = false;
            ViewMoreCommand = new Command(HandleViewMoreClicked);
            OfferIndex = offerIndex;
            CollapsedSportListMembers = collapsedList;
            _offerSubcategoryId = offerSubcategoryId;
        }
        #endregion

        #region --- Public Properties ---

        public int OfferIndex
        {
            get => _offerIndex;
            set => SetProperty(ref _offerIndex, value);
        }
        public bool IsViewMoreExpanded
        {
            get => _isViewMoreExpanded;
            set => SetProperty(ref _isViewMoreExpanded, value);
        }
        #endregion

        #region --- Private Methods ---

        /// <summary>
        /// The tracking properties record the expanded state before the toggle, plus the offer
        /// subcategory id under the key "Label".
        /// </summary>
        void HandleViewMoreClicked(object obj)
        {
            var properties = new Dictionary<string, object>
            {
                { "ViewMoreExpanded", IsViewMoreExpanded },
                { "Label", _offerSubcategoryId }
            };

            App.DependencyLocator.Get<IXamarinTracker>().TrackEvent("SB_VIEW_MORE_OUTCOMES", properties);

            CollapseOrExpand?.Invoke(this, null);
            IsViewMoreExpanded = !IsViewMoreExpanded;
        }
        #endregion
    }
}
