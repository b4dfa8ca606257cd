/*
 * Code-behind page that only loads its XAML-declared content through InitializeComponent, adding
 * no logic.
 */
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.Promotions
{
    public partial class PromotionTermsPage : ContentPage
    {
        public PromotionTermsPage()
        {
            InitializeComponent();
        }
    }
}
