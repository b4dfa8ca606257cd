/*
 * Lays out one row of a head-to-head parlay card as a tappable grid. On Android, the constructor
 * adds an accessibility readout placing the row first or second of two. The row drops its data and
 * child views once it is detached from a parent.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class H2HParlayCardRow : TapGrid
    {
        public H2HParlayCardRow(bool isTopRow)
        {
            InitializeComponent();

            // Only Android gets the row-position readout; other platforms build the row unchanged.
            if (Device.RuntimePlatform == Device.Android)
            {
                if (isTopRow)
                {
                    A11yGrid.SetReadoutDescription(this, new ReadoutDescription() { Description = "Row 1 of 2", ReadoutOrder = ReadoutOrder.After });
                }
                else
                {
                    A11yGrid.SetReadoutDescription(this, new ReadoutDescription() { Description = "Row 2 of 2", ReadoutOrder = ReadoutOrder.After });
                }
            }
        }

        public H2HParlayCardRow()
        {
            InitializeComponent();
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // A null parent means the row was removed, so it keeps no binding context or children
            // afterwards.
            if(Parent is null)
            {
                BindingContext = null;
                Children.Clear();
            }
        }

        public void UpdateLabelSizeForComponent()
        {
            PlayerLabel.Style = LabelStyles.Get(LabelStyleType.BetComponentListItemTitle, LabelStyleSize.Small);
            PlayerLabel.MaxLines = 2;
        }

        public void RemoveTappableAreaOnEventPage()
        {
            // Sets the smaller two-line label style, then turns off tapping.
            UpdateLabelSizeForComponent();
            IsTapAreaEnabled = false;
        }
    }
}
