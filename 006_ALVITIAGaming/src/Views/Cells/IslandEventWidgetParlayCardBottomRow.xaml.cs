/*
 * A parlay card's bottom row as a list cell. Once its XAML is built (in the constructor on iOS,
 * otherwise in InitializeCell), RowView has its scores, logos, possession and red-zone parts
 * removed. When the cell loses its parent, it clears its binding context and view.
 */
namespace ALVITIA.Gaming.Views.Cells
{
    using ALVITIA.Gaming.TwinTechs.Controls;

    using Xamarin.Forms;

    public partial class IslandEventWidgetParlayCardBottomRow : FastCell
    {
        public IslandEventWidgetParlayCardBottomRow()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                this.InitializeComponent();
                this.RowView.RemoveScoresAndLogos();
                this.RowView.RemovePossessionAndRedZoneForEventPage();
            }
        }

        protected override void InitializeCell()
        {
            this.InitializeComponent();
            this.RowView.RemoveScoresAndLogos();
            this.RowView.RemovePossessionAndRedZoneForEventPage();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // A null parent means the cell has been detached, so clearing BindingContext and View
            // drops the cell's hold on its bound item and view tree.
            if (this.Parent == null)
            {
                this.BindingContext = null;
                this.View = null;
            }
        }
    }
}
