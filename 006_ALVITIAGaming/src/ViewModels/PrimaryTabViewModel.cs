/*
 * Adds a primary tab type on top of TabViewModel with no behaviour of its own.
 */
using Xamarin.Forms;
using ALVITIA.Inf.Native.ViewModels;
using System;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.ViewModels.EventPage;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    public class PrimaryTabViewModel : TabViewModel
    {
        /// <summary>
        /// Forwards every argument unchanged to the base constructor, with the same defaults, so a
        /// primary tab is configured exactly like the base tab.
        /// </summary>
        public PrimaryTabViewModel(string name, Color color, string tabId, ITabController tabController,
            Color? selectedTextColor = null, Color? unselectedTextColor = null,
            IGamingNavigationContext gamingNavigationContext = null, bool isNew = false,
            Action onNewSelected = null,
            bool isEnabled = true, ColorModes colorMode = ColorModes.Static, string eventSpaceKey = null)
            : base(name, color, tabId, tabController, selectedTextColor, unselectedTextColor, gamingNavigationContext, isNew, onNewSelected, isEnabled, colorMode, eventSpaceKey)
        {

        }
    }
}
