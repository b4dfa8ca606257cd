/*
 * Code-behind for a compiled XAML content page that only loads its layout; its data comes from the
 * caller's binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

// ReSharper disable InconsistentNaming

namespace ALVITIA.Gaming.Storybook.Components.CasinoCrossSell
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CasinoCrossSellStorybookPage : ContentPage
    {
        public CasinoCrossSellStorybookPage()
        {
            InitializeComponent();
        }
    }
}
