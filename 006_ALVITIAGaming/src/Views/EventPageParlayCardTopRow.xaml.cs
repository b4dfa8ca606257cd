/*
 * The top row of a parlay card on the event page, mirroring the bottom row. It builds its XAML on
 * iOS in the constructor or elsewhere in InitializeCell, trims RowView's scores, logos, possession
 * and red-zone parts, and releases its data when unparented.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class EventPageParlayCardTopRow : ALVITIA.Gaming.TwinTechs.Controls.FastCell
    {
        public EventPageParlayCardTopRow()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
                // RowView exists only after InitializeComponent, so these calls cannot move ahead
                // of it.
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
            if (this.Parent == null)
            {
                // Clearing BindingContext first detaches the bindings before the view itself is
                // discarded.
                this.BindingContext = null;
                this.View = null;
            }
        }
    }
}
