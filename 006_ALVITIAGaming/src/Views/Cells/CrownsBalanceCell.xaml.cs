/*
 * Shows a crowns balance with a redeem button as a list cell; the XAML layout is loaded in the
 * constructor on iOS, and on other platforms only when InitializeCell runs.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.TwinTechs.Controls;

namespace ALVITIA.Gaming.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CrownsBalanceCell : FastCell
    {
        public CrownsBalanceCell()
        {
            if (Device.RuntimePlatform == Device.iOS) InitializeComponent();
        }

        protected override void InitializeCell() { InitializeComponent(); }

        protected override void SetupCell(bool isRecycled) { }

        private void SetAutomationIdsForTesting()
        {
            // The redeem button takes its id from the bound NavigationListItem only while the
            // cell's own AutomationId is empty; any other binding context leaves it null.
            if (string.IsNullOrEmpty(AutomationId)) RedeemButton.AutomationId = (BindingContext as NavigationListItem)?.NavigationItemActionAutomationId;
            CrownsBalanceLabel.AutomationId = "label-crowns-balance_account_page";
        }
    }
}
