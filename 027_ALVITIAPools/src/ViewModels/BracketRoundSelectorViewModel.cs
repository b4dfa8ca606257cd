/*
 * Builds the horizontal row of bracket round tabs, each labelled with the points that round is
 * worth, on top of the scrolling-tab base and its TabController. The constructor makes one
 * BracketTabViewModel per tab name and publishes the finished list through BracketTabsItemsSource.
 * ScrollView and ScrollX are set from outside, and ScrollTo moves the row to a horizontal offset.
 */
using Xamarin.Forms;
using System.Collections.Generic;
using ALVITIA.Gaming.ViewModels;

namespace ALVITIA.Pools.ViewModels
{
    public class BracketRoundSelectorViewModel : ScrollingTabsViewModel
    {
        /// <summary>
        /// The view that ScrollTo drives; it has to be assigned before ScrollTo is called.
        /// </summary>
        private ScrollView _scrollView;
        private double _scrollX;
        private bool _isVisible;
        private List<BracketTabViewModel> _bracketTabsItemsSource;

        public double ScrollX
        {
            get
            {
                return _scrollX;
            }
            set
            {
                SetProperty(ref _scrollX, value);
            }
        }

        public ScrollView ScrollView
        {
            get
            {
                return _scrollView;
            }
            set
            {
                SetProperty(ref _scrollView, value);
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                SetProperty(ref _isVisible, value);
            }
        }

        public List<BracketTabViewModel> BracketTabsItemsSource
        {
            get { return _bracketTabsItemsSource; }
            set
            {
                SetProperty(ref _bracketTabsItemsSource, value);
            }
        }

        /// <summary>
        /// Scrolls horizontally to scrollX with the vertical offset fixed at 0, animated, and
        /// returns without waiting for the animation to finish.
        /// </summary>
        public void ScrollTo(double scrollX)
        {
            ScrollView.ScrollToAsync(scrollX, 0, true);
        }

        /// <summary>
        /// tabNames and points are read at the same index, so points needs at least as many entries
        /// as tabNames. Tab ids are the indexes as strings, which is why selectedTab defaults to
        /// "0", the first tab.
        /// </summary>
        public BracketRoundSelectorViewModel(List<string> tabNames, List<long> points, Color tabColor, string selectedTab = "0", bool areSecondaryTabs = false)
            : base(tabNames, tabColor, selectedTab, areSecondaryTabs)
        {
            var tabs = new List<BracketTabViewModel>();

            for (int i = 0; i < tabNames.Count; i++)
            {
                var name = tabNames[i];
                // Singular only for exactly 1: points 1 gives "1 PT", and 2 gives "2 PTS".
                var ptsSuffix = points[i] == 1 ? "PT" : "PTS";
                var title = $"{points[i]} {ptsSuffix}";

                BracketTabViewModel tabVm = new BracketTabViewModel(name, tabColor, i.ToString(), TabController, (Color)Application.Current.Resources["FB_PRIMARY_TEXT"])
                {
                    Points = title
                };

                // The tab the base's controller selected (selectedTab, or the first tab when no id
                // matches it) starts selected.
                if (i.ToString() == TabController.SelectedTabId)
                {
                    tabVm.SetIsSelected();
                }

                tabs.Add(tabVm);
            }

            // The list is assigned once it is complete, so bound views get a single change
            // notification for the whole set.
            BracketTabsItemsSource = tabs;
        }
    }
}
