/*
 * Builds a balance display on a TapGrid from its XAML. The optional constructor can drop the
 * add-funds icon. Automation IDs get numbered suffixes from a counter that all instances share.
 */
using ALVITIA.Casino;
using ALVITIA.Ident.Location;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountBalanceView : TapGrid
    {
        /// <summary>
        /// Static, so one counter serves every instance, starting at 1.
        /// </summary>
        static int _automationIdCount = 1;

        public AccountBalanceView()
        {
            InitializeComponent();
        }

        public AccountBalanceView(bool isAddIconVisible)
        {
            InitializeComponent();

            // When false, AddIcon is removed from the grid's children, so it is neither shown nor
            // laid out.
            if (!isAddIconVisible)
            {
                Children.Remove(AddIcon);
            }
        }

        void SetAutomationIdsForTesting()
        {
            AddIcon.AutomationId = $"btn-add-funds_account-balance-{_automationIdCount}";
            BalanceLabel.AutomationId = $"text-balance_account-balance-{_automationIdCount}";
            CrownsLabel.AutomationId = $"text-crowns_account-balance-{_automationIdCount}";

            // The counter is incremented only after all three IDs are set, so they share one
            // suffix: the first call gives "-1" to each, the next gives "-2".
            _automationIdCount++;
        }
    }
}
