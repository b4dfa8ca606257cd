/*
 * A tappable tab view whose constructor loads its XAML layout, with a helper that gives its name
 * label a numbered automation id.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Accessibility;

namespace ALVITIA.Gaming.Views
{

    public partial class TabView : TapGrid
    {
        /// <summary>
        /// Static, so all instances share one counter; successive calls give suffixes 1, 2, 3 and
        /// so on.
        /// </summary>
        static int _automationIdCount = 1;
        public TabView()
        {
            InitializeComponent();
        }

        void SetAutomationIdsForTesting()
        {
            TabNameLabel.AutomationId = $"label-tab_view-tab_name_label-{_automationIdCount}";
            _automationIdCount++;
        }
    }
}
