/*
 * A recycled list cell that binds its eventView tap area's command and enabled state to one of two
 * view model shapes. On iOS the layout loads in the constructor, elsewhere in InitializeCell, and
 * bindings are reapplied on setup and on every binding-context change.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EventNameCell : FastCell
    {
        bool _isInitialized;
        public EventNameCell() : base()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
                _isInitialized = true;
            }
        }
        protected override void InitializeCell()
        {
            InitializeComponent();
            _isInitialized = true;
        }
        protected override void SetupCell(bool isRecycled)
        {
            SetBinding();
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            SetBinding();
        }
        void SetBinding()
        {
            // eventView is null until the layout has loaded, so a context change arriving before
            // then adds no bindings.
            if (this.eventView != null)
            {
                if (this.BindingContext is NavigationListItem item)
                {
                    this.eventView.SetBinding(ALVITIA.Native.Accessibility.TapGrid.TapCommandProperty, new Binding("NavigationCommand", source: item));
                    // Through the inverse converter the tap area is enabled only while the event's
                    // IsDisabled is false.
                    this.eventView.SetBinding(ALVITIA.Native.Accessibility.TapGrid.IsTapAreaEnabledProperty, new Binding("IsDisabled", converter: new ALVITIA.Gaming.Converters.InverseBooleanConverter(), source: item.EventViewModel));
                }
                else if (this.BindingContext is Gaming.ViewModels.BetComponentViewModel betViewModel)
                {
                    // Here the command comes from the event view model itself, not the list item.
                    this.eventView.SetBinding(ALVITIA.Native.Accessibility.TapGrid.TapCommandProperty, new Binding("NavigateToEventPage", source: betViewModel.EventViewModel));
                    this.eventView.SetBinding(ALVITIA.Native.Accessibility.TapGrid.IsTapAreaEnabledProperty, new Binding("IsDisabled", converter: new ALVITIA.Gaming.Converters.InverseBooleanConverter(), source: betViewModel.EventViewModel));
                }
            }


        }
    }
}
