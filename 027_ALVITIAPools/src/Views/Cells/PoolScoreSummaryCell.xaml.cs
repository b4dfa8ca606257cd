/*
 * A FastCell that builds its XAML layout in the constructor on iOS and otherwise in the
 * InitializeCell override; it has no setup of its own.
 */
using ALVITIA.Gaming;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells {
    public partial class PoolScoreSummaryCell : FastCell {

        public PoolScoreSummaryCell() {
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
        /// Empty, so new and recycled cells get no extra setup.
        /// </summary>
        protected override void SetupCell(bool isRecycled) {
        }

    }
}
