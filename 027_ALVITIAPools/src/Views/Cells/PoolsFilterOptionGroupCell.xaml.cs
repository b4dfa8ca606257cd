/*
 * A filter option group FastCell that builds its XAML layout and fixes its height at 40, either in
 * the constructor on iOS or in InitializeCell.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells {
    public partial class PoolsFilterOptionGroupCell : FastCell {

        public PoolsFilterOptionGroupCell() {
            if (Device.RuntimePlatform == Device.iOS) {
                InitializeComponent();
                // The height is set after InitializeComponent on both paths, so either way the
                // cell ends at 40.
                this.Height = 40;
            }
        }

        protected override void InitializeCell() {

#pragma warning disable
            this.InitializeComponent();
#pragma warning restore
            this.Height = 40;
        }

        protected override void SetupCell(bool isRecycled) {

        }
    }
}
