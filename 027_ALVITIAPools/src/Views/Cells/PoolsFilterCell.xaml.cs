/*
 * A filter FastCell whose XAML layout is built in the constructor on iOS and otherwise in
 * InitializeCell, with no per-item setup.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells {
    public partial class PoolsFilterCell : FastCell {

        public PoolsFilterCell() {
            if (Device.RuntimePlatform == Device.iOS) {
                InitializeComponent();
            }
        }

        protected override void InitializeCell() {

#pragma warning disable
            this.InitializeComponent();
#pragma warning restore
        }

        protected override void SetupCell(bool isRecycled) {

        }

        /// <summary>
        /// Only forwards to the base implementation, so a new binding context adds no extra work
        /// here.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
        }
    }
}
