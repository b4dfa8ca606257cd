/*
 * A filter option FastCell that builds its XAML layout in the constructor on iOS and otherwise in
 * InitializeCell.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells {
    public partial class PoolsFilterOptionCell : FastCell {

        public PoolsFilterOptionCell() {
            if (Device.RuntimePlatform == Device.iOS) {
                InitializeComponent();
            }
        }

        protected override void InitializeCell() {

#pragma warning disable
            this.InitializeComponent();
#pragma warning restore
        }

        /// <summary>
        /// Empty, so recycled and new cells get no extra setup.
        /// </summary>
        protected override void SetupCell(bool isRecycled) {

        }
    }
}
