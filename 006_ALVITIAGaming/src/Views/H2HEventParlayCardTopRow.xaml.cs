/*
 * Defines the top row of an event-page parlay card, mirroring the bottom row. Its XAML is built on
 * iOS construction or in InitializeCell, and RowView's tappable area is removed after that.
 * Clearing the binding context and view on detach releases the row's content.
 */
using ALVITIA.Native.Views.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class H2HEventParlayCardTopRow : PlayerCell
    {
        public H2HEventParlayCardTopRow()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
                RowView.RemoveTappableAreaOnEventPage();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because RowView does not exist before it.
            RowView.RemoveTappableAreaOnEventPage();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // Detached from its parent, the row releases its bound data and content.
            if (Parent == null)
            {
                BindingContext = null;
                View = null;
            }
        }
    }
}
