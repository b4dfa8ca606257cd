/*
 * Code-behind for a content view whose layout comes from compiled XAML; its constructor only loads
 * that markup.
 */
using ALVITIA.Native.Views;
using Plugin.CrossPlatformTintedImage.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvailableBonusOfferView : ContentView
    {
        public AvailableBonusOfferView()
        {
            // Builds the markup-defined elements, so named children exist only after this call.
            InitializeComponent();
        }
    }
}
