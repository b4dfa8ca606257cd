/*
 * Code-behind for a bet-slip odds grid built from compiled XAML, exposing two fixed heights and
 * shared test ids for its odds labels.
 */
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SlipOddsView : ALVITIA.Native.Accessibility.A11yGrid
    {
        public static readonly double DefaultHeight = 19;
        /// <summary>
        /// Exactly twice DefaultHeight (2 × 19 = 38).
        /// </summary>
        public static readonly double SplitOddsHeight = 38;

        public SlipOddsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The chained assignment gives both labels one id, so a test can find either by it.
        /// </summary>
        private void SetAutomationIdsForTesting() => NormalOddsLabel.AutomationId = UnboostedOddsLabel.AutomationId = "text-odds_bet-slip";
    }
}
