/*
 * Code-behind for a list cell that adds no behaviour beyond loading its XAML layout.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Native;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailsItemCell : FastCell
    {
        public DetailsItemCell()
        {
            if (Device.RuntimePlatform == "iOS")
                InitializeComponent();
        }

        /// <summary>
        /// Loads the layout on the platforms where the constructor skipped it.
        /// </summary>
        protected override void InitializeCell() => InitializeComponent();

        /// <summary>
        /// Nothing is rebound per item here, whether the cell is new or recycled.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
