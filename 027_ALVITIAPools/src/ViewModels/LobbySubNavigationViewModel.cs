/*
 * Adds a single bindable flag, FiltersVisible, to the scrolling tab bar it derives from, while the
 * tab names, colour, initial selected tab and secondary-tab mode pass unchanged to the base
 * constructor.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Misc;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class LobbySubNavigationViewModel : ScrollingTabsViewModel
    {
        #region properties

        private bool _filtersVisible;

        public bool FiltersVisible 
        {
            get => _filtersVisible;
            set => SetProperty(ref _filtersVisible, value);
        }
    
        #endregion
        
        #region constructor

        /// <summary>
        /// The body adds no state, so FiltersVisible starts at the bool default of false until a
        /// caller sets it.
        /// </summary>
        public LobbySubNavigationViewModel(List<string> tabNames, Color tabColor, string selectedTab = "0", bool areSecondaryTabs = false) 
            : base(tabNames, tabColor, selectedTab, areSecondaryTabs)
        {
            // We need the constructor for inheritance purposes, nothing is done in this constructor.
        }

        #endregion
    }
}
