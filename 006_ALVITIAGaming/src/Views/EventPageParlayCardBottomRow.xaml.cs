/*
 * The bottom row of a parlay card on the event page. After its XAML is built, it removes scores,
 * logos, possession and red-zone display from RowView, and when detached from its parent it clears
 * its data and view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class EventPageParlayCardBottomRow : ALVITIA.Gaming.TwinTechs.Controls.FastCell
    {
        public EventPageParlayCardBottomRow()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
                // This must come after InitializeComponent, which creates RowView. InitializeCell
                // repeats the same trimming so both build paths produce the same layout.
                RowView.RemoveScoresAndLogosForEventPage();
                RowView.RemovePossessionAndRedZoneForEventPage();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
            RowView.RemoveScoresAndLogosForEventPage();
            RowView.RemovePossessionAndRedZoneForEventPage();
        }

        protected override void SetupCell(bool isRecycled)
        {

        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            // A null Parent means the cell was removed, so it drops its binding context and view.
            if (this.Parent == null)
            {
                this.BindingContext = null;
                this.View = null;
            }
        }
    }
}
