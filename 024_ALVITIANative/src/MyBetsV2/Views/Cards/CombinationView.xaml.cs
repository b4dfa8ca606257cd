/*
 * Code-behind for a Frame card listing bet combinations, with previous and next image buttons.
 * After the XAML loads, the constructor hooks each button's PropertyChanged so that enabling or
 * disabling it swaps its arrow image for the matching enabled or disabled file. Another method
 * stamps automation IDs on the named child views, suffixed by a running counter.
 */
namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using ALVITIA.Native.Extensions;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class CombinationView : Frame
    {
        public CombinationView()
        {
            InitializeComponent();

            // These subscriptions must come after InitializeComponent, because the named buttons
            // exist only once the XAML has loaded.
            this.NextImageButton.PropertyChanged += this.NextImageButtonOnPropertyChanged;
            this.PreviousImageButton.PropertyChanged += this.PreviousImageButtonOnPropertyChanged;
        }

        void PreviousImageButtonOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsEnabled changes are handled here, and the cast requires Source to be a
            // FileImageSource or it throws InvalidCastException.
            if (e.PropertyName == "IsEnabled")
            {
                ((FileImageSource)this.PreviousImageButton.Source).File = this.PreviousImageButton.IsEnabled ? "arrow_left" : "arrow_left_disabled";
            }
        }

        void NextImageButtonOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsEnabled")
            {
                ((FileImageSource)this.NextImageButton.Source).File = this.NextImageButton.IsEnabled ? "arrow_right" : "arrow_right_disabled";
            }
        }

        private void SetAutomationIdsForTesting()
        {
            this.CombinationsStack.AutomationId = $"list-my_bets_list_combinations-list-{_automationIdCount}";
            this.NavigationButtons.AutomationId = $"view-my_bets_list_combinations-navigation_buttons_container-{_automationIdCount}";
            this.PreviousImageButton.AutomationId = $"button-my_bets_list_combinations-previous_button-{_automationIdCount}";
            this.NextImageButton.AutomationId = $"button-my_bets_list_combinations-next_button-{_automationIdCount}";
            this.CurrentPageCounterLabel.AutomationId = $"label-my_bets_list_combinations-current_page_counter-{_automationIdCount}";
            this.StatusInformationDescription.AutomationId = $"view-my_bets_list_combinations-status_description_container-{_automationIdCount}";

            // Incrementing after assignment gives each call a new suffix, for example 0 and then
            // 1.
            _automationIdCount++;
        }
    }
}
