/*
 * Grid card built from compiled XAML; a helper gives its error, message and button elements
 * automation IDs sharing one numeric suffix.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

// ReSharper disable once CheckNamespace
namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CashOutView : Grid
    {
        /// <summary>
        /// Static, so every instance shares this counter; it starts at 1.
        /// </summary>
        static int _automationIdCount = 1;

        public CashOutView()
        {
            InitializeComponent();
        }

        void SetAutomationIdsForTesting()
        {
            ErrorMessageView.AutomationId = $"view-my_bets_list_cashout-error_message_view-{_automationIdCount}";
            MessageView.AutomationId = $"view-my_bets_list_cashout-message_view-{_automationIdCount}";
            ErrorMessageLabel.AutomationId = $"label-my_bets_list_cashout-error_message_label-{_automationIdCount}";
            MessageLabel.AutomationId = $"label-my_bets_list_cashout-message_label-{_automationIdCount}";
            CashOutButton.AutomationId = $"button-my_bets_list_cashout-button-{_automationIdCount}";

            // Incremented only after all five IDs are set, so they share one suffix and the next
            // call uses the next number.
            _automationIdCount++;
        }
    }
}
