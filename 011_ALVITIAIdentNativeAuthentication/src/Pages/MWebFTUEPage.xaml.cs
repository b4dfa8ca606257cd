/*
 * Page that loads its XAML layout and returns true for back presses, so they do nothing.
 */
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication.Pages
{
    public partial class MWebFTUEPage : ContentPage
    {
        public MWebFTUEPage()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            return true;
        }
    }
}
