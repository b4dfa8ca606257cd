/*
 * A pool summary FastCell that builds its XAML layout in the constructor on iOS and otherwise in
 * InitializeCell, and tells a recycled row's view model to refresh.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Pools.ViewModels;

namespace ALVITIA.Pools.Views.Cells {
    public partial class PoolSummaryCell : FastCell {

        public PoolSummaryCell() {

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
            // The check matches the exact type, so subclasses of PoolSummaryCellViewModel are
            // skipped, and a cell that is not recycled is never refreshed.
            if (isRecycled && BindingContext != null && BindingContext.GetType() == typeof(PoolSummaryCellViewModel)) {
                (BindingContext as PoolSummaryCellViewModel).OnPoolUpdated();
            }
        }
    }
}
