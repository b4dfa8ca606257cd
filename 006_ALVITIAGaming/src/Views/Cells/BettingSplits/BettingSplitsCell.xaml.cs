/*
 * Sizes a list cell for a betting-splits view model according to its expanded state, and forces a
 * native relayout when the height changes: a table update on iOS, ForceUpdateSize elsewhere. The
 * cell follows the current binding context's PropertyChanged, moving the subscription when the
 * context changes and dropping it in Dispose. Disappearing collapses the view model, and appearing
 * while the enclosing list is at its top shows a feature bubble. On iOS the XAML is loaded in the
 * constructor; on other platforms it is loaded in InitializeCell.
 */
#nullable enable
using System.ComponentModel;
using System.Linq;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.TwinTechs.Controls;
using FastCell = ALVITIA.Gaming.TwinTechs.Controls.FastCell;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.Sportsbook;
using ALVITIA.Native.Views;
using ALVITIA.Native.Views.Sportsbook;
using ALVITIA.Wallets;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells.BettingSplits
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BettingSplitsCell : FastCell, ALVITIA.Inf.Native.Interfaces.IListMember, System.IDisposable
    {
        /// <summary>
        /// Only this context is subscribed to; it must be the same instance that is later
        /// unsubscribed.
        /// </summary>
        private ALVITIA.Gaming.ViewModels.GamingBettingSplitsViewModel _currentContext;
        /// <summary>
        /// Set once the XAML is loaded; until then height changes are stored but no native relayout
        /// is forced.
        /// </summary>
        private bool _initialized;
        private bool _isVisible;
        
        protected override void OnAppearing()
        {
            base.OnAppearing();
            _isVisible = true;
            TryAddFeatureBubble();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _isVisible = false;

            if (_currentContext != null)
            {
                // On the betslip the collapse uses the normal setter. Other hosts collapse without
                // notification and resize here without forcing a relayout.
                if (_currentContext.HostPage == BetButtonHostPage.Betslip)
                {
                    _currentContext.IsExpanded = false;
                }
                else
                {
                    _currentContext.SetIsExpandedWithoutNotify(false);
                    UpdateCellHeight(false);
                }
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (_currentContext != null)
            {
                // Detach from the old context first, so a recycled cell stops reacting to rows it
                // no longer shows.
                _currentContext.PropertyChanged -= OnViewModelPropertyChanged;
            }

            // A context of any other type becomes null, which yields the collapsed height of 56.
            _currentContext = BindingContext as GamingBettingSplitsViewModel;

            if (_currentContext != null)
            {
                _currentContext.PropertyChanged += OnViewModelPropertyChanged;
            }

            UpdateCellHeight(_isVisible);
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(GamingBettingSplitsViewModel.IsExpanded))
            {
                // An expansion change always forces a relayout, as long as the cell is
                // initialized.
                UpdateCellHeight(true);
            }
        }

        private void UpdateCellHeight(bool forceUpdate)
        {
            // Expanded with rows: 47 + 41 per row + 20, e.g. 3 rows give 47 + 123 + 20 = 190.
            // Collapsed or without rows: 56.
            var newHeight = _currentContext?.IsExpanded == true &&
                            _currentContext?.BettingSplitsRows?.Count() > 0
                ? 47 + (_currentContext.BettingSplitsRows.Count() * 41) + 20
                : 56;

            // Height is truncated to int before the comparison, so a fractional height equal to
            // the target in its whole part is left alone.
            if ((int) Height != newHeight)
            {
                Height = newHeight;

                if (_initialized && forceUpdate)
                {
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        var scrollPositionListView = (this).GetParent<ScrollPositionListView>();
                        if (scrollPositionListView != null)
                        {
                            bool isUntappedFirstOnLeaguePage = false;
                            // The untapped-first flag is consumed once: it is passed to the table
                            // update and then cleared on the view model.
                            if (BindingContext is BettingSplitsViewModel bsVm && bsVm.IsUntappedFirstOnLeaguePage)
                            {
                                isUntappedFirstOnLeaguePage = true;
                                bsVm.IsUntappedFirstOnLeaguePage = false;
                            }
                            scrollPositionListView.ForceNativeTableUpdate(isUntappedFirstOnLeaguePage);
                        }
                    }
                    else
                    {
                        ForceUpdateSize();
                    }
                }
            }

            // The splits view's visibility follows IsExpanded even when the height did not change.
            if (View is BettingSplitsView iosSplitsView)
            {
                iosSplitsView.SetIsExpandedSplitsVisible(_currentContext?.IsExpanded ?? false, forceLayout: forceUpdate);
            }
        }

        /// <summary>
        /// A fixed 56, the collapsed height, whatever the current expansion.
        /// </summary>
        public double ListMemberHeight => 56;

        public bool IsAddedViaUpdate { get; set; }

        public string SearchableString { get; set; }

        public BettingSplitsCell()
        {
            // Only iOS loads the XAML here; other platforms wait for InitializeCell.
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
                _initialized = true;
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
            _initialized = true;

            UpdateCellHeight(false);
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        public void Dispose()
        {
            if (_currentContext != null)
            {
                _currentContext.PropertyChanged -= OnViewModelPropertyChanged;
                _currentContext = null;
            }
        }

        /// <summary>
        /// The bubble appears only when the cell sits inside a ScrollPositionListView scrolled to
        /// the top. It is drawn at screen width minus 32 and offset 42 down from the view.
        /// </summary>
        private void TryAddFeatureBubble()
        {
            var scrollPositionListView = (this).GetParent<ScrollPositionListView>();
            if (scrollPositionListView == null || !scrollPositionListView.ListIsAtTop)
            {
                return;
            }

            var width = AppHelper.ScreenSize.Width;
            var popupUtility = App.DependencyLocator.Get<IPopupUtility>();
            popupUtility?.ShowFeatureBubble(FeatureBubbleViewModel.GetBettingSplitsBubbleViewModel(width - 32),
                View,
                new Point(0, 42),
                shouldDisplayAsOverlayBubble: true,
                50);
        }
    }
}
