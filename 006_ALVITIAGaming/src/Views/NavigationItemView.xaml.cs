/*
 * Code-behind for a TapGrid-derived view whose layout is defined in paired XAML.
 */
using ALVITIA.Native.Accessibility;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class NavigationItemView : TapGrid
    {
        public NavigationItemView()
        {
            // Loads the XAML-declared content into this view.
            InitializeComponent();
        }
    }
}
