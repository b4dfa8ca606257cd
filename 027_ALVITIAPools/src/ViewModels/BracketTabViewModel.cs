/*
 * Extends TabViewModel with a bindable Points label and passes every other constructor argument
 * unchanged to the base.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Tabs;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class BracketTabViewModel : TabViewModel
    {
        private string _points;

        public string Points
        {
            get { return _points; }
            set
            {
                SetProperty(ref _points, value);
            }
        }

        public BracketTabViewModel(
            string name,
            Color color,
            string tabId,
            ITabController tabController,
            Color? selectedTextColor = null,
            Color? unselectedTextColor = null,
            IGamingNavigationContext gamingNavigationContext = null) : base(
                name,
                color,
                tabId,
                tabController,
                selectedTextColor,
                unselectedTextColor,
                gamingNavigationContext
            )
        {
            // Default label until the creator overwrites it, as BracketRoundSelectorViewModel does
            // with an object initializer right after construction.
            Points = "1 PT";
        }
    }
}
