/*
 * Shows an event header in a list cell and adjusts its layout for prematch events. The XAML is
 * built in the constructor on iOS and in InitializeCell on other platforms, so IsPrematch changes
 * are applied only once it exists. Each setup or binding-context change rebinds the tap area to
 * the current item's command and disabled state.
 */
using ALVITIA.Gaming;
using ALVITIA.Gaming.Converters;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Accessibility;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
    public partial class EventHeaderCell : FastCell
    {
        public static readonly BindableProperty IsPrematchProperty =
            BindableProperty.Create("IsPrematch", typeof(bool), typeof(EventHeaderCell),
                propertyChanged: HandleIsPrematchPropertyChanged);

        /// <summary>
        /// Stays false until InitializeComponent has run, because ScorecardView and eventView do
        /// not exist before then.
        /// </summary>
        bool _isInitialized = false;

        public EventHeaderCell()
        {
            // On other platforms the XAML is built later, when InitializeCell runs.
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
                _isInitialized = true;
            }
        }

        static void HandleIsPrematchPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as EventHeaderCell).UpdateIsPrematch();
        }

        private void UpdateIsPrematch()
        {
            // A value set before the XAML exists is not lost: InitializeCell calls this again once
            // the XAML is built.
            if (!_isInitialized)
                return;
            // Setting IsPrematch back to false restores interval names and the XAML Height of
            // 132.
            if (IsPrematch)
            {
                // Prematch hides the interval names and shrinks the cell to 108.
                ScorecardView.HasIntervalNames = false;
                this.Height = 108;
            }
            else
            {
                ScorecardView.HasIntervalNames = true;
                this.Height = 132;
            }
        }

        public bool IsPrematch
        {
            get { return (bool)GetValue(IsPrematchProperty); }
            set { SetValue(IsPrematchProperty, value); }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
            _isInitialized = true;
            UpdateIsPrematch();
        }

        protected override void SetupCell(bool isRecycled)
        {
            // Rebinds on every setup, including recycled cells, so taps go to the newly shown
            // item.
            SetBinding();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            SetBinding();
        }

        void SetBinding()
        {
            // Bindings are skipped until the XAML is built.
            if (eventView != null)
            {
                // Any other BindingContext type leaves the earlier bindings unchanged.
                if (this.BindingContext is NavigationListItem listItem)
                {
                    eventView.SetBinding(TapGrid.TapCommandProperty, new Binding("NavigationCommand", source: listItem));
                    // The tap area is enabled only while the event's IsDisabled is false.
                    eventView.SetBinding(TapGrid.IsTapAreaEnabledProperty, new Binding("IsDisabled", converter: new InverseBooleanConverter(), source: listItem.EventViewModel));
                }
                else if (this.BindingContext is BetComponentViewModel cardViewModel)
                {
                    eventView.SetBinding(TapGrid.TapCommandProperty, new Binding("NavigateToEventPage", source: cardViewModel.EventViewModel));
                    eventView.SetBinding(TapGrid.IsTapAreaEnabledProperty, new Binding("IsDisabled", converter: new InverseBooleanConverter(), source: cardViewModel.EventViewModel));
                }
            }
        }
    }
}
