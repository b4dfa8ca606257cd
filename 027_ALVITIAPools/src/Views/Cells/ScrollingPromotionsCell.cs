/*
 * A FastCell list cell that loads its XAML layout in the constructor on iOS, or through
 * InitializeCell elsewhere, and adds nothing of its own on recycling or binding-context changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Gaming.Models;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScrollingPromotionsCell : FastCell
    {
        private LobbyPageGroup _viewModel;

        public ScrollingPromotionsCell()
        {
            // On other platforms the layout is built only when InitializeCell runs, not at
            // construction.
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

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }
    }
}
