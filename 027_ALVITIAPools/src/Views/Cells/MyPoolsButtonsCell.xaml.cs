/*
 * Declares a FastCell cell that loads its XAML in the constructor on iOS and through
 * InitializeCell, with no per-item setup.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyPoolsButtonsCell : FastCell
    {
        public MyPoolsButtonsCell()
        {
            if (Device.RuntimePlatform == Device.iOS)
                InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        /// <summary>
        /// Only forwards to the base, so binding changes add nothing specific to this cell.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }
    }
}
