/*
 * Card view that, on iOS only, shifts its card element one unit up and one unit left after loading
 * its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views
{
    public partial class CrowdSourcedCardBoundView : ContentView
    {
        public CrowdSourcedCardBoundView()
        {
            InitializeComponent();
            
            if (Device.RuntimePlatform == "iOS")
            {
                card.TranslationY = -1;
                card.TranslationX = -1;
            }
        }
    }
}
