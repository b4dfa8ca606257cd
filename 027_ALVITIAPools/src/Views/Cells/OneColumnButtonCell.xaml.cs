/*
 * A recycled list cell whose XAML layout is loaded in the constructor on iOS and, on other
 * platforms, only through the InitializeCell override; it adds no per-item setup or binding logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OneColumnButtonCell : Gaming.TwinTechs.Controls.FastCell
    {
        public OneColumnButtonCell()
        {
            if (Device.RuntimePlatform == "iOS")
            {
                InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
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
