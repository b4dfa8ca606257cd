namespace ALVITIA.Gaming.ViewModels
{
    using ALVITIA.Gaming.DataStructures;
    using Inf.Native.Interfaces;
    using Inf.Native.ViewModels;
    using System;
    using Xamarin.Forms;

    /// <summary>
    /// A header row that expands or collapses in a grouped list, with a fixed row height.
    /// </summary>
    public class EventDetailSubcategoryViewModel : BaseViewModel, IListMember, IDisposable
    {
        #region Private Backing Fields

        private bool _isExpanded;

        #endregion

        #region Constructor

        public EventDetailSubcategoryViewModel(string eventGroupName)
        {
            // Starts with its top divider shown; callers may hide it afterwards.
            IsTopDividerVisible = true;
            EventGroupName = eventGroupName;
            OnClick = new Command(() =>
            {
                // The state flips before the callback, so the handlers already see the new
                // IsExpanded value.
                IsExpanded = !IsExpanded;

                //perform the callback functions
                if (IsExpanded)
                {
                    // Exactly one of the expand or collapse callbacks fires per click. Either may
                    // be unset.
                    ExpandAction?.Invoke(this);
                }
                else
                {
                    CollapseAction?.Invoke(this);
                }
            });
        }

        #endregion

        #region Properties

        /// <summary>
        /// Always true, because every header can toggle.
        /// </summary>
        public bool IsExpandable => true;

        public string Id { get; set; }

        public BetComponent BetComponent { get; set; }

        /// <summary>
        /// Action to perform when subcategory is clicked
        /// </summary>
        public Command OnClick { get; }

        /// <summary>
        /// Action to perform when subcategory is expanded
        /// </summary>
        public Action<EventDetailSubcategoryViewModel> ExpandAction { get; set; }

        /// <summary>
        /// Action to perform when subcategory is collapsed
        /// </summary>
        public Action<EventDetailSubcategoryViewModel> CollapseAction { get; set; }

        /// <summary>
        /// Name of component that contain the eventgroup name
        /// </summary>
        public string EventGroupName { get;  }

        /// <summary>
        /// Defines if this subcategory is expanded
        /// </summary>
        public bool IsExpanded
        {
            get => _isExpanded;
            set => SetProperty(ref _isExpanded, value);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Dispose and remove events/subcomponents
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        #region IListMember

        /// <summary>
        /// This is the height value required by the GroupedListView to lay out the component
        /// </summary>
        public double ListMemberHeight
        {
            // A fixed 50 for every header, whatever its content.
            get { return 50; }
        }

        /// <summary>
        /// Add a hash of the object when searching/filtering small list of objects
        /// </summary>
        public string SearchableString { get; set; }

        public bool IsAddedViaUpdate { get; set; }

        public bool IsTopDividerVisible { get; set; }

        public bool IsSgpEligible { get; set; }

        #endregion
    }
}
