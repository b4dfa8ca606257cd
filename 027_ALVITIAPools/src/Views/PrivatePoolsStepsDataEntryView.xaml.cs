/*
 * Hosts a title, a text entry and a clear button, and forwards entry text changes and button
 * clicks to the PrivatePoolsStepsDataEntryViewModel found in the binding context, which is looked
 * up again on each context change.
 */
using System;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivatePoolsStepsDataEntryView : ContentView
    {
        /// <summary>
        /// Shared by all instances: each call to SetAutomationIdsForTesting uses the current value,
        /// then increments it, so the ids get suffixes 1, 2, 3 in call order.
        /// </summary>
        private static int _automationIdCount = 1;

        private PrivatePoolsStepsDataEntryViewModel _viewModel;

        /// <summary>
        /// The clear button is 36 wide on iOS and 40 on other platforms.
        /// </summary>
        private Rectangle ClearFieldButtonBounds => Device.RuntimePlatform == Device.iOS
            ? new Rectangle(1, 0, 36, 1)
            : new Rectangle(1, 0, 40, 1);

        public PrivatePoolsStepsDataEntryView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates ClearEntryField.
            AbsoluteLayout.SetLayoutBounds(ClearEntryField, ClearFieldButtonBounds);
        }

        private void SetAutomationIdsForTesting()
        {
            TitleLabel.AutomationId = $"label-private_pools_steps_data_entry_view-title_label-{_automationIdCount}";
            EntryField.AutomationId = $"entry-private_pools_steps_data_entry_view-entry_field-{_automationIdCount}";
            ClearEntryField.AutomationId =
                $"button-private_pools_steps_data_entry_view-clear_entry_field-{_automationIdCount}";
            _automationIdCount++;
        }

        void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            var text = e.NewTextValue;
            _viewModel?.EntryTextChanged(text);
        }

        void OnButtonClicked(object sender, EventArgs args)
        {
            _viewModel?.ButtonPressed();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Any other context type gives null here, so both handlers then do nothing.
            _viewModel = BindingContext as PrivatePoolsStepsDataEntryViewModel;
        }
    }
}
