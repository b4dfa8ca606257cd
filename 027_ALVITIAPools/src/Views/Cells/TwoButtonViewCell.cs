/*
 * Two-button list cell on FastCell; recycling setup is empty and binding-context changes are
 * passed straight to the base class.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    public partial class TwoButtonViewCell : FastCell
    {
        public TwoButtonViewCell()
        {
            // Only iOS builds the XAML layout here; other platforms build it when InitializeCell
            // runs.
            if (Device.RuntimePlatform == Device.iOS)
            {
                this.InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            this.InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }
    }
}
