/*
 * Gives a list cell its code side, while all of its visuals sit in XAML.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.TwinTechs.Controls;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmptyPoolCell : FastCell
    {
        public EmptyPoolCell()
        {
            // On platforms other than iOS, the cell is built with no content until InitializeCell
            // runs.
            if (Device.RuntimePlatform == "iOS")
                InitializeComponent();
        }

        protected override void InitializeCell() => InitializeComponent();

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
