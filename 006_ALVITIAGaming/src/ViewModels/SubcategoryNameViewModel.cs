/*
 * Subcategory tab that relies on the base tab constructor for name, color, tab id and click
 * handling, then adds its own selection tracking and a text color read from app resources. Tapping
 * asks the tab controller to select this tab's id. When the controller raises TabSelected, the
 * handler compares the id and raises the text color. It also renews the "ColorChange" subscription
 * only while light mode is on.
 */
using System;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class SubcategoryNameViewModel : TabViewModel
    {
        private string _tabId;

        public SubcategoryNameViewModel(string name, Color? color, string tabId, ITabController tabController, bool isNotLast,
            IGamingNavigationContext gamingNavigationContext = null, bool isNew = false, Action tabSelectedAction = null)
            : base(name, color ?? Color.Transparent, tabId, tabController, gamingNavigationContext: gamingNavigationContext, isNew: isNew, tabSelectedAction: tabSelectedAction)
        {
            Name = name;
            _tabId = tabId;
            IsNotLast = isNotLast;
            TapCommand = new Command(() => tabController.SelectTab(tabId));
            tabController.TabSelected += TabController_TabSelected;
        }

        private void TabController_TabSelected(object sender, string e)
        {
            // Unsubscribing before subscribing keeps repeated selections from stacking
            // "ColorChange" handlers. If light mode has been turned off, the handler stays
            // removed.
            SafeMessagingCenter.Unsubscribe<object>(this, "ColorChange");
            if (FeatureManager.IsLightModeEnabled())
            {
                SafeMessagingCenter.Subscribe<object>(this, "ColorChange", SwitchColorMode);
            }
            
            // The base IsSelected setter raises a change for every property, so TextColor is
            // raised here as well.
            IsSelected = e == _tabId;
            OnPropertyChanged("IsSelected");
            OnPropertyChanged("TextColor");
        }

        public string Name { get; set; }
        public bool IsNotLast { get; private set; }

        private void SwitchColorMode(object obj)
        {
            OnPropertyChanged("TextColor");
        }

        public Command TapCommand { get; }
        public Color TextColor => GetTextColor();
        /// <summary>
        /// Unselected text uses WHITE_9E and selected text uses TAB_SELECTED_TXT. Both keys must
        /// exist in the application resources, or the lookup fails.
        /// </summary>
        private Color GetTextColor()
        {
            if (!IsSelected) return (Color) Application.Current.Resources["WHITE_9E"];
            
            return (Color) Application.Current.Resources["TAB_SELECTED_TXT"];
        }
    }
}
