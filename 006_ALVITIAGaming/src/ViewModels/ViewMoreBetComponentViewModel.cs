using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
	/// <summary>
	/// Standalone "view more" row that toggles its label and asks its listener to expand or
	/// collapse the hidden list members.
	/// </summary>
	public class ViewMoreBetComponentViewModel : BaseViewModel, IListMember, IDisposable
    {
        public EventHandler CollapseOrExpand;

        int _offerSubcategoryId;
        bool _isViewMoreExpanded;
        string _viewMoreLabel;

        bool _isLoading;

        public Command ViewMoreCommand { get; }

        public double ListMemberHeight => 60;

        public string SearchableString { get; set; }

        public bool IsAddedViaUpdate { get; set; }

        public string CollapsableEntityKey { get; set; }

        public List<IListMember> CollapsedSportListMembers { get; set; }

        public BetComponent ParentComponent { get; set; }

        #region constructor
        public ViewMoreBetComponentViewModel(int offerSubcategoryId, string eventId, List<IListMember> collapsedList, string customEntityKey = null)
        {
            IsViewMoreExpanded = false;
            ViewMoreLabel = Strings.ViewMore;
            ViewMoreCommand = new Command(HandleViewMoreClicked);

            // With no custom key, the key is "subcategory-event", for example 42 and "e1" give
            // "42-e1".
            if (!string.IsNullOrEmpty(customEntityKey))
                CollapsableEntityKey = customEntityKey;
	    else
	    	CollapsableEntityKey = $"{offerSubcategoryId}-{eventId}";

			CollapsedSportListMembers = collapsedList;
            _offerSubcategoryId = offerSubcategoryId;
        }

        #endregion

        #region --- Public Properties ---
        
        public bool IsViewMoreExpanded
        {
            get => _isViewMoreExpanded;
            set => SetProperty(ref _isViewMoreExpanded, value);
        }

        public string ViewMoreLabel
        {
            get => _viewMoreLabel;
            set { _viewMoreLabel = value; OnPropertyChanged(nameof(ViewMoreLabel)); }
        }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        #endregion

        #region --- Private Methods ---

        /// <summary>
        /// Flips the state and label first, so CollapseOrExpand handlers already see the new
        /// IsViewMoreExpanded value.
        /// </summary>
        void HandleViewMoreClicked(object obj)
        {
            IsViewMoreExpanded = !IsViewMoreExpanded;
            ViewMoreLabel = IsViewMoreExpanded ? Strings.ViewLess : Strings.ViewMore;

            IsLoading = true;

            // IsLoading is a completion piece so that we can remove a feel that occurs with the expansion and collapse calling both actions in the same cycle. 
            // Create delay to ensure ui redraws, then call actual method.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The stack reorders into the expanded / or collapsed position first.  
                // 10 millisecond delay to ensure that happens.  Then the collapse or 
                // expand method is called to perform the update on the children within 
                // the ComponentCollectionView
                await Task.Delay(10);
                CollapseOrExpand?.Invoke(this, null);

                // Task.Delay ensures that the size of the collection has been updated then stops loading.
                await Task.Delay(10);
                IsLoading = false;
            });
        }
        #endregion

        public void Dispose()
        {

        }
    }
}
