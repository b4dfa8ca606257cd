/*
 * Backs a recent-contests date filter. A tap opens a modal listing three fixed ranges. Choosing
 * one stores its label, runs a caller-supplied command and closes the modal. SelectedDate then
 * turns the stored label into a UTC start and end pair. The navigation context is resolved from
 * the dependency locator when the instance is created and is shared by the open and close paths.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.CommonViews;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Pages;
using ALVITIA.SportingEvents.ViewModels;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class RecentFilterViewModel : BaseViewModel
    {

        private const string LAST_7_DAYS = "Last 7 Days";
        private const string TWO_WEEKS_AGO = "2 Weeks Ago";
        private const string THREE_WEEKS_AGO = "3 Weeks Ago";

        IGamingNavigationContext _navigationContext = Gaming.App.DependencyLocator.Get<IGamingNavigationContext>();

        /// <summary>
        /// Blocks a second selection from rerunning the command or popping again. It stays set for
        /// the whole close sequence and for one second after.
        /// </summary>
        private bool _isClosingPage;
        public bool IsClosingPage
        {
            get
            {
                return _isClosingPage;
            }
            set
            {
                // Raises a change notification on every assignment, even when the value is
                // unchanged.
                _isClosingPage = value;
                OnPropertyChanged();
            }
        }

        private bool _isVisible;
        public bool IsVisible
        {
            get { return _isVisible; }    
            set
            {
                this.SetProperty(ref _isVisible, value);
            }
        }

        private string _selectedFilter = "";
        public string SelectedFilter
        {
            get { return _selectedFilter; }
            set {
                this.SetProperty(ref _selectedFilter, value);
            }
        }

        public Command TappedCommand
        {
            get;
            private set;
        }

        public Command SelecteDateRangeCommand
        {
            get;
            private set;
        }
        public List<NavigationListItem> Dates { get; set; }

        public RecentFilterViewModel(Command selectDateRange)
        {
            this.SelecteDateRangeCommand = selectDateRange;

            // Each tap builds a fresh modal page whose binding context is this view model, so the
            // modal works on this same instance, Dates included.
            this.TappedCommand = new Command(() => {
                CloseOptionNavigationPage modal = new CloseOptionNavigationPage(new RecentDatesModal() { Title = "Recent Contests", BindingContext= this }, _navigationContext, navigationBarColor: (Color)Application.Current?.Resources["TOP_BAR"]);
                modal.BarTextColor = Color.White;
                _navigationContext.PushModalAsync(modal);
            });

            List<string> items = new List<string>();
            items.Add(LAST_7_DAYS);
            items.Add(TWO_WEEKS_AGO);
            items.Add(THREE_WEEKS_AGO);

            Dates = new List<NavigationListItem>
            {
            };

            // The foreach variable is fresh on each iteration, so each item's command captures its
            // own label.
            foreach (string label in items)
            {
                NavigationListItem item =  new NavigationListItem(
                    label, new Command(async () =>
                {
                    // The label is stored before the guard. A tap while closing still changes
                    // SelectedFilter but does not rerun the command or pop again.
                    SelectedFilter = label;
                    if (!IsClosingPage)
                    {
                        IsClosingPage = true;
                        // The caller's command runs after SelectedFilter is set, so it can read
                        // SelectedDate for the newly chosen range.
                        if (this.SelecteDateRangeCommand != null && this.SelecteDateRangeCommand.CanExecute(null))
                        {
                            this.SelecteDateRangeCommand.Execute(null);
                        }
                        await _navigationContext.PopModalAsync();
                        await Task.Delay(1000);
                        IsClosingPage = false;
                    }
                }));

                Dates.Add(item);
            }
            DefaultToMostRecent();
        }

        /// <summary>
        /// Returns (start, end) offsets from the current UTC time. For example, "2 Weeks Ago" gives
        /// now minus 14 days to now minus 7 days, so adjacent ranges meet at their edges. An empty
        /// or unknown label falls back to the last 7 days.
        /// </summary>
        public (DateTime, DateTime) SelectedDate()
        {
            DateTime now = DateTime.UtcNow;
            switch (this.SelectedFilter)
            {
                case LAST_7_DAYS:
                    return (now.AddDays(-7), now);

                case TWO_WEEKS_AGO:
                    return (now.AddDays(-14), now.AddDays(-7));
                case THREE_WEEKS_AGO:
                    return (now.AddDays(-21), now.AddDays(-14));
                default:
                   return (now.AddDays(-7), now);
            }
            
        }

        /// <summary>
        /// Called at the end of the constructor, so a new instance starts at "Last 7 Days" rather
        /// than "".
        /// </summary>
        public void DefaultToMostRecent()
        {
            this.SelectedFilter = LAST_7_DAYS;
        }
    }
}
