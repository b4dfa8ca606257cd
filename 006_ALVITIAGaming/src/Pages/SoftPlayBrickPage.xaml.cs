/*
 * Xamarin.Forms page whose content is built entirely from its XAML markup.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    public partial class SoftPlayBrickPage : ContentPage
    {
        public SoftPlayBrickPage()
        {
            // Builds the XAML-declared controls; the constructor adds nothing else.
            InitializeComponent();
        }
    }
}
