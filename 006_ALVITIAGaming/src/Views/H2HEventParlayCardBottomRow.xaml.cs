/*
 * Defines the bottom row of an event-page parlay card. Its XAML content is built in the
 * constructor on iOS, or otherwise in InitializeCell. Once built, the tappable area is removed
 * from RowView, and the row drops its data and view when detached.
 */
using ALVITIA.Native.Views.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class H2HEventParlayCardBottomRow : PlayerCell
    {
        public H2HEventParlayCardBottomRow()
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
            // RowView is only created by InitializeComponent, so this call has to come after it.
            RowView.RemoveTappableAreaOnEventPage();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // A null Parent means the row was detached, so its binding context and view are
            // cleared.
            if (Parent == null)
            {
                BindingContext = null;
                View = null;
            }
        }
    }
}
