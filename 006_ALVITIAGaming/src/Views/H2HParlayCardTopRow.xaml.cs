/*
 * Defines the top row of a parlay card, matching the bottom row. Its XAML content is built on iOS
 * construction or in InitializeCell, and RowView's labels are then resized for the component. Its
 * binding context and view are cleared when it leaves its parent.
 */
using Xamarin.Forms;
using ALVITIA.Native.Views.PlayerPages;

namespace ALVITIA.Gaming.Views
{
    public partial class H2HParlayCardTopRow : PlayerCell
    {
        public H2HParlayCardTopRow()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
                RowView.UpdateLabelSizeForComponent();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
            // Label sizing needs RowView, which InitializeComponent creates just before.
            RowView.UpdateLabelSizeForComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // Parent becomes null on detach, so the row lets go of its data and content.
            if (Parent == null)
            {
                BindingContext = null;
                View = null;
            }
        }
    }
}
