/*
 * A FastCell list cell that loads its XAML layout in the constructor on iOS, or through
 * InitializeCell elsewhere, and does no per-item setup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Pools.ViewModels;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScrollingEntryGroupItemSelectorCell : FastCell
    {
        public ScrollingEntryGroupItemSelectorCell()
        {

            // Other platforms skip this and get their layout only when InitializeCell runs.
            if ( Device.RuntimePlatform == Device.iOS )
            {
                InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell( bool isRecycled )
        {
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
