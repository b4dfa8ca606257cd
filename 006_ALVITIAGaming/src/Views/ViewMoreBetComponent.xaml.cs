/*
 * A TapGrid-derived view whose layout comes from its paired XAML, compiled at build time; the
 * constructor builds it.
 */
using Plugin.CrossPlatformTintedImage.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewMoreBetComponent : ALVITIA.Native.Accessibility.TapGrid
    {
        public ViewMoreBetComponent()
        {
            // Elements named in the XAML stay null until this call assigns them.
            InitializeComponent();
        }

        public void Dispose()
        {
           
        }
    }
}
