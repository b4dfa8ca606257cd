/*
 * A notification list header cell that switches between a bare header, an expanded box and an
 * empty-state panel, driven by events from its bound section view model. Binding moves the cell's
 * event subscriptions from the previous view model to the new one and applies its current empty
 * state at once. Each handler changes heights on the main thread, raises the shared size-changed
 * event and, on Android, forces the cell to re-measure. Off iOS the controls are built in
 * InitializeCell rather than the constructor, so the handlers must cope with them being null.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class NotificationHeaderCell : FastCell
    {
        private NotificationSectionViewModel _lastViewModel;
        /// <summary>
        /// Empty state last applied to the view, while _requestedEmptyState holds the latest one
        /// asked for, which may not be shown yet.
        /// </summary>
        private bool viewEmptyState;
        private bool _requestedEmptyState;
        /// <summary>
        /// Blocks a second resize from starting within 500 ms of the previous one.
        /// </summary>
        private bool _isUpdatingHeight;

        /// <summary>
        /// Static, so every subscriber hears a resize from any cell of this type.
        /// </summary>
        public static event Action ViewCellSizeChangedEvent;

        public NotificationHeaderCell()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// Shared by all instances and incremented after each set, so the first cell's ids end in
        /// -1, the second's in -2, and so on.
        /// </summary>
        private static int AutomationIdCount = 1;

        private void SetAutomationIdsForTesting()
        {
            HeaderLabel.AutomationId = $"label-notification_header_cell-header_label-{AutomationIdCount}";
            ResizeExpansionBoxFrame1.AutomationId = $"frame-notification_header_cell-resize_expansion_box_frame1-{AutomationIdCount}";
            MarkAsReadLabel.AutomationId = $"label-notification_header_cell-mark_as_read_label-{AutomationIdCount}";
            ResizeExpansionBoxFrame2.AutomationId = $"frame-notification_header_cell-resize_expansion_box_frame2-{AutomationIdCount}";
            ClearAllLabel.AutomationId = $"label-notification_header_cell-clear_all_label-{AutomationIdCount}";
            ExpansionBoxLabel.AutomationId = $"label-notification_header_cell-expansion_box_label-{AutomationIdCount}";
            ResizeExpansionBoxButton.AutomationId = $"button-notification_header_cell-resize_expansion_box_button-{AutomationIdCount}";
            EmptyStateText.AutomationId = $"label-notification_header_cell-empty_state_text-{AutomationIdCount}";
            AutomationIdCount++;
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Any other context, including null, leaves the existing subscriptions in place.
            if (BindingContext is NotificationSectionViewModel viewModel)
            {
                if (_lastViewModel != null)
                {
                    _lastViewModel.ExpansionBoxResized -= ResizeExpansionBox;
                    _lastViewModel.EmptyStateChanged -= ViewModel_EmptyStateChanged;
                }

                // Removing before adding keeps exactly one subscription when the same view model
                // is bound again.
                viewModel.ExpansionBoxResized -= ResizeExpansionBox;
                viewModel.EmptyStateChanged -= ViewModel_EmptyStateChanged;
                viewModel.EmptyStateChanged += ViewModel_EmptyStateChanged;
                viewModel.ExpansionBoxResized += ResizeExpansionBox;
                _lastViewModel = viewModel;
                // Applies the state right away, so the cell does not wait for the next event to
                // show it.
                ViewModel_EmptyStateChanged(this, viewModel.IsEmpty);
            }
        }

        private void ViewModel_EmptyStateChanged(object sender, bool isEmpty)
        {
            _requestedEmptyState = isEmpty;
            // Skips redundant work: with viewEmptyState true, another true request returns here.
            if (isEmpty == viewEmptyState) return;
            // ExpansionBox stays null until InitializeComponent has run. Off iOS that happens in
            // InitializeCell, so this retries every 150 ms with the latest requested state,
            // without recording it, letting the guard above pass again.
            if (ExpansionBox == null)
            {
                Task.Run(async () =>
                {
                    await Task.Delay(150);
                    ViewModel_EmptyStateChanged(sender, _requestedEmptyState);
                });
                return;
            }
            // Recorded before the queued UI work runs, so an identical request arriving in the
            // meantime stops at the guard.
            viewEmptyState = isEmpty;
            Device.BeginInvokeOnMainThread(() =>
            {
                // Any empty-state change also collapses the expansion box.
                ExpansionBox.HeightRequest = 0.1;
                if (isEmpty)
                {
                    // Empty: panel at 97 and cell at 130. Not empty: panel hidden and cell reduced
                    // to the 32.1 header height.
                    emptyState.HeightRequest = 97;
                    emptyState.Opacity = 1;
                    Height = 130;
                }
                else
                {
                    emptyState.HeightRequest = 0.1;
                    emptyState.Opacity = 0;
                    Height = 32.1;
                }

                ViewCellSizeChangedEvent?.Invoke();

                if (Device.RuntimePlatform == Device.Android)
                {
                    ForceUpdateSize();
                }
            });
        }

        protected override void SetupCell(bool isRecycled) { }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            // A null parent means the cell was removed. Unsubscribing stops the view model from
            // calling into it.
            if (Parent == null && _lastViewModel != null)
            {
                _lastViewModel.EmptyStateChanged -= ViewModel_EmptyStateChanged;
                _lastViewModel.ExpansionBoxResized -= ResizeExpansionBox;
            }
        }

        private async void ResizeExpansionBox(object sender, EventArgs e)
        {
            // Ignores calls during the 500 ms window or before the controls exist.
            if (_isUpdatingHeight || ExpansionBox == null) return;

            _isUpdatingHeight = true;

            Device.BeginInvokeOnMainThread(() =>
            {
                emptyState.HeightRequest = 0.1;
                emptyState.Opacity = 0;
                // Collapsed box, e.g. 0.1: expand to 100 and the cell to 132 (box plus 32 header).
                if (ExpansionBox.HeightRequest < 5) // Checks if the height is already 0.1
                {
                    Height = 100 + 32;
                    ExpansionBox.HeightRequest = 100;
                }
                else
                {
                    var notificationList = (NotificationsListView)VisualTreeHelper.GetParent<NotificationsListView>(this);
                    // When expanded inside a NotificationsListView bound to the page view model,
                    // the page refreshes instead of the cell collapsing itself. Otherwise the cell
                    // collapses locally.
                    if (notificationList?.BindingContext is NotificationsPageViewModel viewModel)
                    {
                        viewModel.RefreshPageOnClick(this, EventArgs.Empty);
                    }
                    else
                    {
                        ExpansionBox.HeightRequest = 0.1;
                        Height = 32.1;
                    }
                }

                ViewCellSizeChangedEvent?.Invoke();

                if (Device.RuntimePlatform == Device.Android)
                {
                    ForceUpdateSize();
                }
            });

            // The window starts once the UI work has been queued, not when it finishes.
            await Task.Delay(500);
            _isUpdatingHeight = false;
        }
    }
}
