/*
 * A storybook page based on the Arena ContentPage type instead of the Xamarin.Forms one; its
 * constructor only loads the compiled XAML layout.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views.ImgEventCenter;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WidgetIMGGolfPage : ALVITIA.Native.Arena.ContentPage
    {
        public WidgetIMGGolfPage()
        {
            InitializeComponent();
        }
    }
}
